/*
 * Holds a shipper's ID, company name, phone and orders as a Telerik OpenAccess persistence-capable
 * object. Each public property hands off to a static accessor. That accessor either uses the
 * backing field directly or, when a state manager is attached, routes the read or write through
 * the manager so unloaded fields can be fetched and changes recorded. The runtime attaches a
 * manager and flags through the NewInstance methods, then moves values in and out by slot number
 * with ReplaceField and ProvideField. Slot numbers 0 to 3 come from the field array the static
 * constructor registers, and every accessor and switch uses that same numbering.
 */
namespace DataLayer
{
    using System;
    using System.ComponentModel;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess.Data.Common;
    using System.Collections.Generic;

    public class Shipper : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        private int shipperID;

        private string companyName;

        private string phone;

        /// <summary>
        /// Starts as an empty list, so a Shipper with no state manager still returns a non-null
        /// Orders collection that callers can add to.
        /// </summary>
        private System.Collections.Generic.IList<Order> orders = new System.Collections.Generic.List<Order>();

        /// <summary>
        /// Reads go straight to the field, but writes go through the state manager when one is
        /// attached. The key is also set directly from an object id by
        /// OpenAccessEnhancedCopyKeyFieldsFromObjectId.
        /// </summary>
        public virtual int ShipperID
        {
            get
            {
                return OpenAccessEnhancedGetshipperID(this);
            }
            set
            {
                OpenAccessEnhancedSetshipperID(this, value);
            }
        }

        public virtual string CompanyName
        {
            get
            {
                return OpenAccessEnhancedGetcompanyName(this);
            }
            set
            {
                OpenAccessEnhancedSetcompanyName(this, value);
            }
        }

        public virtual string Phone
        {
            get
            {
                return OpenAccessEnhancedGetphone(this);
            }
            set
            {
                OpenAccessEnhancedSetphone(this, value);
            }
        }

        /// <summary>
        /// Has no setter, so callers change membership by editing the returned list. The list
        /// itself is replaced only through OpenAccessEnhancedSetorders or ReplaceField.
        /// </summary>
        public virtual System.Collections.Generic.IList<Order> Orders
        {
            get
            {
                return OpenAccessEnhancedGetorders(this);
            }
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetshipperID(Shipper _this) { return _this.shipperID; }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetshipperID(Shipper _this, int value) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = _this.OpenAccessEnhancedStateManager;
            // With a manager attached, the write is handed over with slot 3 plus the inherited
            // count (3 + 0 = 3) and both the old and new value. The field is assigned directly
            // only when the object is detached.
            if (sm != null)
            {
                sm.setIntField(_this, global::DataLayer.Shipper.OpenAccessEnhancedInheritedFieldCount + 3, _this.shipperID, value);
            }
            else
            {
                _this.shipperID = value;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetcompanyName(Shipper _this) {
            // The manager is consulted only when the flags are positive and a manager exists; with
            // flags 0, negative flags or no manager, the field is returned as is.
            if (_this.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = _this.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int index = 0 + global::DataLayer.Shipper.OpenAccessEnhancedInheritedFieldCount;
                    // A loaded slot skips the manager and falls through to the field. An unloaded
                    // slot returns whatever the manager gives back, with the current field value
                    // passed along.
                    if (!sm.isLoaded(_this, index))
                        return sm.getStringField(_this, index, _this.companyName);
                }
            }
            return _this.companyName;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetcompanyName(Shipper _this, string value) {
            // Unlike the getter, any non-zero flag value, including a negative one, sends the
            // write to the manager. When there is no manager, both branches end in the same plain
            // assignment.
            if (_this.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = _this.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.setStringField(_this, 0 + global::DataLayer.Shipper.OpenAccessEnhancedInheritedFieldCount, _this.companyName, value);
                }
                else
                {
                    _this.companyName = value;
                }
            }
            else
            {
                _this.companyName = value;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetphone(Shipper _this) {
            // Same pattern as the company name getter, with slot 2: the index is 2 + 0 = 2.
            if (_this.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = _this.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int index = 2 + global::DataLayer.Shipper.OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.isLoaded(_this, index))
                        return sm.getStringField(_this, index, _this.phone);
                }
            }
            return _this.phone;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetphone(Shipper _this, string value) {
            // Mirrors the company name setter, writing slot 2 through setStringField when a
            // manager is attached.
            if (_this.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = _this.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.setStringField(_this, 2 + global::DataLayer.Shipper.OpenAccessEnhancedInheritedFieldCount, _this.phone, value);
                }
                else
                {
                    _this.phone = value;
                }
            }
            else
            {
                _this.phone = value;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<Order> OpenAccessEnhancedGetorders(Shipper _this) {
            // Unlike the string getters, the flags are not checked here: any attached manager is
            // asked whether slot 1 is loaded. Its object result is cast to IList<Order>, which
            // throws InvalidCastException if it is some other type.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = _this.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int index = 1 + global::DataLayer.Shipper.OpenAccessEnhancedInheritedFieldCount;
                if (!sm.isLoaded(_this, index))
                    return (System.Collections.Generic.IList<Order>) sm.getObjectField(_this, index, _this.orders);
            }
            return _this.orders;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetorders(Shipper _this, System.Collections.Generic.IList<Order> value) {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = _this.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.setObjectField(_this, 1 + global::DataLayer.Shipper.OpenAccessEnhancedInheritedFieldCount, _this.orders, value);
            }
            else
            {
                _this.orders = value;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            // Each state query reports false when no manager is attached, so a newly constructed
            // or detached Shipper reads as not persistent, not new and not dirty.
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.isPersistent(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.isTransactional(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.isNew(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            // The field name is passed to the manager unchanged; a detached object answers false
            // rather than throwing.
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.isDirty(this, fieldName);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.isDeleted(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            // On a detached object nothing is recorded, and the call returns silently.
            if (OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            OpenAccessEnhancedStateManager.makeDirty(this, fieldName);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            // Callers must handle null here, since a detached object has no persistence manager.
            if (OpenAccessEnhancedStateManager == null)
            {
                return null;
            }
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetObjectId()
        {
            // Gives null for a detached object rather than building an identity from shipperID.
            if (OpenAccessEnhancedStateManager == null)
            {
                return null;
            }
            return OpenAccessEnhancedStateManager.getObjectId(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetTransactionalObjectId()
        {
            // Same null rule as OpenAccessEnhancedGetObjectId for detached objects.
            if (OpenAccessEnhancedStateManager == null)
            {
                return null;
            }
            return OpenAccessEnhancedStateManager.getTransactionalObjectId(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
        {
            // An attached manager decides what the new manager becomes through
            // replacingStateManager. Only a detached object takes sm directly.
            if (OpenAccessEnhancedStateManager != null)
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.replacingStateManager(this, sm);
            else
                OpenAccessEnhancedStateManager = sm;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int index)
        {
            // Subtracting the inherited count turns the absolute index into this class's slot, for
            // example index 2 gives 2 - 0 = 2, which is phone. The cases must follow the order of
            // the fieldInfos array in the static constructor, and any index outside 0 to 3 throws
            // MemberAccessException.
            switch (index - global::DataLayer.Shipper.OpenAccessEnhancedInheritedFieldCount) {
                // Each case overwrites the backing field with the value the manager supplies,
                // bypassing the property accessors and their change tracking.
                case 0: companyName = this.OpenAccessEnhancedStateManager.replacingStringField(this, index); break;
                case 1: orders = (System.Collections.Generic.IList<Order>) this.OpenAccessEnhancedStateManager.replacingObjectField(this, index); break;
                case 2: phone = this.OpenAccessEnhancedStateManager.replacingStringField(this, index); break;
                case 3: shipperID = this.OpenAccessEnhancedStateManager.replacingIntField(this, index); break;
                default: throw new global::System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int index)
        {
            switch (index - global::DataLayer.Shipper.OpenAccessEnhancedInheritedFieldCount) {
                // Each case pushes the current backing field value to the manager, using the same
                // slot numbers as ReplaceField.
                case 0: this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.companyName); break;
                case 1: this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.orders); break;
                case 2: this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.phone); break;
                case 3: this.OpenAccessEnhancedStateManager.providedIntField(this, index, this.shipperID); break;
                default: throw new global::System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyField(int index)
        {
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedPreSerialize()
        {
            // A detached object skips the call, so OpenAccessEnhancedMemberwiseClone can run on it
            // as well.
            if (OpenAccessEnhancedStateManager == null)
                return;
            OpenAccessEnhancedStateManager.preSerialize(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            // Without a manager the current flags are kept, and the accessors keep their existing
            // branch choice.
            if (OpenAccessEnhancedStateManager == null)
                return;
            OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.replacingFlags(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedReplaceFields(int[] indices)
        {
            // Walks the indices in the given order, so an empty array does nothing. An
            // out-of-range entry throws partway through, leaving the earlier slots already
            // replaced.
            for (int i = 0; i < indices.Length; i++)
            {
                this.OpenAccessEnhancedReplaceField(indices[i]);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedProvideFields(int[] indices)
        {
            // Same order and failure behaviour as ReplaceFields, pushing each listed slot to the
            // manager instead.
            for (int i = 0; i < indices.Length; i++)
            {
                this.OpenAccessEnhancedProvideField(indices[i]);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedCopyFields(object obj, int[] indices)
        {
        }

        static Shipper()
        {
            // There are four managed slots. The array positions below fix slot numbers 0 to 3 in
            // alphabetical field order, which the accessors and switches rely on. Type.GetField
            // returns null for a name that does not match a field, so a renamed field must be
            // updated in its string here too.
            OpenAccessEnhancedSlotCount = 4;
            System.Reflection.FieldInfo[] fieldInfos = new System.Reflection.FieldInfo[OpenAccessEnhancedSlotCount];
            fieldInfos[0] = typeof(Shipper).GetField("companyName", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            fieldInfos[1] = typeof(Shipper).GetField("orders", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            fieldInfos[2] = typeof(Shipper).GetField("phone", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            fieldInfos[3] = typeof(Shipper).GetField("shipperID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            // The static constructor runs once per type, so the type, its field array and a fresh
            // Shipper instance are registered with the OpenAccess registry the first time the
            // class is used.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Shipper), fieldInfos, null, new Shipper());
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // For this class the result is 4 + 0 = 4 managed fields.
            return OpenAccessEnhancedSlotCount + global::DataLayer.Shipper.OpenAccessEnhancedInheritedFieldCount;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier fieldSupplier, object oid)
        {
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object oid)
        {
            global::Telerik.OpenAccess.RT.OID.IntIdentity oidCasted = (global::Telerik.OpenAccess.RT.OID.IntIdentity)oid;
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer fieldConsumer, object oid)
        {
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object oid)
        {
            // The oid must be an IntIdentity, or the cast throws InvalidCastException. Its key is
            // written straight into shipperID without going through the state manager.
            global::Telerik.OpenAccess.RT.OID.IntIdentity oidCasted = (global::Telerik.OpenAccess.RT.OID.IntIdentity)oid;
            this.shipperID = oidCasted.getKey();
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance()
        {
            // Builds the identity from this type and the current shipperID, so the ID should be
            // set before the call. For example, an ID of 3 yields an IntIdentity for Shipper with
            // key 3.
            return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Shipper), this.shipperID);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance(string keyString)
        {
            // The key string goes to the IntIdentity constructor unchanged; this class does no
            // parsing or checking of the text.
            return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Shipper), keyString);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid)
        {
            // The order of steps matters. The manager is attached first because ReplaceFlags does
            // nothing without one, and the key is copied last into the new object's shipperID.
            global::DataLayer.Shipper instance = new global::DataLayer.Shipper();
            instance.OpenAccessEnhancedReplaceStateManager(sm);
            instance.OpenAccessEnhancedReplaceFlags();
            instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oid);
            return instance;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
        {
            // Same as the overload above, but no key is copied, so shipperID stays at its default
            // of 0.
            global::DataLayer.Shipper instance = new global::DataLayer.Shipper();
            instance.OpenAccessEnhancedReplaceStateManager(sm);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected virtual object OpenAccessEnhancedMemberwiseClone()
        {
            // The manager's preSerialize runs before the shallow copy, and MemberwiseClone leaves
            // the clone sharing the same orders list instance with this object.
            OpenAccessEnhancedPreSerialize();
            global::DataLayer.Shipper clone = (DataLayer.Shipper)this.MemberwiseClone();
            // Flags 1 with no manager makes every accessor on the clone fall back to the clone's
            // own fields, so changes to the clone are not sent to any manager.
            clone.OpenAccessEnhancedFlags = 1;
            clone.OpenAccessEnhancedStateManager = null;
            return clone;
        }
        /// <summary>
        /// Assigned once in the static constructor and used both for sizing the field array and for
        /// the managed field count.
        /// </summary>
        private readonly static int OpenAccessEnhancedSlotCount;
        /// <summary>
        /// Never assigned, so it stays 0, and every absolute slot index equals this class's own
        /// slot number.
        /// </summary>
        private readonly static int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// NonSerialized, so a serialized and restored copy comes back with no manager and flags 0,
        /// and all its accessors use the fields directly.
        /// </summary>
        [System.NonSerialized()]
        protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        [System.NonSerialized()]
        protected short OpenAccessEnhancedFlags;
    }

}
