/*
 * Holds one order's data as plain fields behind virtual get/set properties, with no validation or
 * logic of its own. Scalar key values such as CustomerID, EmployeeID and ShipVia live beside
 * object references to Customer, Employee and Shipper. Nothing in the class keeps a key and its
 * matching reference in step. The order's detail lines sit in a list that starts empty and cannot
 * be replaced.
 */
using System;
using System.Collections.Generic;
using Telerik.OpenAccess;

namespace DataLayer
{
    /// <summary>
    /// Every property is virtual, so a subclass can override any accessor; here each one only reads
    /// or writes its backing field.
    /// </summary>
    public class Order
    {
        #region Data Members
        /// <summary>
        /// A new Order has an ID of 0 until one is assigned.
        /// </summary>
        private int orderID;
		
        private string customerID;
		
        /// <summary>
        /// Null means no employee value is set, which is distinct from 0.
        /// </summary>
        private int? employeeID;
		
        /// <summary>
        /// No rule ties the three dates together; a shipped date earlier than the order date is
        /// accepted as is.
        /// </summary>
        private DateTime? orderDate;
		
        private DateTime? requiredDate;
		
        private DateTime? shippedDate;
		
        /// <summary>
        /// This holds a raw number only; setting it does not change the Shipper reference, and
        /// setting Shipper does not change this.
        /// </summary>
        private int? shipVia;
		
        /// <summary>
        /// Null and 0 are different states: no freight recorded versus a freight of zero.
        /// </summary>
        private decimal? freight;
		
        private string shipName;
		
        private string shipAddress;
		
        private string shipCity;
		
        private string shipRegion;
		
        private string shipPostalCode;
		
        private string shipCountry;
		#endregion
		
		#region Navigators
        /// <summary>
        /// These references are separate from the ID fields above; a Customer can be set while
        /// CustomerID holds a different value or null.
        /// </summary>
        private Customer customer;
		
        private Employee employee;
		
        private Shipper shipper;

        /// <summary>
        /// Creating the list here means OrderDetails is never null on a new instance, so callers
        /// can add lines at once.
        /// </summary>
        private IList<OrderDetail> orderDetails = new List<OrderDetail>();
        #endregion
		
        #region Instance Properties
        /// <summary>
        /// These pass values straight through with no checks, so empty strings, nulls and negative
        /// numbers are all stored unchanged.
        /// </summary>
        public virtual int OrderID
        {
            get
            {
                return this.orderID;
            }
            set
            {
                this.orderID = value;
            }
        }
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
        public virtual int? EmployeeID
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
        public virtual DateTime? OrderDate
        {
            get
            {
                return this.orderDate;
            }
            set
            {
                this.orderDate = value;
            }
        }
        public virtual DateTime? RequiredDate
        {
            get
            {
                return this.requiredDate;
            }
            set
            {
                this.requiredDate = value;
            }
        }
        public virtual DateTime? ShippedDate
        {
            get
            {
                return this.shippedDate;
            }
            set
            {
                this.shippedDate = value;
            }
        }
        public virtual int? ShipVia
        {
            get
            {
                return this.shipVia;
            }
            set
            {
                this.shipVia = value;
            }
        }
        public virtual decimal? Freight
        {
            get
            {
                return this.freight;
            }
            set
            {
                this.freight = value;
            }
        }
        public virtual string ShipName
        {
            get
            {
                return this.shipName;
            }
            set
            {
                this.shipName = value;
            }
        }
        public virtual string ShipAddress
        {
            get
            {
                return this.shipAddress;
            }
            set
            {
                this.shipAddress = value;
            }
        }
        public virtual string ShipCity
        {
            get
            {
                return this.shipCity;
            }
            set
            {
                this.shipCity = value;
            }
        }
        public virtual string ShipRegion
        {
            get
            {
                return this.shipRegion;
            }
            set
            {
                this.shipRegion = value;
            }
        }
        public virtual string ShipPostalCode
        {
            get
            {
                return this.shipPostalCode;
            }
            set
            {
                this.shipPostalCode = value;
            }
        }
        public virtual string ShipCountry
        {
            get
            {
                return this.shipCountry;
            }
            set
            {
                this.shipCountry = value;
            }
        }
        #endregion
        #region Navigator Properties
        /// <summary>
        /// Assigning a Customer leaves CustomerID untouched; a caller who changes one must set the
        /// other as well.
        /// </summary>
        public virtual Customer Customer
        {
            get
            {
                return this.customer;
            }
            set
            {
                this.customer = value;
            }
        }
        public virtual Employee Employee
        {
            get
            {
                return this.employee;
            }
            set
            {
                this.employee = value;
            }
        }
        public virtual Shipper Shipper
        {
            get
            {
                return this.shipper;
            }
            set
            {
                this.shipper = value;
            }
        }
        /// <summary>
        /// There is no setter, so the list is changed only by editing it in place; the getter
        /// returns the same list the order holds, and adding or removing through it changes the
        /// order's details.
        /// </summary>
        public virtual IList<OrderDetail> OrderDetails
        {
            get
            {
                return this.orderDetails;
            }
        }
        #endregion
    }
}
