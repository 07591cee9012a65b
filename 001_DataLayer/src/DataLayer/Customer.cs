/*
 * Holds one customer's key, company, contact, address and phone details as eleven strings. Each
 * string sits in a private field behind a virtual get/set property that stores and returns it
 * unchanged. No property reads or checks another, so callers may set them in any order. Null,
 * empty or badly formatted text is kept exactly as given.
 */
namespace DataLayer
{
    public class Customer
    {
        /// <summary>
        /// The key is text rather than a number, so letters and leading zeros survive. Nothing here
        /// makes it non-null or unique.
        /// </summary>
        private string customerID;
        
        private string companyName;
        
        private string contactName;
        
        private string contactTitle;
        
        private string address;
        
        private string city;
        
        /// <summary>
        /// The setter accepts null as well as an empty string, so a missing region and a blank one
        /// stay distinct values.
        /// </summary>
        private string region;
        
        /// <summary>
        /// Kept as text so a code such as "01234" keeps its leading zero, which an int would drop
        /// to 1234.
        /// </summary>
        private string postalCode;
        
        private string country;
        
        /// <summary>
        /// Phone and fax are free text with no format or length check.
        /// </summary>
        private string phone;
        
        private string fax;
        
        /// <summary>
        /// Leaves every field null. An instance is usable right away, but each value reads as null
        /// until its setter runs.
        /// </summary>
        public Customer()
        {
        }
        
        /// <summary>
        /// Virtual, like every property in this class, so a derived type can override reading or
        /// writing. The base accessors only pass the backing field through.
        /// </summary>
        public virtual string CustomerID
        {
            get
            {
                return this.customerID;
            }
            set
            {
                this.customerID = value;
            }
        }
        
        public virtual string CompanyName
        {
            get
            {
                return this.companyName;
            }
            set
            {
                this.companyName = value;
            }
        }
        
        public virtual string ContactName
        {
            get
            {
                return this.contactName;
            }
            set
            {
                this.contactName = value;
            }
        }
        
        public virtual string ContactTitle
        {
            get
            {
                return this.contactTitle;
            }
            set
            {
                this.contactTitle = value;
            }
        }
        
        public virtual string Address
        {
            get
            {
                return this.address;
            }
            set
            {
                this.address = value;
            }
        }
        
        public virtual string City
        {
            get
            {
                return this.city;
            }
            set
            {
                this.city = value;
            }
        }
        
        public virtual string Region
        {
            get
            {
                return this.region;
            }
            set
            {
                this.region = value;
            }
        }
        
        public virtual string PostalCode
        {
            get
            {
                return this.postalCode;
            }
            set
            {
                this.postalCode = value;
            }
        }
        
        public virtual string Country
        {
            get
            {
                return this.country;
            }
            set
            {
                this.country = value;
            }
        }
        
        public virtual string Phone
        {
            get
            {
                return this.phone;
            }
            set
            {
                this.phone = value;
            }
        }
        
        public virtual string Fax
        {
            get
            {
                return this.fax;
            }
            set
            {
                this.fax = value;
            }
        }
    }
}
