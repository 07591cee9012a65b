/*
 * Checks the navigation properties of the entity classes over SampleRows. References must give the
 * very instances the sets return, and null foreign keys must give null. Collections must hold the
 * rows whose foreign key points back. Many-to-many collections must follow the rows of the join
 * tables EmployeeTerritories and CustomerCustomerDemo.
 */
using System.Linq;
using Xunit;

namespace DataLayer.Tests
{
    public class RelationTests
    {
        [Fact]
        public void ReferencesGiveTheObjectsOfTheSets()
        {
            using (NorthwindDatabase database = new NorthwindDatabase("References", NorthwindDatabase.SampleRows))
            {
                NorthwindDataContext context = new NorthwindDataContext(database.ConnectionString);
                Order order = context.Orders.Single(o => o.OrderID == 10248);
                OrderDetail detail = context.Orderdetails.Single(d => d.OrderID == 10248 && d.ProductID == 2);
                Product chang = context.Products.Single(p => p.ProductID == 2);

                // Assert.Same demands identity, so the context must hand out one object per row,
                // whether that object is reached by a query or by navigation.
                Assert.Same(context.Customers.Single(c => c.CustomerID == "ALFKI"), order.Customer);
                Assert.Same(context.Employees.Single(e => e.EmployeeID == 1), order.Employee);
                Assert.Same(context.Shippers.Single(s => s.ShipperID == 1), order.Shipper);
                Assert.Same(order, detail.Order);
                Assert.Same(chang, detail.Product);
                Assert.Same(context.Categories.Single(c => c.CategoryID == 1), chang.Category);
                // Suppliers holds a single row, Exotic Liquids, so Single() needs no predicate.
                Assert.Same(context.Suppliers.Single(), chang.Supplier);
                // Territory 98101, Seattle, has RegionID 2, which is Western.
                Assert.Same(context.Regions.Single(r => r.RegionID == 2), context.Territories.Single(t => t.TerritoryID == "98101").Region);
            }
        }

        [Fact]
        public void NullForeignKeyGivesNullReference()
        {
            using (NorthwindDatabase database = new NorthwindDatabase("NullReferences", NorthwindDatabase.SampleRows))
            {
                NorthwindDataContext context = new NorthwindDataContext(database.ConnectionString);

                // Mystery has a NULL CategoryID, and order 10249 a NULL EmployeeID.
                Assert.Null(context.Products.Single(p => p.ProductID == 4).Category);
                Assert.Null(context.Orders.Single(o => o.OrderID == 10249).Employee);
            }
        }

        [Fact]
        public void CollectionsHoldTheRowsThatPointBack()
        {
            using (NorthwindDatabase database = new NorthwindDatabase("Collections", NorthwindDatabase.SampleRows))
            {
                NorthwindDataContext context = new NorthwindDataContext(database.ConnectionString);
                Order order = context.Orders.Single(o => o.OrderID == 10248);

                // Assert.Equal compares the sequences element by element in order. The Chai and
                // Chang of category 1 must therefore come from the collection in the same order as
                // from the query.
                Assert.Equal(context.Products.Where(p => p.CategoryID == 1), context.Categories.Single(c => c.CategoryID == 1).Products);
                Assert.Equal(context.Orderdetails.Where(d => d.OrderID == 10248), order.OrderDetails);
                // Shipper 1 ships only order 10248, so Single succeeds and must return that same
                // instance.
                Assert.Same(order, context.Shippers.Single(s => s.ShipperID == 1).Orders.Single());
                // Product 3 appears in one detail only, the one of order 10249.
                Assert.Same(context.Orderdetails.Single(d => d.OrderID == 10249), context.Products.Single(p => p.ProductID == 3).OrderDetails.Single());
                // Region 1 has territories 01581 and 02116. The ids are sorted before comparing,
                // so the collection's own order does not matter.
                Assert.Equal(new[] { "01581", "02116" }, context.Regions.Single(r => r.RegionID == 1).Territories.Select(t => t.TerritoryID).OrderBy(id => id));
            }
        }

        [Fact]
        public void ManyToManyGoesThroughTheJoinTable()
        {
            using (NorthwindDatabase database = new NorthwindDatabase("ManyToMany", NorthwindDatabase.SampleRows))
            {
                NorthwindDataContext context = new NorthwindDataContext(database.ConnectionString);

                // Territory 01581 is linked to both employees, 1 and 2, which is all of them. Both
                // sides are ordered by id before comparing.
                Assert.Equal(context.Employees.OrderBy(e => e.EmployeeID), context.Territories.Single(t => t.TerritoryID == "01581").Employees.OrderBy(e => e.EmployeeID));
                // Territory 98101 is linked to employee 2 only.
                Assert.Same(context.Employees.Single(e => e.EmployeeID == 2), context.Territories.Single(t => t.TerritoryID == "98101").Employees.Single());
                // GOLD links ALFKI and AROUT, while ANATR is linked to NEW and must not appear.
                Assert.Equal(new[] { "ALFKI", "AROUT" }, context.Customerdemographics.Single(d => d.CustomerTypeID == "GOLD").Customers.Select(c => c.CustomerID).OrderBy(id => id));
            }
        }
    }
}
