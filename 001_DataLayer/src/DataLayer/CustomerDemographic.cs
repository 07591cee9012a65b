/*
 * Holds one customer demographic: a type ID, a description and the customers in that group, all
 * exposed through virtual properties that subclasses can override.
 */
namespace DataLayer
{
    using System.Collections.Generic;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;
    
    
    public class CustomerDemographic
    {
        private string customerTypeID;
        
        private string customerDesc;
        
        /// <summary>
        /// Starts empty, never null; Customers has no setter, so callers edit this same list
        /// instead of replacing it.
        /// </summary>
        private IList<Customer> customers = new List<Customer>();
        
        public CustomerDemographic()
        {
        }
        
        public virtual string CustomerTypeID
        {
            get
            {
                return this.customerTypeID;
            }
            set
            {
                this.customerTypeID = value;
            }
        }
        
        public virtual string CustomerDesc
        {
            get
            {
                return this.customerDesc;
            }
            set
            {
                this.customerDesc = value;
            }
        }
        
        public virtual IList<Customer> Customers
        {
            get
            {
                return this.customers;
            }
        }
    }
}
