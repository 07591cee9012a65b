/*
 * Defines a persistent territory entity whose five fields are read and written through a
 * per-instance state manager when one is attached, and directly otherwise. The static constructor
 * registers the fields in a fixed slot order. Every accessor, and the replace and provide
 * switches, address a field by that slot number. The public properties delegate to static get and
 * set helpers, which fall back to the plain field when no state manager is attached. The framework
 * attaches a manager, pulls field values into the object or reads them out by slot, and builds
 * string-keyed identities from territoryID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.RT.OID;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.SPI.dataobjects;


namespace DataLayer
{
    /// <summary>
    /// Holds one territory row plus its region reference and employee list; the persistence runtime
    /// talks to it only through the PersistenceCapable members below.
    /// </summary>
    public class Territory : PersistenceCapable
    {
        private string territoryID;
        private string territoryDescription;
        private int regionID;
        private Region region;
        /// <summary>
        /// Offset added to every local slot number; it is never assigned in this class, so it stays
        /// 0 and the global slot equals the local index.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// NonSerialized keeps the manager out of binary serialization, so a deserialized copy
        /// starts detached and uses its fields directly.
        /// </summary>
        [NonSerialized]
        protected StateManager OpenAccessEnhancedStateManager;
        [NonSerialized]
        protected short OpenAccessEnhancedFlags;
        private static readonly int OpenAccessEnhancedSlotCount;
        /// <summary>
        /// Starts as an empty list, so a new, detached territory returns an empty collection rather
        /// than null.
        /// </summary>
        private IList<Employee> employees = new List<Employee>();

        /// <summary>
        /// Builds the slot table once per type; the array index is the slot number hard-coded in
        /// every accessor and in both switch statements, so reordering it means renumbering all of
        /// them.
        /// </summary>
        static Territory()
        {
            OpenAccessEnhancedSlotCount = 5;
            FieldInfo[] fields = new FieldInfo[OpenAccessEnhancedSlotCount];
            fields[0] = typeof(Territory).GetField("employees", BindingFlags.NonPublic | BindingFlags.Instance);
            fields[1] = typeof(Territory).GetField("region", BindingFlags.NonPublic | BindingFlags.Instance);
            fields[2] = typeof(Territory).GetField("regionID", BindingFlags.NonPublic | BindingFlags.Instance);
            fields[3] = typeof(Territory).GetField("territoryDescription", BindingFlags.NonPublic | BindingFlags.Instance);
            fields[4] = typeof(Territory).GetField("territoryID", BindingFlags.NonPublic | BindingFlags.Instance);
            // Registers the type with its field table and a prototype instance; the prototype is
            // what NewInstance is later called on.
            PersistentClassesRegistry.RegisterType(typeof(Territory), fields, null, new Territory());
        }

        public Territory()
        {
        }

        /// <summary>
        /// Reads go straight to the field (see its getter), while writes are reported to the
        /// manager as slot 4 when one is attached.
        /// </summary>
        public virtual string TerritoryID
        {
            get { return OpenAccessEnhancedGetterritoryID(this); }
            set { OpenAccessEnhancedSetterritoryID(this, value); }
        }

        public virtual string TerritoryDescription
        {
            get { return OpenAccessEnhancedGetterritoryDescription(this); }
            set { OpenAccessEnhancedSetterritoryDescription(this, value); }
        }

        public virtual int RegionID
        {
            get { return OpenAccessEnhancedGetregionID(this); }
            set { OpenAccessEnhancedSetregionID(this, value); }
        }

        public virtual Region Region
        {
            get { return OpenAccessEnhancedGetregion(this); }
            set { OpenAccessEnhancedSetregion(this, value); }
        }

        /// <summary>
        /// Read-only here; replacing the whole list is only possible through
        /// OpenAccessEnhancedSetemployees, and callers otherwise mutate the returned list.
        /// </summary>
        public virtual IList<Employee> Employees
        {
            get { return OpenAccessEnhancedGetemployees(this); }
        }

        /// <summary>
        /// Returns the field without consulting the manager or flags, unlike the other getters, so
        /// the key is never lazily loaded.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetterritoryID(Territory territory)
        {
            return territory.territoryID;
        }

        /// <summary>
        /// With a manager, the old and new values are handed to setStringField and the field is not
        /// written here; the manager decides how the field is updated.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetterritoryID(Territory territory, string value)
        {
            StateManager stateManager = territory.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.setStringField(territory, 4 + OpenAccessEnhancedInheritedFieldCount, territory.territoryID, value);
                return;
            }
            territory.territoryID = value;
        }

        /// <summary>
        /// Lazy read: only when flags are positive, a manager exists and slot 3 is not yet loaded
        /// does getStringField supply the value; in every other case the local field is returned as
        /// is.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetterritoryDescription(Territory territory)
        {
            if (territory.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = territory.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // With the inherited count at 0 this is slot 3, matching fields[3] in the
                    // static constructor.
                    int fieldNumber = 3 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(territory, fieldNumber))
                        return stateManager.getStringField(territory, fieldNumber, territory.territoryDescription);
                }
            }
            return territory.territoryDescription;
        }

        /// <summary>
        /// Uses a nonzero test where the getter uses a positive one, so a negative flag value
        /// routes writes through the manager while reads stay local.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetterritoryDescription(Territory territory, string value)
        {
            if (territory.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = territory.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.setStringField(territory, 3 + OpenAccessEnhancedInheritedFieldCount, territory.territoryDescription, value);
                    return;
                }
            }
            territory.territoryDescription = value;
        }

        /// <summary>
        /// Same lazy pattern as the description getter, for the int slot 2; getIntField receives
        /// the current value along with the slot number.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetregionID(Territory territory)
        {
            if (territory.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = territory.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 2 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.isLoaded(territory, fieldNumber))
                        return stateManager.getIntField(territory, fieldNumber, territory.regionID);
                }
            }
            return territory.regionID;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetregionID(Territory territory, int value)
        {
            if (territory.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = territory.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.setIntField(territory, 2 + OpenAccessEnhancedInheritedFieldCount, territory.regionID, value);
                    return;
                }
            }
            territory.regionID = value;
        }

        /// <summary>
        /// Ignores the flags entirely: any attached manager is asked for slot 1 whenever it reports
        /// the slot as not loaded.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Region OpenAccessEnhancedGetregion(Territory territory)
        {
            StateManager stateManager = territory.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.isLoaded(territory, fieldNumber))
                    return (Region)stateManager.getObjectField(territory, fieldNumber, territory.region);
            }
            return territory.region;
        }

        /// <summary>
        /// Hands both the old and new reference to the manager; with no manager the reference is
        /// simply stored.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetregion(Territory territory, Region value)
        {
            StateManager stateManager = territory.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.setObjectField(territory, 1 + OpenAccessEnhancedInheritedFieldCount, territory.region, value);
                return;
            }
            territory.region = value;
        }

        /// <summary>
        /// Same as the region getter, for slot 0; the cast assumes the manager returns an IList of
        /// Employee.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<Employee> OpenAccessEnhancedGetemployees(Territory territory)
        {
            StateManager stateManager = territory.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.isLoaded(territory, fieldNumber))
                    return (IList<Employee>)stateManager.getObjectField(territory, fieldNumber, territory.employees);
            }
            return territory.employees;
        }

        /// <summary>
        /// Only writer of the whole employees list; the public property offers no setter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetemployees(Territory territory, IList<Employee> value)
        {
            StateManager stateManager = territory.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.setObjectField(territory, 0 + OpenAccessEnhancedInheritedFieldCount, territory.employees, value);
                return;
            }
            territory.employees = value;
        }

        /// <summary>
        /// This and the following state queries answer false (or null) for a detached object
        /// instead of throwing, so they can be called on any instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if (OpenAccessEnhancedStateManager == null) return false;
            return OpenAccessEnhancedStateManager.isPersistent(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (OpenAccessEnhancedStateManager == null) return false;
            return OpenAccessEnhancedStateManager.isTransactional(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (OpenAccessEnhancedStateManager == null) return false;
            return OpenAccessEnhancedStateManager.isNew(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager == null) return false;
            return OpenAccessEnhancedStateManager.isDirty(this, fieldName);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (OpenAccessEnhancedStateManager == null) return false;
            return OpenAccessEnhancedStateManager.isDeleted(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager == null) return;
            OpenAccessEnhancedStateManager.makeDirty(this, fieldName);
        }

        /// <summary>
        /// Returns null when detached; otherwise the manager resolves which persistence manager
        /// owns this object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (OpenAccessEnhancedStateManager == null) return null;
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetObjectId()
        {
            if (OpenAccessEnhancedStateManager == null) return null;
            return OpenAccessEnhancedStateManager.getObjectId(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public object OpenAccessEnhancedGetTransactionalObjectId()
        {
            if (OpenAccessEnhancedStateManager == null) return null;
            return OpenAccessEnhancedStateManager.getTransactionalObjectId(this);
        }

        /// <summary>
        /// An existing manager is asked to approve its replacement via replacingStateManager and
        /// its answer is stored; a detached object accepts the new manager directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(StateManager stateManager)
        {
            if (OpenAccessEnhancedStateManager != null)
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.replacingStateManager(this, stateManager);
            else
                OpenAccessEnhancedStateManager = stateManager;
        }

        /// <summary>
        /// Pulls one value from the manager into the field for a global slot number; subtracting
        /// the inherited count maps it back to the local index, e.g. slot 3 becomes
        /// territoryDescription.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Each case writes the backing field directly, bypassing the public setters so the
            // change is not reported back to the manager.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    employees = (IList<Employee>)OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNumber);
                    return;
                case 1:
                    region = (Region)OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNumber);
                    return;
                case 2:
                    regionID = OpenAccessEnhancedStateManager.replacingIntField(this, fieldNumber);
                    return;
                case 3:
                    territoryDescription = OpenAccessEnhancedStateManager.replacingStringField(this, fieldNumber);
                    return;
                case 4:
                    territoryID = OpenAccessEnhancedStateManager.replacingStringField(this, fieldNumber);
                    return;
                // Any slot outside 0 to 4 after the offset, such as 5 or -1, lands here.
                default:
                    throw new MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// Mirror of ReplaceField: hands the current value of one slot to the manager, using the
        /// same slot-to-field mapping.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    OpenAccessEnhancedStateManager.providedObjectField(this, fieldNumber, employees);
                    return;
                case 1:
                    OpenAccessEnhancedStateManager.providedObjectField(this, fieldNumber, region);
                    return;
                case 2:
                    OpenAccessEnhancedStateManager.providedIntField(this, fieldNumber, regionID);
                    return;
                case 3:
                    OpenAccessEnhancedStateManager.providedStringField(this, fieldNumber, territoryDescription);
                    return;
                case 4:
                    OpenAccessEnhancedStateManager.providedStringField(this, fieldNumber, territoryID);
                    return;
                default:
                    throw new MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyField(int fieldNumber)
        {
        }

        /// <summary>
        /// Does nothing when detached; otherwise lets the manager act on the object before it is
        /// copied or serialized.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedPreSerialize()
        {
            if (OpenAccessEnhancedStateManager == null) return;
            OpenAccessEnhancedStateManager.preSerialize(this);
        }

        /// <summary>
        /// Without a manager the flags keep their current value, which is 0 for a fresh instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (OpenAccessEnhancedStateManager == null) return;
            OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.replacingFlags(this);
        }

        /// <summary>
        /// Applies the slots in array order; an invalid number throws partway, leaving earlier
        /// slots already replaced, and an empty array does nothing.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++) OpenAccessEnhancedReplaceField(fieldNumbers[i]);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++) OpenAccessEnhancedProvideField(fieldNumbers[i]);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedCopyFields(object source, int[] fieldNumbers)
        {
        }

        /// <summary>
        /// With five slots and an inherited count of 0 this returns 5.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(ObjectIdFieldSupplier supplier, object objectId)
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(object objectId)
        {
            StringIdentity identity = (StringIdentity)objectId;
            throw new MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(ObjectIdFieldConsumer consumer, object objectId)
        {
        }

        /// <summary>
        /// Restores the primary key from a StringIdentity by writing territoryID directly; any
        /// other id type fails the cast.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(object objectId)
        {
            StringIdentity identity = (StringIdentity)objectId;
            territoryID = identity.getKey();
        }

        /// <summary>
        /// Builds the identity from the current territoryID, so the key must be set before calling;
        /// the overload below takes the key from the caller instead.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance()
        {
            return new StringIdentity(typeof(Territory), territoryID);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object OpenAccessEnhancedNewObjectIdInstance(string key)
        {
            return new StringIdentity(typeof(Territory), key);
        }

        /// <summary>
        /// Order matters: the manager is attached first so ReplaceFlags can read flags from it,
        /// then the key is copied from the id, leaving other fields for the manager to fill.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, object objectId)
        {
            Territory territory = new Territory();
            territory.OpenAccessEnhancedReplaceStateManager(stateManager);
            territory.OpenAccessEnhancedReplaceFlags();
            territory.OpenAccessEnhancedCopyKeyFieldsFromObjectId(objectId);
            return territory;
        }

        /// <summary>
        /// Same as above but leaves territoryID unset, for callers that supply the key later.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            Territory territory = new Territory();
            territory.OpenAccessEnhancedReplaceStateManager(stateManager);
            territory.OpenAccessEnhancedReplaceFlags();
            return territory;
        }

        /// <summary>
        /// Copies the object after letting the manager act, then detaches the copy so its accessors
        /// work on its own fields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected virtual object OpenAccessEnhancedMemberwiseClone()
        {
            OpenAccessEnhancedPreSerialize();
            // MemberwiseClone is shallow, so the clone shares the same employees list and region
            // object as the original.
            Territory clone = (Territory)MemberwiseClone();
            // Flags of 1 mean the clone's getters would consult a manager, but with the manager
            // cleared below they read the local fields.
            clone.OpenAccessEnhancedFlags = 1;
            clone.OpenAccessEnhancedStateManager = null;
            return clone;
        }
    }
}
