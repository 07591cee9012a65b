/*
 * Exercises the OpenAccessEnhanced members of entity classes that were read from a context. It
 * covers persistence state and the owning context, and object ids for int, string and composite
 * keys. It also covers per-field dirty tracking, relations written before they are read, and
 * relations loading on first read. Finally it checks that a memberwise clone and PreSerialize
 * leave relation fields filled.
 */
using System.Linq;
using System.Reflection;
using Telerik.OpenAccess.RT.OID;
using Xunit;

namespace DataLayer.Tests
{
    public class StateTests
    {
        [Fact]
        public void EnhancedObjectsKeepTheirStateThroughTheStateManager()
        {
            using (NorthwindDatabase database = new NorthwindDatabase("State", NorthwindDatabase.SampleRows))
            {
                NorthwindDataContext context = new NorthwindDataContext(database.ConnectionString);
                Category beverages = context.Categories.Single(c => c.CategoryID == 1);
                Assert.True(beverages.OpenAccessEnhancedIsPersistent());
                Assert.Same(context, beverages.OpenAccessEnhancedGetPersistenceManager());
                // An int key gives an IntIdentity and a string key a StringIdentity, each holding
                // the key value. The composite key of OrderDetail gives its own ID type.
                Assert.Equal(1, ((IntIdentity)beverages.OpenAccessEnhancedGetObjectId()).getKey());
                Assert.Equal("01581", ((StringIdentity)context.Territories.Single(t => t.TerritoryID == "01581").OpenAccessEnhancedGetObjectId()).getKey());
                OrderDetail detail = context.Orderdetails.Single(d => d.OrderID == 10249);
                Assert.Equal(new OrderDetail.ID("10249-3"), detail.OpenAccessEnhancedGetObjectId());
                // The stored id and the id built from the current key fields agree, since neither
                // key field was changed.
                Assert.Equal(new OrderDetail.ID("10249-3"), detail.OpenAccessEnhancedGetTransactionalObjectId());

                // a write is recorded for that field only; names are matched with case ignored
                beverages.CategoryName = "Drinks";
                Assert.Equal("Drinks", beverages.CategoryName);
                // Only CategoryName is dirty after the write. Description stays clean until
                // MakeDirty marks it, and it is found under any letter case.
                Assert.True(beverages.OpenAccessEnhancedIsDirty("CategoryName"));
                Assert.False(beverages.OpenAccessEnhancedIsDirty("description"));
                beverages.OpenAccessEnhancedMakeDirty("DESCRIPTION");
                Assert.True(beverages.OpenAccessEnhancedIsDirty("description"));

                // a relation written before it was read keeps the written value
                Product mystery = context.Products.Single(p => p.ProductID == 4);
                // Mystery's row has a NULL CategoryID, but because the field is written before it
                // is ever read, the read must return beverages and not the row's null.
                mystery.Category = beverages;
                Assert.Same(beverages, mystery.Category);
                Assert.True(mystery.OpenAccessEnhancedIsDirty("category"));

                // a relation loads when first read, and a clone sees every field loaded
                database.Execute("UPDATE Products SET CategoryID = 1 WHERE ProductID = 3");
                // The clone method is not public, so it is reached by reflection.
                MethodInfo clone = typeof(Category).GetMethod("OpenAccessEnhancedMemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);
                Category copy = (Category)clone.Invoke(beverages, null);
                // The copy is not persistent, yet its Products must still give all three products.
                Assert.False(copy.OpenAccessEnhancedIsPersistent());
                Assert.Equal(new[] { 1, 2, 3 }, copy.Products.Select(p => p.ProductID));
                Region eastern = context.Regions.Single(r => r.RegionID == 1);
                eastern.OpenAccessEnhancedPreSerialize();
                // After PreSerialize, the private territories field of Eastern must already hold
                // its two territories, 01581 and 02116, without the Territories property being
                // read.
                Assert.Equal(2, ((System.Collections.IList)typeof(Region).GetField("territories", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(eastern)).Count);
            }
        }
    }
}
