/*
 * Tests NorthwindDataContext against SQLite databases that NorthwindDatabase builds in memory.
 * They check that each set reads all its rows back, with column values converted to the field
 * types, and answers LINQ filtering, ordering and paging. They check that a set whose read fails
 * throws on every attempt until the data is fixed, and that the connection can come from
 * configuration or from a string. They also check that OrderDetail.ID parses, prints and compares
 * by value.
 */
using System;
using System.Linq;
using Telerik.OpenAccess.Metadata;
using Xunit;

namespace DataLayer.Tests
{
    public class DataContextTests
    {
        [Fact]
        public void EverySetReadsBackAndAnswersLinq()
        {
            // Every test passes its own database name, because NorthwindDatabase opens a
            // shared-cache in-memory database under that name, and two tests using one name would
            // see each other's rows.
            using (NorthwindDatabase database = new NorthwindDatabase("EverySet", NorthwindDatabase.SampleRows))
            {
                NorthwindDataContext context = new NorthwindDataContext(database.ConnectionString);

                // The expected counts are the SampleRows row counts, in the order the sets are
                // listed. For example, Products is 4 (Chai, Chang, Aniseed Syrup, Mystery) and
                // Territories is 3. The join tables CustomerCustomerDemo and EmployeeTerritories
                // are not counted here.
                Assert.Equal(new[] { 2, 2, 3, 2, 3, 2, 4, 2, 2, 1, 3 }, new[] {
                    context.Categories.Count(), context.Customerdemographics.Count(), context.Customers.Count(),
                    context.Employees.Count(), context.Orderdetails.Count(), context.Orders.Count(), context.Products.Count(),
                    context.Regions.Count(), context.Shippers.Count(), context.Suppliers.Count(), context.Territories.Count() });

                // an enhanced set, its columns converted to the field types
                Product chang = context.Products.Where(p => p.UnitsInStock < 20).OrderBy(p => p.ProductName).Skip(1).Take(1).Single();
                // Stock under 20 matches Chang (17) and Aniseed Syrup (13). Ordered by name,
                // Aniseed Syrup comes first, so Skip(1) lands on Chang. Its 19 and 1 come back as
                // 19m and true.
                Assert.Equal("Chang", chang.ProductName);
                Assert.Equal(19m, chang.UnitPrice);
                Assert.True(chang.Discontinued);
                // Mystery's NULL UnitsInStock reads back as null rather than as 0.
                Assert.Null(context.Products.Single(p => p.ProductID == 4).UnitsInStock);
                // The blob literal X'0102' reads back as the two bytes 1 and 2.
                Assert.Equal(new byte[] { 1, 2 }, context.Categories.Single(c => c.CategoryName == "Beverages").Picture);

                // a plain set
                Customer customer = context.Customers.Where(c => c.Country != "Mexico").OrderByDescending(c => c.CompanyName).Take(1).Single();
                // Leaving out Mexico leaves ALFKI and AROUT, and descending by company name puts
                // Around the Horn before Alfreds Futterkiste.
                Assert.Equal("AROUT", customer.CustomerID);
                Order order = context.Orders.OrderBy(o => o.OrderID).First();
                // The text '1996-07-04' must come back as a DateTime and 32.38 as a decimal.
                Assert.Equal(new DateTime(1996, 7, 4), order.OrderDate);
                Assert.Equal(32.38m, order.Freight);
                Assert.Null(context.Employees.Single(e => e.EmployeeID == 1).ReportsTo);

                // the composite-key set
                OrderDetail detail = context.Orderdetails.Where(d => d.OrderID == 10248).OrderByDescending(d => d.ProductID).Skip(0).Take(1).Single();
                // Order 10248 has products 1 and 2, so descending ProductID puts 2 first. That
                // row's 9.8, 10 and 0.15 must come back as decimal, short and float.
                Assert.Equal(2, detail.ProductID);
                Assert.Equal((short)10, detail.Quantity);
                Assert.Equal(0.15f, detail.Discount);
                Assert.Equal(9.8m, detail.UnitPrice);
            }
        }

        [Fact]
        public void ASetThatFailedToReadIsNotKeptHalfRead()
        {
            // Employee 2's BirthDate 'unknown' cannot be converted to a date, so reading the set
            // fails.
            using (NorthwindDatabase database = new NorthwindDatabase("FailedRead",
                "INSERT INTO Employees (EmployeeID, LastName, FirstName, BirthDate) VALUES (1, 'Davolio', 'Nancy', '1948-12-08'), (2, 'Fuller', 'Andrew', 'unknown');"))
            {
                NorthwindDataContext context = new NorthwindDataContext(database.ConnectionString);

                Assert.Throws<FormatException>(() => context.Employees.Count());
                // The second call must throw as well, so the failed read may leave no half-filled
                // set behind for later calls to return.
                Assert.Throws<FormatException>(() => context.Employees.Count());
                database.Execute("UPDATE Employees SET BirthDate = '1952-02-19' WHERE EmployeeID = 2");
                // Once the row is fixed through the kept connection, the same context reads both
                // employees.
                Assert.Equal(2, context.Employees.Count());
            }
        }

        [Fact]
        public void DefaultConstructorOpensTheConfiguredConnection()
        {
            // The test passes only if the connection that the parameterless constructor reads from
            // configuration reaches the shared in-memory database named ConfiguredNorthwind, which
            // stays open for the length of this block.
            using (new NorthwindDatabase("ConfiguredNorthwind", "INSERT INTO Shippers VALUES (3, 'Federal Shipping', NULL);"))
            {
                NorthwindDataContext context = new NorthwindDataContext();

                Assert.Equal("Federal Shipping", context.Shippers.Single().CompanyName);
            }
        }

        [Fact]
        public void UnknownConnectionOrMappingNameThrowsNamingIt()
        {
            // A name that is neither a configured connection nor usable as one must throw, with
            // that name in the message. A mapping resource that cannot be found must likewise be
            // named in its message.
            ArgumentException connection = Assert.Throws<ArgumentException>(() => new NorthwindDataContext("NoSuchConnection"));
            Assert.Contains("NoSuchConnection", connection.Message);

            ArgumentException mapping = Assert.Throws<ArgumentException>(() => new NorthwindDataContext("Data Source=:memory:", XmlMetadataSource.FromAssemblyResource("Missing.rlinq")));
            Assert.Contains("Missing.rlinq", mapping.Message);
        }

        [Fact]
        public void OrderDetailIdParsesPrintsAndComparesByValue()
        {
            // The text form is the OrderID, a dash, then the ProductID: "10248-11" gives 10248 and
            // 11 and prints back unchanged.
            OrderDetail.ID id = new OrderDetail.ID("10248-11");

            Assert.Equal(10248, id.orderID);
            Assert.Equal(11, id.productID);
            Assert.Equal("10248-11", id.ToString());
            Assert.Equal(new OrderDetail.ID("10248-11"), id);
            Assert.Equal(new OrderDetail.ID("10248-11").GetHashCode(), id.GetHashCode());
            // A difference in either part, product or order, makes the ids unequal.
            Assert.NotEqual(new OrderDetail.ID("10248-12"), id);
            Assert.NotEqual(new OrderDetail.ID("10249-11"), id);
        }
    }
}
