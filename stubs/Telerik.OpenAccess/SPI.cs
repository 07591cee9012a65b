// Stand-in for the Telerik OpenAccess runtime: the persistence protocol types that the
// enhanced entity classes implement and call, with only the members that they use.
namespace Telerik.OpenAccess.SPI
{
    /// <summary>
    /// What manages persistent objects; the OpenAccessContext that loaded them.
    /// </summary>
    public interface IPersistenceManager
    {
    }
}

namespace Telerik.OpenAccess.SPI.dataobjects
{
    /// <summary>
    /// An enhanced entity class: the members that the stand-in calls on it.
    /// </summary>
    public interface PersistenceCapable
    {
        PersistenceCapable OpenAccessEnhancedNewInstance(StateManager sm, object oid);

        object OpenAccessEnhancedNewObjectIdInstance(string str);

        void OpenAccessEnhancedReplaceField(int index);

        void OpenAccessEnhancedReplaceFields(int[] items);

        void OpenAccessEnhancedProvideFields(int[] items);
    }

    /// <summary>
    /// Mediates the field access of the enhanced entities; the field numbers are positions in
    /// the field list given to PersistentClassesRegistry.RegisterType.
    /// </summary>
    public interface StateManager
    {
        short replacingFlags(PersistenceCapable pc);

        StateManager replacingStateManager(PersistenceCapable pc, StateManager sm);

        bool isLoaded(PersistenceCapable pc, int field);

        bool isPersistent(PersistenceCapable pc);

        bool isTransactional(PersistenceCapable pc);

        bool isNew(PersistenceCapable pc);

        bool isDeleted(PersistenceCapable pc);

        bool isDirty(PersistenceCapable pc, string fieldName);

        void makeDirty(PersistenceCapable pc, string fieldName);

        IPersistenceManager GetPersistenceManager(PersistenceCapable pc);

        object getObjectId(PersistenceCapable pc);

        object getTransactionalObjectId(PersistenceCapable pc);

        void preSerialize(PersistenceCapable pc);

        bool getBooleanField(PersistenceCapable pc, int field, bool currentValue);

        short getShortField(PersistenceCapable pc, int field, short currentValue);

        int getIntField(PersistenceCapable pc, int field, int currentValue);

        float getFloatField(PersistenceCapable pc, int field, float currentValue);

        decimal getDecimalField(PersistenceCapable pc, int field, decimal currentValue);

        string getStringField(PersistenceCapable pc, int field, string currentValue);

        object getObjectField(PersistenceCapable pc, int field, object currentValue);

        void setBooleanField(PersistenceCapable pc, int field, bool currentValue, bool newValue);

        void setShortField(PersistenceCapable pc, int field, short currentValue, short newValue);

        void setIntField(PersistenceCapable pc, int field, int currentValue, int newValue);

        void setFloatField(PersistenceCapable pc, int field, float currentValue, float newValue);

        void setDecimalField(PersistenceCapable pc, int field, decimal currentValue, decimal newValue);

        void setStringField(PersistenceCapable pc, int field, string currentValue, string newValue);

        void setObjectField(PersistenceCapable pc, int field, object currentValue, object newValue);

        bool replacingBooleanField(PersistenceCapable pc, int field);

        short replacingShortField(PersistenceCapable pc, int field);

        int replacingIntField(PersistenceCapable pc, int field);

        float replacingFloatField(PersistenceCapable pc, int field);

        decimal replacingDecimalField(PersistenceCapable pc, int field);

        string replacingStringField(PersistenceCapable pc, int field);

        object replacingObjectField(PersistenceCapable pc, int field);

        void providedBooleanField(PersistenceCapable pc, int field, bool currentValue);

        void providedShortField(PersistenceCapable pc, int field, short currentValue);

        void providedIntField(PersistenceCapable pc, int field, int currentValue);

        void providedFloatField(PersistenceCapable pc, int field, float currentValue);

        void providedDecimalField(PersistenceCapable pc, int field, decimal currentValue);

        void providedStringField(PersistenceCapable pc, int field, string currentValue);

        void providedObjectField(PersistenceCapable pc, int field, object currentValue);
    }

    /// <summary>
    /// Parameter type of OpenAccessEnhancedCopyKeyFieldsToObjectId; nothing calls through it.
    /// </summary>
    public interface ObjectIdFieldSupplier
    {
    }

    /// <summary>
    /// Parameter type of OpenAccessEnhancedCopyKeyFieldsFromObjectId; nothing calls through it.
    /// </summary>
    public interface ObjectIdFieldConsumer
    {
    }
}
