/*
 * Represents one product record whose persisted fields are read and written through a Telerik
 * OpenAccess StateManager when one is attached, or directly when the instance has none. Each
 * public property calls a static get or set helper. The helper uses the field's slot number: 0 to
 * 12 plus the inherited-field offset, in the alphabetical order of the FieldInfo array built in
 * the static constructor. ReplaceField and ProvideField use the same numbering to push values into
 * the fields and hand them back to the state manager. The state manager and flag fields are the
 * shared state: the flags gate lazy loading and change tracking for the scalar fields, while the
 * reference and collection accessors check only the state manager. The NewInstance methods attach
 * the state manager first, then load flags, then copy key fields, because each step needs the one
 * before it.
 */
namespace DataLayer
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Collections.Generic;
    using System.Reflection;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.SPI;
    using Telerik.OpenAccess.SPI.dataobjects;
    using Telerik.OpenAccess.RT;

    /// <summary>
    /// There are no comments for Product in the schema.
    /// </summary>
    public class Product : PersistenceCapable {
    
        /// <summary>
        /// There are no comments for productID in the schema.
        /// </summary>
        private int productID;
        
        /// <summary>
        /// There are no comments for productName in the schema.
        /// </summary>
        private string productName;
        
        /// <summary>
        /// There are no comments for supplierID in the schema.
        /// </summary>
        private System.Nullable<int> supplierID;
        
        /// <summary>
        /// There are no comments for categoryID in the schema.
        /// </summary>
        private System.Nullable<int> categoryID;
        
        /// <summary>
        /// There are no comments for quantityPerUnit in the schema.
        /// </summary>
        private string quantityPerUnit;
        
        /// <summary>
        /// There are no comments for unitPrice in the schema.
        /// </summary>
        private System.Nullable<decimal> unitPrice;
        
        /// <summary>
        /// There are no comments for unitsInStock in the schema.
        /// </summary>
        private System.Nullable<short> unitsInStock;
        
        /// <summary>
        /// There are no comments for unitsOnOrder in the schema.
        /// </summary>
        private System.Nullable<short> unitsOnOrder;
        
        /// <summary>
        /// There are no comments for reorderLevel in the schema.
        /// </summary>
        private System.Nullable<short> reorderLevel;
        
        /// <summary>
        /// There are no comments for discontinued in the schema.
        /// </summary>
        private bool discontinued;
    
        /// <summary>
        /// Slot 0 in the managed-field numbering; holds the related Category, which the getter may
        /// ask the state manager to supply when the slot is not yet loaded.
        /// </summary>
        private Category category;
        
        /// <summary>
        /// Slot 8; the related Supplier, loaded the same way as category and kept apart from the
        /// supplierID value in slot 9.
        /// </summary>
        private Supplier supplier;
    
        /// <summary>
        /// Slot 3; the constructor fills it, so a product built in code starts with an empty list
        /// rather than null, and ReplaceField can later swap in the state manager's own list.
        /// </summary>
        private IList<OrderDetail> orderDetails;
        /// <summary>
        /// Also runs when the static constructor registers a prototype and when the NewInstance
        /// methods build managed copies, so each of those instances gets its own fresh list before
        /// any state manager is attached.
        /// </summary>
        public Product() {
        this.orderDetails = new List<OrderDetail>();
        }
        /// <summary>
        /// Key property: the getter below reads the field with no flag or load check, so the key is
        /// never fetched lazily. The setter goes through the state manager whenever one is
        /// attached, regardless of the flags.
        /// </summary>
        public virtual int ProductID {
            get {
                return OpenAccessEnhancedGetproductID(this);
            }
            set {
                OpenAccessEnhancedSetproductID(this, value);
            }
        }
        
        /// <summary>
        /// Like the scalar properties that follow, this only forwards to a static helper.
        /// Persistence behaviour lives in those helpers, so changing a getter or setter here alone
        /// would bypass change tracking and lazy loading.
        /// </summary>
        public virtual string ProductName {
            get {
                return OpenAccessEnhancedGetproductName(this);
            }
            set {
                OpenAccessEnhancedSetproductName(this, value);
            }
        }
        
        /// <summary>
        /// Plain nullable key value in slot 9; setting it does not touch the Supplier reference in
        /// slot 8, and setting Supplier does not update it.
        /// </summary>
        public virtual Nullable<int> SupplierID {
            get {
                return OpenAccessEnhancedGetsupplierID(this);
            }
            set {
                OpenAccessEnhancedSetsupplierID(this, value);
            }
        }
        
        /// <summary>
        /// Slot 1; as with SupplierID, this value and the Category reference in slot 0 are separate
        /// slots that the shown accessors never keep in step.
        /// </summary>
        public virtual Nullable<int> CategoryID {
            get {
                return OpenAccessEnhancedGetcategoryID(this);
            }
            set {
                OpenAccessEnhancedSetcategoryID(this, value);
            }
        }
        
        public virtual string QuantityPerUnit {
            get {
                return OpenAccessEnhancedGetquantityPerUnit(this);
            }
            set {
                OpenAccessEnhancedSetquantityPerUnit(this, value);
            }
        }
        
        /// <summary>
        /// Stored as decimal? in slot 10. A null value is boxed as null by the state manager path
        /// and cast back to a null decimal?.
        /// </summary>
        public virtual Nullable<decimal> UnitPrice {
            get {
                return OpenAccessEnhancedGetunitPrice(this);
            }
            set {
                OpenAccessEnhancedSetunitPrice(this, value);
            }
        }
        
        public virtual Nullable<short> UnitsInStock {
            get {
                return OpenAccessEnhancedGetunitsInStock(this);
            }
            set {
                OpenAccessEnhancedSetunitsInStock(this, value);
            }
        }
        
        public virtual Nullable<short> UnitsOnOrder {
            get {
                return OpenAccessEnhancedGetunitsOnOrder(this);
            }
            set {
                OpenAccessEnhancedSetunitsOnOrder(this, value);
            }
        }
        
        public virtual Nullable<short> ReorderLevel {
            get {
                return OpenAccessEnhancedGetreorderLevel(this);
            }
            set {
                OpenAccessEnhancedSetreorderLevel(this, value);
            }
        }
        
        /// <summary>
        /// Plain bool in slot 2; it uses the state manager's boolean-specific get and set calls
        /// rather than the object ones used for the nullable fields.
        /// </summary>
        public virtual bool Discontinued {
            get {
                return OpenAccessEnhancedGetdiscontinued(this);
            }
            set {
                OpenAccessEnhancedSetdiscontinued(this, value);
            }
        }
        
        /// <summary>
        /// Navigation property; reading it on a managed instance may cause the state manager to
        /// load the related Category when its slot is not yet marked loaded.
        /// </summary>
        public virtual Category Category {
            get {
                return OpenAccessEnhancedGetcategory(this);
            }
            set {
                OpenAccessEnhancedSetcategory(this, value);
            }
        }
        
        public virtual Supplier Supplier {
            get {
                return OpenAccessEnhancedGetsupplier(this);
            }
            set {
                OpenAccessEnhancedSetsupplier(this, value);
            }
        }
        
        /// <summary>
        /// Read-only: callers add or remove items on the returned list itself. Replacing the whole
        /// collection is done only through the static OpenAccessEnhancedSetorderDetails or by the
        /// state manager through ReplaceField.
        /// </summary>
        public virtual IList<OrderDetail> OrderDetails {
            get {
                return OpenAccessEnhancedGetorderDetails(this);
            }
        }
    
        #region Enhanced by OpenAccess
        /// <summary>
        /// The number of fields inherited from another persistent capable class.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
    
        /// <summary>
        /// The state manager injected into this persistence capable instance.
        /// </summary>
        [NonSerialized]
        protected StateManager OpenAccessEnhancedStateManager;
    	
        /// <summary>
        /// The state flags injected into this persistence capable instance.
        /// </summary>
        [NonSerialized]
        protected short OpenAccessEnhancedFlags;
    
        /// <summary>
        /// The number of all managed fields in the persistence capable instance.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount = 13;
    
        /// <inheritdoc cref="Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable" />
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetproductID(Product instance) {
            // Returns the raw field. The value arrives either from the setter's transient branch,
            // from ReplaceField slot 4, or from CopyKeyFieldsFromObjectId.
            return instance.productID;
        }
        /// <inheritdoc cref="Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable" />
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetproductID(Product instance, int value) {
            // The state manager is copied to a local so the null check and the call below both use
            // the same reference.
            StateManager OpenAccessEnhancedStateManager = instance.OpenAccessEnhancedStateManager;
            if (OpenAccessEnhancedStateManager != null) {
                // Passes both the current and the new value to the state manager, and this branch
                // does not write the field itself. The stored value changes only if the state
                // manager writes it back. Example: with InheritedFieldCount at its default of 0,
                // the slot passed is 4 + 0 = 4.
                OpenAccessEnhancedStateManager.setIntField(instance, 4 + OpenAccessEnhancedInheritedFieldCount, instance.productID, value);
            } else {
                // Transient path: with no state manager there is nothing to track, so the value
                // goes straight into the field.
                instance.productID = value;
            }
        }
        /// <inheritdoc cref="Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable" />
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetproductName(Product instance) {
            // Only a positive flag value sends a read to the state manager. Zero or negative flags
            // return the field directly even when a state manager is attached.
            if (instance.OpenAccessEnhancedFlags > 0) {
                StateManager OpenAccessEnhancedStateManager = instance.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null) {
                    // The slot is offset by OpenAccessEnhancedInheritedFieldCount. That field has
                    // no initializer, so it holds 0 and the index here is 5.
                    int index = 5 + OpenAccessEnhancedInheritedFieldCount;
                    // A loaded slot means the field already holds the right value, so the state
                    // manager is asked only when the slot is not loaded. In that case the current
                    // field value is passed along and the call's result is returned, not the
                    // field.
                    if (OpenAccessEnhancedStateManager.isLoaded(instance, index) == false) {
                        return OpenAccessEnhancedStateManager.getStringField(instance, index, instance.productName);
                    }
                }
            }
            return instance.productName;
        }
        /// <inheritdoc cref="Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable" />
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetproductName(Product instance, string value) {
            // The write path uses != 0 while the read path uses > 0, so negative flags still route
            // writes through the state manager even though reads with negative flags go straight
            // to the field.
            if (instance.OpenAccessEnhancedFlags != 0) {
                StateManager OpenAccessEnhancedStateManager = instance.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null) {
                    OpenAccessEnhancedStateManager.setStringField(instance, 5 + OpenAccessEnhancedInheritedFieldCount, instance.productName, value);
                    // Returning here skips the direct assignment below, so on the managed path the
                    // field is written only if the state manager writes it back.
                    return;
                }
            }
            // Reached when flags are 0 or no state manager is attached; a clone from
            // OpenAccessEnhancedMemberwiseClone has a null state manager and ends up here.
            instance.productName = value;
        }
        /// <inheritdoc cref="Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable" />
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int? OpenAccessEnhancedGetsupplierID(Product instance) {
            if (instance.OpenAccessEnhancedFlags > 0) {
                StateManager OpenAccessEnhancedStateManager = instance.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null) {
                    // supplierID is slot 9 because slots follow the alphabetical field order in
                    // the static constructor, not the order the fields are declared.
                    int index = 9 + OpenAccessEnhancedInheritedFieldCount;
                    if (OpenAccessEnhancedStateManager.isLoaded(instance, index) == false) {
                        // Nullable values go through the object-typed call, boxed on the way in
                        // and cast back on the way out. A null result casts to an empty int?, and
                        // a non-int result would throw InvalidCastException.
                        return ((int?)OpenAccessEnhancedStateManager.getObjectField(instance, index, instance.supplierID));
                    }
                }
            }
            return instance.supplierID;
        }
        /// <inheritdoc cref="Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable" />
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsupplierID(Product instance, int? value) {
            if (instance.OpenAccessEnhancedFlags != 0) {
                StateManager OpenAccessEnhancedStateManager = instance.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null) {
                    // Same deferred write as the other managed setters: the old and new boxed
                    // values go to the state manager for slot 9, and the field is left as it is
                    // here.
                    OpenAccessEnhancedStateManager.setObjectField(instance, 9 + OpenAccessEnhancedInheritedFieldCount, instance.supplierID, value);
                    return;
                }
            }
            instance.supplierID = value;
        }
        /// <inheritdoc cref="Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable" />
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int? OpenAccessEnhancedGetcategoryID(Product instance) {
            if (instance.OpenAccessEnhancedFlags > 0) {
                StateManager OpenAccessEnhancedStateManager = instance.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null) {
                    // categoryID sorts second alphabetically after category, so it takes slot 1.
                    int index = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if (OpenAccessEnhancedStateManager.isLoaded(instance, index) == false) {
                        return ((int?)OpenAccessEnhancedStateManager.getObjectField(instance, index, instance.categoryID));
                    }
                }
            }
            return instance.categoryID;
        }
        /// <inheritdoc cref="Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable" />
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcategoryID(Product instance, int? value) {
            if (instance.OpenAccessEnhancedFlags != 0) {
                StateManager OpenAccessEnhancedStateManager = instance.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null) {
                    OpenAccessEnhancedStateManager.setObjectField(instance, 1 + OpenAccessEnhancedInheritedFieldCount, instance.categoryID, value);
                    return;
                }
            }
            instance.categoryID = value;
        }
        /// <inheritdoc cref="Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable" />
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetquantityPerUnit(Product instance) {
            if (instance.OpenAccessEnhancedFlags > 0) {
                StateManager OpenAccessEnhancedStateManager = instance.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null) {
                    // quantityPerUnit is slot 6 and uses the string-specific call, like
                    // productName in slot 5.
                    int index = 6 + OpenAccessEnhancedInheritedFieldCount;
                    if (OpenAccessEnhancedStateManager.isLoaded(instance, index) == false) {
                        return OpenAccessEnhancedStateManager.getStringField(instance, index, instance.quantityPerUnit);
                    }
                }
            }
            return instance.quantityPerUnit;
        }
        /// <inheritdoc cref="Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable" />
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetquantityPerUnit(Product instance, string value) {
            if (instance.OpenAccessEnhancedFlags != 0) {
                StateManager OpenAccessEnhancedStateManager = instance.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null) {
                    OpenAccessEnhancedStateManager.setStringField(instance, 6 + OpenAccessEnhancedInheritedFieldCount, instance.quantityPerUnit, value);
                    return;
                }
            }
            instance.quantityPerUnit = value;
        }
        /// <inheritdoc cref="Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable" />
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static decimal? OpenAccessEnhancedGetunitPrice(Product instance) {
            if (instance.OpenAccessEnhancedFlags > 0) {
                StateManager OpenAccessEnhancedStateManager = instance.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null) {
                    // unitPrice is slot 10, between supplierID (9) and unitsInStock (11) in
                    // alphabetical order.
                    int index = 10 + OpenAccessEnhancedInheritedFieldCount;
                    if (OpenAccessEnhancedStateManager.isLoaded(instance, index) == false) {
                        return ((decimal?)OpenAccessEnhancedStateManager.getObjectField(instance, index, instance.unitPrice));
                    }
                }
            }
            return instance.unitPrice;
        }
        /// <inheritdoc cref="Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable" />
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetunitPrice(Product instance, decimal? value) {
            if (instance.OpenAccessEnhancedFlags != 0) {
                StateManager OpenAccessEnhancedStateManager = instance.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null) {
                    OpenAccessEnhancedStateManager.setObjectField(instance, 10 + OpenAccessEnhancedInheritedFieldCount, instance.unitPrice, value);
                    return;
                }
            }
            instance.unitPrice = value;
        }
        /// <inheritdoc cref="Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable" />
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static short? OpenAccessEnhancedGetunitsInStock(Product instance) {
            if (instance.OpenAccessEnhancedFlags > 0) {
                StateManager OpenAccessEnhancedStateManager = instance.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null) {
                    // unitsInStock is slot 11; short? values take the object path and are cast
                    // back to short?.
                    int index = 11 + OpenAccessEnhancedInheritedFieldCount;
                    if (OpenAccessEnhancedStateManager.isLoaded(instance, index) == false) {
                        return ((short?)OpenAccessEnhancedStateManager.getObjectField(instance, index, instance.unitsInStock));
                    }
                }
            }
            return instance.unitsInStock;
        }
        /// <inheritdoc cref="Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable" />
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetunitsInStock(Product instance, short? value) {
            if (instance.OpenAccessEnhancedFlags != 0) {
                StateManager OpenAccessEnhancedStateManager = instance.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null) {
                    OpenAccessEnhancedStateManager.setObjectField(instance, 11 + OpenAccessEnhancedInheritedFieldCount, instance.unitsInStock, value);
                    return;
                }
            }
            instance.unitsInStock = value;
        }
        /// <inheritdoc cref="Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable" />
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static short? OpenAccessEnhancedGetunitsOnOrder(Product instance) {
            if (instance.OpenAccessEnhancedFlags > 0) {
                StateManager OpenAccessEnhancedStateManager = instance.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null) {
                    // unitsOnOrder is the last slot, 12, which matches OpenAccessEnhancedSlotCount
                    // of 13 minus one.
                    int index = 12 + OpenAccessEnhancedInheritedFieldCount;
                    if (OpenAccessEnhancedStateManager.isLoaded(instance, index) == false) {
                        return ((short?)OpenAccessEnhancedStateManager.getObjectField(instance, index, instance.unitsOnOrder));
                    }
                }
            }
            return instance.unitsOnOrder;
        }
        /// <inheritdoc cref="Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable" />
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetunitsOnOrder(Product instance, short? value) {
            if (instance.OpenAccessEnhancedFlags != 0) {
                StateManager OpenAccessEnhancedStateManager = instance.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null) {
                    OpenAccessEnhancedStateManager.setObjectField(instance, 12 + OpenAccessEnhancedInheritedFieldCount, instance.unitsOnOrder, value);
                    return;
                }
            }
            instance.unitsOnOrder = value;
        }
        /// <inheritdoc cref="Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable" />
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static short? OpenAccessEnhancedGetreorderLevel(Product instance) {
            if (instance.OpenAccessEnhancedFlags > 0) {
                StateManager OpenAccessEnhancedStateManager = instance.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null) {
                    // reorderLevel is slot 7, sorting after quantityPerUnit and before supplier.
                    int index = 7 + OpenAccessEnhancedInheritedFieldCount;
                    if (OpenAccessEnhancedStateManager.isLoaded(instance, index) == false) {
                        return ((short?)OpenAccessEnhancedStateManager.getObjectField(instance, index, instance.reorderLevel));
                    }
                }
            }
            return instance.reorderLevel;
        }
        /// <inheritdoc cref="Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable" />
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetreorderLevel(Product instance, short? value) {
            if (instance.OpenAccessEnhancedFlags != 0) {
                StateManager OpenAccessEnhancedStateManager = instance.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null) {
                    OpenAccessEnhancedStateManager.setObjectField(instance, 7 + OpenAccessEnhancedInheritedFieldCount, instance.reorderLevel, value);
                    return;
                }
            }
            instance.reorderLevel = value;
        }
        /// <inheritdoc cref="Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable" />
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool OpenAccessEnhancedGetdiscontinued(Product instance) {
            if (instance.OpenAccessEnhancedFlags > 0) {
                StateManager OpenAccessEnhancedStateManager = instance.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null) {
                    int index = 2 + OpenAccessEnhancedInheritedFieldCount;
                    if (OpenAccessEnhancedStateManager.isLoaded(instance, index) == false) {
                        // The boolean call takes the current field value and returns the value the
                        // caller should see for an unloaded slot.
                        return OpenAccessEnhancedStateManager.getBooleanField(instance, index, instance.discontinued);
                    }
                }
            }
            return instance.discontinued;
        }
        /// <inheritdoc cref="Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable" />
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetdiscontinued(Product instance, bool value) {
            if (instance.OpenAccessEnhancedFlags != 0) {
                StateManager OpenAccessEnhancedStateManager = instance.OpenAccessEnhancedStateManager;
                if (OpenAccessEnhancedStateManager != null) {
                    OpenAccessEnhancedStateManager.setBooleanField(instance, 2 + OpenAccessEnhancedInheritedFieldCount, instance.discontinued, value);
                    return;
                }
            }
            instance.discontinued = value;
        }
        /// <inheritdoc cref="Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable" />
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Category OpenAccessEnhancedGetcategory(Product instance) {
            // The reference and collection accessors skip the flag check and consult the state
            // manager whenever one is attached, so these slots can be loaded on demand even with
            // zero flags.
            StateManager OpenAccessEnhancedStateManager = instance.OpenAccessEnhancedStateManager;
            if (OpenAccessEnhancedStateManager != null) {
                int index = 0 + OpenAccessEnhancedInheritedFieldCount;
                if (OpenAccessEnhancedStateManager.isLoaded(instance, index) == false) {
                    // A null result gives a null Category; any other type would throw
                    // InvalidCastException at this cast.
                    return ((Category)OpenAccessEnhancedStateManager.getObjectField(instance, index, instance.category));
                }
            }
            return instance.category;
        }
        /// <inheritdoc cref="Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable" />
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcategory(Product instance, Category value) {
            StateManager OpenAccessEnhancedStateManager = instance.OpenAccessEnhancedStateManager;
            if (OpenAccessEnhancedStateManager != null) {
                // Assigning a Category on a managed product goes only to the state manager; the
                // category field is not changed in this branch.
                OpenAccessEnhancedStateManager.setObjectField(instance, 0 + OpenAccessEnhancedInheritedFieldCount, instance.category, value);
                return;
            }
            instance.category = value;
        }
        /// <inheritdoc cref="Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable" />
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Supplier OpenAccessEnhancedGetsupplier(Product instance) {
            StateManager OpenAccessEnhancedStateManager = instance.OpenAccessEnhancedStateManager;
            if (OpenAccessEnhancedStateManager != null) {
                int index = 8 + OpenAccessEnhancedInheritedFieldCount;
                if (OpenAccessEnhancedStateManager.isLoaded(instance, index) == false) {
                    // The supplier reference, slot 8, is loaded on demand the same way as
                    // category.
                    return ((Supplier)OpenAccessEnhancedStateManager.getObjectField(instance, index, instance.supplier));
                }
            }
            return instance.supplier;
        }
        /// <inheritdoc cref="Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable" />
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetsupplier(Product instance, Supplier value) {
            StateManager OpenAccessEnhancedStateManager = instance.OpenAccessEnhancedStateManager;
            if (OpenAccessEnhancedStateManager != null) {
                OpenAccessEnhancedStateManager.setObjectField(instance, 8 + OpenAccessEnhancedInheritedFieldCount, instance.supplier, value);
                return;
            }
            instance.supplier = value;
        }
        /// <inheritdoc cref="Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable" />
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<OrderDetail> OpenAccessEnhancedGetorderDetails(Product instance) {
            StateManager OpenAccessEnhancedStateManager = instance.OpenAccessEnhancedStateManager;
            if (OpenAccessEnhancedStateManager != null) {
                int index = 3 + OpenAccessEnhancedInheritedFieldCount;
                if (OpenAccessEnhancedStateManager.isLoaded(instance, index) == false) {
                    // Returns whatever list the state manager supplies for an unloaded slot 3.
                    // That may be a different list object from the one the constructor created.
                    return ((IList<OrderDetail>)OpenAccessEnhancedStateManager.getObjectField(instance, index, instance.orderDetails));
                }
            }
            return instance.orderDetails;
        }
        /// <inheritdoc cref="Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable" />
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetorderDetails(Product instance, IList<OrderDetail> value) {
            // Not called by the OrderDetails property, which has no setter. This helper is the
            // only member shown that assigns a whole new list.
            StateManager OpenAccessEnhancedStateManager = instance.OpenAccessEnhancedStateManager;
            if (OpenAccessEnhancedStateManager != null) {
                OpenAccessEnhancedStateManager.setObjectField(instance, 3 + OpenAccessEnhancedInheritedFieldCount, instance.orderDetails, value);
                return;
            }
            instance.orderDetails = value;
        }
        /// <inheritdoc cref="Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable" />
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent() {
            // The lifecycle queries here and below all answer false, or null for the identity
            // queries, when no state manager is attached. A transient product is reported as not
            // persistent, not transactional, not new, not dirty and not deleted.
            if (OpenAccessEnhancedStateManager == null) {
                return false;
            }
            return OpenAccessEnhancedStateManager.isPersistent(this);
        }
        /// <inheritdoc cref="Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable" />
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional() {
            if (OpenAccessEnhancedStateManager == null) {
                return false;
            }
            return OpenAccessEnhancedStateManager.isTransactional(this);
        }
        /// <inheritdoc cref="Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable" />
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew() {
            if (OpenAccessEnhancedStateManager == null) {
                return false;
            }
            return OpenAccessEnhancedStateManager.isNew(this);
        }
        /// <inheritdoc cref="Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable" />
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName) {
            // Dirtiness is asked by field name, not by slot number, so the name must match one of
            // the strings registered in the static constructor.
            if (OpenAccessEnhancedStateManager == null) {
                return false;
            }
            return OpenAccessEnhancedStateManager.isDirty(this, fieldName);
        }
        /// <inheritdoc cref="Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable" />
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted() {
            if (OpenAccessEnhancedStateManager == null) {
                return false;
            }
            return OpenAccessEnhancedStateManager.isDeleted(this);
        }
        /// <inheritdoc cref="Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable" />
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName) {
            // Does nothing on a transient instance, so marking a field dirty before the product is
            // attached has no lasting effect.
            if (OpenAccessEnhancedStateManager != null) {
                OpenAccessEnhancedStateManager.makeDirty(this, fieldName);
            }
        }
        /// <inheritdoc cref="Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable" />
        [EditorBrowsable(EditorBrowsableState.Never)]
        public IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
            // Null here means the product has no state manager, which is how callers can tell a
            // detached instance.
            if (OpenAccessEnhancedStateManager == null) {
                return null;
            }
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        /// <inheritdoc cref="Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable" />
        [EditorBrowsable(EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetObjectId() {
            // The object id comes from the state manager, not from productID; a transient product
            // returns null even when its key field is set.
            if (OpenAccessEnhancedStateManager == null) {
                return null;
            }
            return OpenAccessEnhancedStateManager.getObjectId(this);
        }
        /// <inheritdoc cref="Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable" />
        [EditorBrowsable(EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetTransactionalObjectId() {
            if (OpenAccessEnhancedStateManager == null) {
                return null;
            }
            return OpenAccessEnhancedStateManager.getTransactionalObjectId(this);
        }
        /// <inheritdoc cref="Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable" />
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(StateManager sm) {
            // When a manager is already attached it decides the replacement through
            // replacingStateManager, and its result is stored. When none is attached the argument
            // is taken as given, null included.
            if (OpenAccessEnhancedStateManager != null) {
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.replacingStateManager(this, sm);
            } else {
                OpenAccessEnhancedStateManager = sm;
            }
        }
        /// <inheritdoc cref="Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable" />
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int index) {
            // Converts the absolute index to a local slot by subtracting the inherited count (0
            // here), then pulls that slot's new value from the state manager. Example: index 10
            // assigns unitPrice from replacingObjectField cast to decimal?.
            switch (index-OpenAccessEnhancedInheritedFieldCount) {
                case 0:
                    // Writes the field directly, bypassing the static setters, so the replacement
                    // is not itself reported back as a change.
                    category = ((Category)OpenAccessEnhancedStateManager.replacingObjectField(this, index));
                    break;
                case 1:
                    categoryID = ((int?)OpenAccessEnhancedStateManager.replacingObjectField(this, index));
                    break;
                case 2:
                    discontinued = OpenAccessEnhancedStateManager.replacingBooleanField(this, index);
                    break;
                case 3:
                    orderDetails = ((IList<OrderDetail>)OpenAccessEnhancedStateManager.replacingObjectField(this, index));
                    break;
                case 4:
                    // The key field is replaced by the int-specific call; the string, bool and int
                    // slots have their own calls, and everything else uses the object call with a
                    // cast.
                    productID = OpenAccessEnhancedStateManager.replacingIntField(this, index);
                    break;
                case 5:
                    productName = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    break;
                case 6:
                    quantityPerUnit = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    break;
                case 7:
                    reorderLevel = ((short?)OpenAccessEnhancedStateManager.replacingObjectField(this, index));
                    break;
                case 8:
                    supplier = ((Supplier)OpenAccessEnhancedStateManager.replacingObjectField(this, index));
                    break;
                case 9:
                    supplierID = ((int?)OpenAccessEnhancedStateManager.replacingObjectField(this, index));
                    break;
                case 10:
                    unitPrice = ((decimal?)OpenAccessEnhancedStateManager.replacingObjectField(this, index));
                    break;
                case 11:
                    unitsInStock = ((short?)OpenAccessEnhancedStateManager.replacingObjectField(this, index));
                    break;
                case 12:
                    unitsOnOrder = ((short?)OpenAccessEnhancedStateManager.replacingObjectField(this, index));
                    break;
                // Any index outside 0 to 12 after the offset throws, so a mismatch between this
                // switch and the registered FieldInfo array shows up at run time.
                default:
                    throw new MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
        /// <inheritdoc cref="Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable" />
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int index) {
            // The opposite direction to ReplaceField: each raw field value is handed to the state
            // manager. The static getters are not used, so no lazy load is triggered. Nullable and
            // bool values are boxed for the object-typed calls.
            switch (index-OpenAccessEnhancedInheritedFieldCount) {
                case 0:
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, this.category);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, this.categoryID);
                    break;
                case 2:
                    OpenAccessEnhancedStateManager.providedBooleanField(this, index, this.discontinued);
                    break;
                case 3:
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, this.orderDetails);
                    break;
                case 4:
                    OpenAccessEnhancedStateManager.providedIntField(this, index, this.productID);
                    break;
                case 5:
                    OpenAccessEnhancedStateManager.providedStringField(this, index, this.productName);
                    break;
                case 6:
                    OpenAccessEnhancedStateManager.providedStringField(this, index, this.quantityPerUnit);
                    break;
                case 7:
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, this.reorderLevel);
                    break;
                case 8:
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, this.supplier);
                    break;
                case 9:
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, this.supplierID);
                    break;
                case 10:
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, this.unitPrice);
                    break;
                case 11:
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, this.unitsInStock);
                    break;
                case 12:
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, this.unitsOnOrder);
                    break;
                // Same range rule as ReplaceField: slots must stay 0 to 12, matching the static
                // constructor array.
                default:
                    throw new MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        /// <inheritdoc cref="Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable" />
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyField(int index) {
        }
        /// <inheritdoc cref="Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable" />
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedPreSerialize() {
            // Lets the attached state manager act before the instance is serialized. It does
            // nothing when transient, and OpenAccessEnhancedMemberwiseClone calls it before
            // copying.
            if (OpenAccessEnhancedStateManager != null) {
                OpenAccessEnhancedStateManager.preSerialize(this);
            }
        }
        /// <summary>
        /// Refreshes the flags that gate the scalar accessors. With no state manager the old flags
        /// stay, so this must follow OpenAccessEnhancedReplaceStateManager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags() {
            if (OpenAccessEnhancedStateManager != null) {
                OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.replacingFlags(this);
            }
        }
        /// <summary>
        /// Applies ReplaceField to each number in order. An invalid number throws partway, leaving
        /// earlier slots already replaced, and a null array throws before any slot changes.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) {
            
            for (int i = 0; i < fieldNumbers.Length; i++) {
                OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }
        /// <summary>
        /// Loops the same way as ReplaceFields; an invalid slot number stops the loop after the
        /// earlier slots have already been provided.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedProvideFields(int[] fieldNumbers) {
            for (int i = 0; i < fieldNumbers.Length; i++) {
                OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedCopyFields(object obj, int[] fieldNumbers) {
           
        }
        /// <summary>
        /// The array positions set the slot numbers used by every accessor and both switches, in
        /// alphabetical order of field names. Renaming a field without updating its string here
        /// makes GetField return null for that position.
        /// </summary>
        static Product() {
            // OpenAccessEnhancedSlotCount is set by its field initializer before this body runs,
            // so the array has 13 entries.
            FieldInfo[] infos = new FieldInfo[OpenAccessEnhancedSlotCount];
            infos[0] = typeof(Product).GetField("category", BindingFlags.NonPublic | BindingFlags.Instance);
            infos[1] = typeof(Product).GetField("categoryID", BindingFlags.NonPublic | BindingFlags.Instance);
            infos[2] = typeof(Product).GetField("discontinued", BindingFlags.NonPublic | BindingFlags.Instance);
            infos[3] = typeof(Product).GetField("orderDetails", BindingFlags.NonPublic | BindingFlags.Instance);
            infos[4] = typeof(Product).GetField("productID", BindingFlags.NonPublic | BindingFlags.Instance);
            infos[5] = typeof(Product).GetField("productName", BindingFlags.NonPublic | BindingFlags.Instance);
            infos[6] = typeof(Product).GetField("quantityPerUnit", BindingFlags.NonPublic | BindingFlags.Instance);
            infos[7] = typeof(Product).GetField("reorderLevel", BindingFlags.NonPublic | BindingFlags.Instance);
            infos[8] = typeof(Product).GetField("supplier", BindingFlags.NonPublic | BindingFlags.Instance);
            infos[9] = typeof(Product).GetField("supplierID", BindingFlags.NonPublic | BindingFlags.Instance);
            infos[10] = typeof(Product).GetField("unitPrice", BindingFlags.NonPublic | BindingFlags.Instance);
            infos[11] = typeof(Product).GetField("unitsInStock", BindingFlags.NonPublic | BindingFlags.Instance);
            infos[12] = typeof(Product).GetField("unitsOnOrder", BindingFlags.NonPublic | BindingFlags.Instance);
            // Registers the type with its field list and a prototype built by the instance
            // constructor. That prototype has no state manager and an empty orderDetails list.
            PersistentClassesRegistry.RegisterType(typeof(Product), infos, null, new Product());
        }

        /// <summary>
        /// With no inherited fields this returns 13 + 0 = 13, matching the slot numbers 0 to 12.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            return OpenAccessEnhancedSlotCount+OpenAccessEnhancedInheritedFieldCount;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier fieldSupplier, object oid) {
        }
    
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object oidAsObject) {
            Telerik.OpenAccess.RT.OID.IntIdentity result = (Telerik.OpenAccess.RT.OID.IntIdentity)oidAsObject;
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer fieldConsumer, object oid) {
        }
        
        /// <summary>
        /// Expects an IntIdentity and throws InvalidCastException for any other id type. The key is
        /// written straight into productID without going through the state manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object oid) {
            Telerik.OpenAccess.RT.OID.IntIdentity result = (Telerik.OpenAccess.RT.OID.IntIdentity)oid;
            this.productID = result.getKey();
        }
        
        /// <summary>
        /// Builds the identity from the productID field as it stands, not through the getter; a
        /// product whose key was never set gives an identity with key 0.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance() {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Product), this.productID);
        }
        
        /// <summary>
        /// Builds an identity of this type from its string form; parsing is left to IntIdentity.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance(string id) {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Product), id);
        }
        
        /// <summary>
        /// The order matters: flags can be read only once the state manager is attached, and the
        /// key is copied last from the identity. The new object is returned with its key set and
        /// other slots left for the state manager to fill.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid) {
            Product instance = new Product();
            instance.OpenAccessEnhancedReplaceStateManager(sm);
            // Without the state manager attached on the line before, this call would leave the
            // flags at 0, and the scalar accessors would skip the state manager.
            instance.OpenAccessEnhancedReplaceFlags();
            instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oid);
            return instance;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm) {
            // Same steps without an identity, so productID stays 0 until the state manager
            // replaces slot 4.
            Product instance = new Product();
            instance.OpenAccessEnhancedReplaceStateManager(sm);
            // Loads the flags only after the state manager is attached, for the same reason as the
            // overload above.
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected virtual object OpenAccessEnhancedMemberwiseClone() {
            // Gives the state manager its pre-serialization step before the fields are copied.
            OpenAccessEnhancedPreSerialize();
            // MemberwiseClone is shallow, so the clone shares the orderDetails list and the
            // Category and Supplier objects with the original.
            Product clone = (Product)MemberwiseClone();
            clone.OpenAccessEnhancedFlags = 1; // ensure not persistent, tx or new
            clone.OpenAccessEnhancedStateManager = null; // set as transient
            return clone;
        }
        #endregion
    }
}
