/*
 * Holds one employee's record in eighteen private fields, each behind a virtual get/set property
 * that stores and returns the value with no checks. The record has an int id, name and title text,
 * two optional dates, address and phone text, raw image bytes, a path string, notes and an
 * optional int. Fields that may be absent use nullable types, so missing dates or a missing int
 * read as null rather than as a default value. Setters run independently, so callers can fill the
 * object in any order.
 */
namespace DataLayer
{
    using System;
    
    
    public class Employee
    {
        /// <summary>
        /// A plain int, so it reads 0 until set. An unset id cannot be told apart from a real id of
        /// 0.
        /// </summary>
        private int employeeID;
        
        private string lastName;
        
        private string firstName;
        
        private string title;
        
        private string titleOfCourtesy;
        
        /// <summary>
        /// Nullable, so an unknown birth date is null rather than the default DateTime value.
        /// </summary>
        private DateTime? birthDate;
        
        /// <summary>
        /// Also nullable. Nothing here checks that this date falls after the birth date.
        /// </summary>
        private DateTime? hireDate;
        
        private string address;
        
        private string city;
        
        private string region;
        
        private string postalCode;
        
        private string country;
        
        private string homePhone;
        
        /// <summary>
        /// Kept as text, so extensions with leading zeros or symbols are stored exactly as given.
        /// </summary>
        private string extension;
        
        /// <summary>
        /// Raw image bytes. The getter hands out the stored array itself and the setter keeps the
        /// caller's array, so changes to its contents on either side show up in the other.
        /// </summary>
        private byte[] photo;
        
        private string notes;
        
        /// <summary>
        /// Nullable int, where null means no value. Nothing here checks it against any existing id.
        /// </summary>
        private int? reportsTo;
        
        /// <summary>
        /// Stored separately from the photo bytes. Nothing here keeps the two consistent.
        /// </summary>
        private string photoPath;
        
        /// <summary>
        /// Leaves employeeID at 0, the two dates and reportsTo at null, and every string and the
        /// photo array at null.
        /// </summary>
        public Employee()
        {
        }
        
        /// <summary>
        /// Virtual, like every property here, so a derived type can override access. The base
        /// accessors only pass the backing field through.
        /// </summary>
        public virtual int EmployeeID
        {
            get
            {
                return this.employeeID;
            }
            set
            {
                this.employeeID = value;
            }
        }
        
        public virtual string LastName
        {
            get
            {
                return this.lastName;
            }
            set
            {
                this.lastName = value;
            }
        }
        
        public virtual string FirstName
        {
            get
            {
                return this.firstName;
            }
            set
            {
                this.firstName = value;
            }
        }
        
        public virtual string Title
        {
            get
            {
                return this.title;
            }
            set
            {
                this.title = value;
            }
        }
        
        public virtual string TitleOfCourtesy
        {
            get
            {
                return this.titleOfCourtesy;
            }
            set
            {
                this.titleOfCourtesy = value;
            }
        }
        
        /// <summary>
        /// Callers should test HasValue before reading Value, since reading Value on a null date
        /// throws InvalidOperationException.
        /// </summary>
        public virtual DateTime? BirthDate
        {
            get
            {
                return this.birthDate;
            }
            set
            {
                this.birthDate = value;
            }
        }
        
        public virtual DateTime? HireDate
        {
            get
            {
                return this.hireDate;
            }
            set
            {
                this.hireDate = value;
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
        
        public virtual string HomePhone
        {
            get
            {
                return this.homePhone;
            }
            set
            {
                this.homePhone = value;
            }
        }
        
        public virtual string Extension
        {
            get
            {
                return this.extension;
            }
            set
            {
                this.extension = value;
            }
        }
        
        /// <summary>
        /// Returns the same array reference on every read. For example, setting index 0 of the
        /// returned array to 0 changes the photo stored in this object.
        /// </summary>
        public virtual byte[] Photo
        {
            get
            {
                return this.photo;
            }
            set
            {
                this.photo = value;
            }
        }
        
        public virtual string Notes
        {
            get
            {
                return this.notes;
            }
            set
            {
                this.notes = value;
            }
        }
        
        /// <summary>
        /// Returns null when no value was set. A caller comparing it to an int gets false for null
        /// instead of an exception.
        /// </summary>
        public virtual int? ReportsTo
        {
            get
            {
                return this.reportsTo;
            }
            set
            {
                this.reportsTo = value;
            }
        }
        
        public virtual string PhotoPath
        {
            get
            {
                return this.photoPath;
            }
            set
            {
                this.photoPath = value;
            }
        }
    }
}
