/*
 * Holds one region's integer ID, description and list of territories, and routes writes and most
 * reads through an optional state manager from the Telerik OpenAccess runtime. With no manager
 * attached, accessors use the private fields directly. Once a manager is attached, setters report
 * each change to it, and the description and territories getters ask it for values it has not yet
 * loaded. The static constructor registers the three fields in slot order: description, ID,
 * territories. The field switches and the static accessors use that same order. The runtime builds
 * instances through NewInstance and identifies them by an integer identity made from the ID.
 */
using System;
using System.Collections.Generic;

namespace DataLayer
{
    public class Region : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Slot 1. It is also the key field that becomes the object identity.
        /// </summary>
        private Int32 regionID;
        /// <summary>
        /// Slot 0 in the registration order.
        /// </summary>
        private string regionDescription;
        
        #region OpenAccess enhanced collections
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetregionID(Region region) { return region.regionID; }
        /// <summary>
        /// The getter reads the field directly even when a manager is attached, so the ID is never
        /// loaded on demand. The setter below hands both the old and new value to the manager at
        /// slot 1 + inherited count, which is 1 here. The manager, not this code, then decides the
        /// field's value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetregionID(Region region, Int32 value)
        { Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = region.OpenAccessEnhancedStateManager; if (stateManager != null) stateManager.setIntField(region, 1 + OpenAccessEnhancedInheritedFieldCount, region.regionID, value); else region.regionID = value; }
        /// <summary>
        /// The manager is consulted only when flags are positive, a manager exists and slot 0 is
        /// not yet loaded. In every other case, such as a clone whose flags are 1 but whose manager
        /// is null, the raw field is returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetregionDescription(Region region)
        { if (region.OpenAccessEnhancedFlags > 0) { Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = region.OpenAccessEnhancedStateManager; if (stateManager != null) { int fieldIndex = 0 + OpenAccessEnhancedInheritedFieldCount; if (!stateManager.isLoaded(region, fieldIndex)) return stateManager.getStringField(region, fieldIndex, region.regionDescription); } } return region.regionDescription; }
        /// <summary>
        /// This checks flags != 0 rather than &gt; 0 as the getter does. A negative flag value
        /// therefore still routes writes to the manager while reads skip it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetregionDescription(Region region, string value)
        { if (region.OpenAccessEnhancedFlags != 0) { Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = region.OpenAccessEnhancedStateManager; if (stateManager != null) { stateManager.setStringField(region, 0 + OpenAccessEnhancedInheritedFieldCount, region.regionDescription, value); return; } } region.regionDescription = value; }
        /// <summary>
        /// Unlike the description getter, there is no flags check. Any attached manager is asked
        /// for slot 2 if it is not loaded, and its result is cast to IList&lt;Territory&gt;.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<Territory> OpenAccessEnhancedGetterritories(Region region)
        { Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = region.OpenAccessEnhancedStateManager; if (stateManager != null) { int fieldIndex = 2 + OpenAccessEnhancedInheritedFieldCount; if (!stateManager.isLoaded(region, fieldIndex)) return (System.Collections.Generic.IList<Territory>)stateManager.getObjectField(region, fieldIndex, region.territories); } return region.territories; }
        /// <summary>
        /// The only write path for the list, because the Territories property exposes a getter
        /// only.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetterritories(Region region, System.Collections.Generic.IList<Territory> value)
        { Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = region.OpenAccessEnhancedStateManager; if (stateManager != null) { stateManager.setObjectField(region, 2 + OpenAccessEnhancedInheritedFieldCount, region.territories, value); return; } region.territories = value; }
        #endregion
        
        /// <summary>
        /// Starts as an empty list, so an unmanaged Region never returns null from Territories.
        /// </summary>
        private IList<Territory> territories = new List<Territory>();
        public Region()
        {
        }
        
        /// <summary>
        /// Both accessors delegate to the static helpers. Change the helpers, not these bodies, to
        /// alter tracking behaviour.
        /// </summary>
        public virtual Int32 RegionID
        {
            get
            {
                return OpenAccessEnhancedGetregionID(this);
            }
            set
            {
                OpenAccessEnhancedSetregionID(this, value);
            }
        }
        public virtual string RegionDescription
        {
            get
            {
                return OpenAccessEnhancedGetregionDescription(this);
            }
            set
            {
                OpenAccessEnhancedSetregionDescription(this, value);
            }
        }
        /// <summary>
        /// Callers change the collection's contents through this reference rather than replacing
        /// it.
        /// </summary>
        public virtual IList<Territory> Territories
        {
            get
            {
                return OpenAccessEnhancedGetterritories(this);
            }
        }
        /// <summary>
        /// The state queries from here on return false, or do nothing, when no manager is attached.
        /// A new, unsaved Region therefore reports itself as neither persistent, new, dirty nor
        /// deleted.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent() { if (this.OpenAccessEnhancedStateManager == null) return false; return this.OpenAccessEnhancedStateManager.isPersistent(this); }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional() { if (this.OpenAccessEnhancedStateManager == null) return false; return this.OpenAccessEnhancedStateManager.isTransactional(this); }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew() { if (this.OpenAccessEnhancedStateManager == null) return false; return this.OpenAccessEnhancedStateManager.isNew(this); }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string propName) { if (this.OpenAccessEnhancedStateManager == null) return false; return this.OpenAccessEnhancedStateManager.isDirty(this, propName); }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted() { if (this.OpenAccessEnhancedStateManager == null) return false; return this.OpenAccessEnhancedStateManager.isDeleted(this); }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string propName) { if (this.OpenAccessEnhancedStateManager == null) return; this.OpenAccessEnhancedStateManager.makeDirty(this, propName); }
        /// <summary>
        /// Returns null for an unmanaged instance, as does each object-id getter below.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() { if (this.OpenAccessEnhancedStateManager == null) return null; return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this); }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetObjectId() { if (this.OpenAccessEnhancedStateManager == null) return null; return this.OpenAccessEnhancedStateManager.getObjectId(this); }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetTransactionalObjectId() { if (this.OpenAccessEnhancedStateManager == null) return null; return this.OpenAccessEnhancedStateManager.getTransactionalObjectId(this); }
        /// <summary>
        /// The manager and flags are marked NonSerialized, so formatter-based serialization leaves
        /// them out.
        /// </summary>
        [NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager; 
        /// <summary>
        /// Drives the description accessors: positive values enable load-on-read, and any non-zero
        /// value enables manager-routed writes.
        /// </summary>
        [NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags; 
        /// <summary>
        /// When a manager is already attached, the current manager chooses the replacement through
        /// replacingStateManager. Only a detached instance takes sm as given.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager sm) { if (this.OpenAccessEnhancedStateManager != null) OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.replacingStateManager(this, sm); else OpenAccessEnhancedStateManager = sm; }
        /// <summary>
        /// Subtracts the inherited count, which is 0 here, to get the local slot. Slot 0 is
        /// description, 1 is ID and 2 is territories. Any other index throws MemberAccessException.
        /// Each case takes its value from the manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int index) { int i = index - OpenAccessEnhancedInheritedFieldCount; switch (i) { case 0: this.regionDescription = this.OpenAccessEnhancedStateManager.replacingStringField(this, index); break; case 1: this.regionID = this.OpenAccessEnhancedStateManager.replacingIntField(this, index); break; case 2: this.territories = (System.Collections.Generic.IList<Territory>)this.OpenAccessEnhancedStateManager.replacingObjectField(this, index); break; default: throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)"); } }
        /// <summary>
        /// The reverse of ReplaceField: it pushes the current field value to the manager for the
        /// same slot mapping. An out-of-range index throws in the same way.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int index) { int i = index - OpenAccessEnhancedInheritedFieldCount; switch (i) { case 0: this.OpenAccessEnhancedStateManager.providedStringField(this, index, this.regionDescription); break; case 1: this.OpenAccessEnhancedStateManager.providedIntField(this, index, this.regionID); break; case 2: this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.territories); break; default: throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)"); } }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyField(int index) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedPreSerialize() { if (this.OpenAccessEnhancedStateManager == null) return; this.OpenAccessEnhancedStateManager.preSerialize(this); }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags() { if (this.OpenAccessEnhancedStateManager == null) return; OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.replacingFlags(this); }
        /// <summary>
        /// Applies ReplaceField to each index in order. A null array throws NullReferenceException,
        /// and an invalid index stops the loop partway, leaving earlier slots already replaced.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedReplaceFields(int[] items) { for(int i = 0; i<items.Length; i++) this.OpenAccessEnhancedReplaceField(items[i]); }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedProvideFields(int[] items) { for(int i = 0; i<items.Length; i++) this.OpenAccessEnhancedProvideField(items[i]); }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedCopyFields(object obj, int[] items) { }
        /// <summary>
        /// Registers the fields in the exact order that defines slots 0 to 2, using reflection on
        /// the private names. Renaming or reordering a field here, or in the switches, would break
        /// the slot mapping. A prototype instance is passed along with the registration.
        /// </summary>
        static Region() { OpenAccessEnhancedSlotCount = 3; Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(DataLayer.Region), new System.Reflection.FieldInfo[]{typeof(DataLayer.Region).GetField("regionDescription", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),typeof(DataLayer.Region).GetField("regionID", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic),typeof(DataLayer.Region).GetField("territories", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)}, null, new Region()); }
        /// <summary>
        /// OpenAccessEnhancedInheritedFieldCount is never assigned in this class, so it stays 0.
        /// The result is therefore 3 + 0 = 3.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() { return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount; }
        private static readonly int OpenAccessEnhancedInheritedFieldCount; private static readonly int OpenAccessEnhancedSlotCount; 
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldSupplier fs, object oid) { }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object obj) { Telerik.OpenAccess.RT.OID.IntIdentity result = (Telerik.OpenAccess.RT.OID.IntIdentity)obj;throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");}
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.SPI.dataobjects.ObjectIdFieldConsumer fc, object oid) { }
        /// <summary>
        /// Reads the integer key out of the identity and writes it straight into regionID,
        /// bypassing the manager. A non-IntIdentity argument fails the cast with
        /// InvalidCastException.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object obj) { Telerik.OpenAccess.RT.OID.IntIdentity result = (Telerik.OpenAccess.RT.OID.IntIdentity)obj; this.regionID = result.getKey(); }
        /// <summary>
        /// Wraps the current regionID with the Region type. For example, a region with ID 4 yields
        /// an identity whose key is 4.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance() { return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(DataLayer.Region), this.regionID); }
        /// <summary>
        /// Builds the identity from its string form instead of from the field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance(string str) { return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(DataLayer.Region), str); }
        /// <summary>
        /// The manager must be attached before ReplaceFlags, because ReplaceFlags returns early
        /// with no manager and would leave flags at 0. Only after that is the key copied from oid
        /// into regionID.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid)
        { Region result = new DataLayer.Region(); result.OpenAccessEnhancedReplaceStateManager(sm); result.OpenAccessEnhancedReplaceFlags(); result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(oid); return result; }
        /// <summary>
        /// Same sequence without an identity, so regionID keeps its default of 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
        { Region result = new DataLayer.Region(); result.OpenAccessEnhancedReplaceStateManager(sm); result.OpenAccessEnhancedReplaceFlags(); return result; }
        /// <summary>
        /// Calls PreSerialize on the manager first, then makes a shallow copy. The clone shares the
        /// same territories list reference as the original. It is detached by nulling its manager,
        /// and flags of 1 make its getters fall back to the copied fields.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected virtual object OpenAccessEnhancedMemberwiseClone()
        { this.OpenAccessEnhancedPreSerialize(); Region clone = (Region)this.MemberwiseClone(); clone.OpenAccessEnhancedFlags = 1; clone.OpenAccessEnhancedStateManager = null; return clone; }
    }
}
