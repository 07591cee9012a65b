/*
 * Holds one supplier's record: an int key plus eleven strings for company, contact, address,
 * phone, fax and home page. Each value is a private field behind a virtual get/set property that
 * stores and returns it unchanged. The text fields match the customer record's set with one
 * addition, the home page. The key here is an int rather than text. No validation runs anywhere,
 * so null, empty or malformed values are kept exactly as assigned.
 */
namespace DataLayer
{
    public class Supplier
    {
        /// <summary>
        /// A plain int, so it reads 0 until set. An unset key cannot be told from a real key of 0.
        /// </summary>
        private int supplierID;
        
        private string companyName;
        
        private string contactName;
        
        private string contactTitle;
        
        private string address;
        
        private string city;
        
        private string region;
        
        private string postalCode;
        
        private string country;
        
        private string phone;
        
        private string fax;
        
        /// <summary>
        /// Stored as plain text. It is not parsed or checked as a web address.
        /// </summary>
        private string homePage;
        
        /// <summary>
        /// Leaves supplierID at 0 and every string at null. Callers then fill values through the
        /// setters in any order.
        /// </summary>
        public Supplier()
        {
        }
        
        /// <summary>
        /// Virtual, like every property here, so a derived type can override access. The base
        /// accessors only pass the backing field through.
        /// </summary>
        public virtual int SupplierID
        {
            get
            {
                return this.supplierID;
            }
            set
            {
                this.supplierID = value;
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
            // Accepts null and empty alike without normalising, so both stay distinct values.
            set
            {
                this.region = value;
            }
        }
        
        /// <summary>
        /// Kept as text so a code like "01234" keeps its leading zero, which an int would lose.
        /// </summary>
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
        
        /// <summary>
        /// Returns whatever string was assigned, or null if none was. Callers must handle both
        /// before using it as an address.
        /// </summary>
        public virtual string HomePage
        {
            get
            {
                return this.homePage;
            }
            set
            {
                this.homePage = value;
            }
        }
    }
}
