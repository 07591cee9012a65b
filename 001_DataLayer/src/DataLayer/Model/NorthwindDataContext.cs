/*
 * Opens a Telerik OpenAccess context over one model and exposes each mapped entity set as a
 * queryable property. The model comes from an embedded assembly resource that is loaded once into
 * a static field. Every constructor passes that model or a caller-supplied one, plus a connection
 * name and an optional backend configuration, straight to the base context. Each property returns
 * the base context's GetAll result for one entity type.
 */
using System.Linq;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Data.Common;
using DataLayer;

namespace DataLayer
{
	public class NorthwindDataContext : OpenAccessContext
	{
		/// <summary>
		/// Connection name used by the constructors that take no connection argument: the
		/// parameterless one and the one that takes only a backend configuration.
		/// </summary>
		private static string connectionStringName = "NorthwindConnection";

		/// <summary>
		/// Loaded once when the type is first used and shared by every instance built through the
		/// constructors that do not take a MetadataSource argument.
		/// </summary>
		private static MetadataSource metadataSource = XmlMetadataSource.FromAssemblyResource("NorthwindDiagram.rlinq");

		public NorthwindDataContext()
			: base(NorthwindDataContext.connectionStringName, null, NorthwindDataContext.metadataSource)
		{
		}

		public NorthwindDataContext(string connection)
			: base(connection, null, NorthwindDataContext.metadataSource)
		{
		}

		public NorthwindDataContext(BackendConfiguration backendConfiguration)
			: base(NorthwindDataContext.connectionStringName, backendConfiguration, NorthwindDataContext.metadataSource)
		{
		}

		public NorthwindDataContext(string connection, MetadataSource metadataSource)
			: base(connection, null, metadataSource)
		{
		}

		public NorthwindDataContext(string connection, BackendConfiguration backendConfiguration, MetadataSource metadataSource)
			: base(connection, backendConfiguration, metadataSource)
		{
		}

		/// <summary>
		/// Returned as IQueryable so callers can add filters and projections before the query runs;
		/// each property only forwards to GetAll for its entity type.
		/// </summary>
		public IQueryable<Category> Categories
		{
			get 
			{
            	return base.GetAll<Category>();
			}   
        }

		public IQueryable<CustomerDemographic> Customerdemographics
		{
			get 
			{
            	return base.GetAll<CustomerDemographic>();
			}   
        }

		public IQueryable<Customer> Customers
		{
			get 
			{
            	return base.GetAll<Customer>();
			}   
        }

		public IQueryable<Employee> Employees
		{
			get 
			{
            	return base.GetAll<Employee>();
			}   
        }

		public IQueryable<OrderDetail> Orderdetails
		{
			get 
			{
            	return base.GetAll<OrderDetail>();
			}   
        }

		public IQueryable<Order> Orders
		{
			get 
			{
            	return base.GetAll<Order>();
			}   
        }

		public IQueryable<Product> Products
		{
			get 
			{
            	return base.GetAll<Product>();
			}   
        }

		public IQueryable<Region> Regions
		{
			get 
			{
            	return base.GetAll<Region>();
			}   
        }

		public IQueryable<Shipper> Shippers
		{
			get 
			{
            	return base.GetAll<Shipper>();
			}   
        }

		public IQueryable<Supplier> Suppliers
		{
			get 
			{
            	return base.GetAll<Supplier>();
			}   
        }

		public IQueryable<Territory> Territories
		{
			get 
			{
            	return base.GetAll<Territory>();
			}   
        }
	}
}
