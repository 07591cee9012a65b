/*
 * Builds a named SQLite in-memory database for one test. It runs Northwind.sql from the test
 * output directory, followed by the test's own rows. It stays alive by holding one open
 * connection, so contexts opened with ConnectionString reach the same data until Dispose closes
 * that connection.
 */
using System;
using System.IO;
using Microsoft.Data.Sqlite;

namespace DataLayer.Tests
{
    /// <summary>
    /// A test's own in-memory SQLite database, made from Northwind.sql; it lives until disposed.
    /// </summary>
    internal sealed class NorthwindDatabase : IDisposable
    {
        /// <summary>
        /// The shared test data that the assertions count and trace against. Product 4, Mystery,
        /// has NULL supplier, category, price and stock, and order 10249 has no employee. The
        /// doubled quotes give "Order Details", which needs quoting because the table name contains
        /// a space.
        /// </summary>
        public const string SampleRows = @"
INSERT INTO Categories VALUES (1, 'Beverages', 'Soft drinks', X'0102', 't'), (2, 'Condiments', NULL, NULL, NULL);
INSERT INTO Suppliers (SupplierID, CompanyName, City) VALUES (1, 'Exotic Liquids', 'London');
INSERT INTO Products (ProductID, ProductName, SupplierID, CategoryID, UnitPrice, UnitsInStock, Discontinued) VALUES
    (1, 'Chai', 1, 1, 18.5, 39, 0), (2, 'Chang', 1, 1, 19, 17, 1), (3, 'Aniseed Syrup', 1, 2, 10, 13, 0), (4, 'Mystery', NULL, NULL, NULL, NULL, 0);
INSERT INTO Customers (CustomerID, CompanyName, City, Country) VALUES
    ('ALFKI', 'Alfreds Futterkiste', 'Berlin', 'Germany'), ('ANATR', 'Ana Trujillo', 'Mexico D.F.', 'Mexico'), ('AROUT', 'Around the Horn', 'London', 'UK');
INSERT INTO CustomerDemographics VALUES ('GOLD', 'Gold customers'), ('NEW', 'New customers');
INSERT INTO CustomerCustomerDemo VALUES ('ALFKI', 'GOLD'), ('AROUT', 'GOLD'), ('ANATR', 'NEW');
INSERT INTO Employees (EmployeeID, LastName, FirstName, BirthDate, ReportsTo) VALUES (1, 'Davolio', 'Nancy', '1948-12-08', NULL), (2, 'Fuller', 'Andrew', '1952-02-19', 1);
INSERT INTO Region VALUES (1, 'Eastern'), (2, 'Western');
INSERT INTO Territories VALUES ('01581', 'Westboro', 1), ('02116', 'Boston', 1), ('98101', 'Seattle', 2);
INSERT INTO EmployeeTerritories VALUES (1, '01581'), (2, '01581'), (2, '98101');
INSERT INTO Shippers VALUES (1, 'Speedy Express', '(503) 555-9831'), (2, 'United Package', NULL);
INSERT INTO Orders (OrderID, CustomerID, EmployeeID, OrderDate, ShipVia, Freight) VALUES (10248, 'ALFKI', 1, '1996-07-04', 1, 32.38), (10249, 'AROUT', NULL, '1996-07-05', 2, 11.61);
INSERT INTO ""Order Details"" VALUES (10248, 1, 14, 12, 0), (10248, 2, 9.8, 10, 0.15), (10249, 3, 10, 5, 0);
";

        /// <summary>
        /// SQLite drops a shared in-memory database when its last connection closes, so this
        /// connection stays open for the object's lifetime.
        /// </summary>
        private readonly SqliteConnection keeper;

        private readonly string connectionString;

        public NorthwindDatabase(string name, string rows)
        {
            // With Mode=Memory and Cache=Shared, every connection in the process using this same
            // name reaches one database. Other names give separate databases.
            this.connectionString = "Data Source=" + name + ";Mode=Memory;Cache=Shared";
            this.keeper = new SqliteConnection(this.connectionString);
            this.keeper.Open();
            // The rows are appended after the script so the whole batch runs in one command, with
            // the tables created before the inserts.
            Execute(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Northwind.sql")) + rows);
        }

        public string ConnectionString
        {
            get
            {
                return this.connectionString;
            }
        }

        /// <summary>
        /// Runs SQL on the kept connection. Tests use this to change rows behind a context's back,
        /// for example fixing a bad BirthDate or moving a product to another category.
        /// </summary>
        public void Execute(string sql)
        {
            SqliteCommand command = this.keeper.CreateCommand();
            command.CommandText = sql;
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Closing the kept connection ends the in-memory database unless another connection to it
        /// is still open.
        /// </summary>
        public void Dispose()
        {
            this.keeper.Dispose();
        }
    }
}
