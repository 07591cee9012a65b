/*
 * Prints every customer ordered by CustomerID, then every order ordered by OrderID. Each order is
 * followed by one indented line per detail, giving its quantity and product name. All reads go
 * through one NorthwindDataContext made with its parameterless constructor.
 */
using System;
using System.Linq;
using DataLayer;

namespace Example
{
    /// <summary>
    /// Prints the customers and the orders of the database that App.config names NorthwindConnection.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            NorthwindDataContext context = new NorthwindDataContext();
            foreach (Customer customer in context.Customers.OrderBy(c => c.CustomerID))
            {
                Console.WriteLine("{0}  {1}, {2}, {3}", customer.CustomerID, customer.CompanyName, customer.City, customer.Country);
            }
            foreach (Order order in context.Orders.OrderBy(o => o.OrderID))
            {
                // An order whose Customer reference is null prints "no customer" instead of
                // throwing.
                Console.WriteLine("Order {0} of {1}", order.OrderID, order.Customer != null ? order.Customer.CompanyName : "no customer");
                foreach (OrderDetail detail in order.OrderDetails)
                {
                    Console.WriteLine("    {0} x {1}", detail.Quantity, detail.Product.ProductName);
                }
            }
        }
    }
}
