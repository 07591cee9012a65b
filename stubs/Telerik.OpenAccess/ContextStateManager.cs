// Stand-in for the Telerik OpenAccess runtime: the state manager of one context, which loads,
// records and answers for the enhanced objects that the context read.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.SPI.dataobjects;

namespace Telerik.OpenAccess
{
    internal class ContextStateManager : StateManager
    {
        /// <summary>
        /// The flags given to loaded objects: reads go straight to the field, writes through set*Field.
        /// </summary>
        private const short ReadOk = -1;

        private readonly OpenAccessContext context;

        private readonly Dictionary<PersistenceCapable, ObjectState> states = new Dictionary<PersistenceCapable, ObjectState>();

        public ContextStateManager(OpenAccessContext context)
        {
            this.context = context;
        }

        /// <summary>
        /// Makes the object of a row through the class's prototype, its scalar fields filled and
        /// its relation fields left to load when first read.
        /// </summary>
        public PersistenceCapable Load(PersistentClass enhanced, MappedClass mapped, string key, Dictionary<string, object> row)
        {
            object oid = enhanced.Prototype.OpenAccessEnhancedNewObjectIdInstance(key);
            PersistenceCapable pc = enhanced.Prototype.OpenAccessEnhancedNewInstance(this, oid);
            ObjectState state = new ObjectState(enhanced.Fields, mapped, oid, row);
            this.states.Add(pc, state);
            int[] scalars = Enumerable.Range(0, state.Fields.Length).Where(i => !mapped.Relations.ContainsKey(state.Fields[i].Name)).ToArray();
            foreach (int field in scalars)
            {
                state.Values[field] = this.context.FieldValue(mapped, state.Fields[field], row);
            }
            pc.OpenAccessEnhancedReplaceFields(scalars);
            foreach (int field in scalars)
            {
                state.Loaded[field] = true;
            }
            return pc;
        }

        public short replacingFlags(PersistenceCapable pc)
        {
            return ReadOk;
        }

        public StateManager replacingStateManager(PersistenceCapable pc, StateManager sm)
        {
            if (sm != this)
            {
                this.states.Remove(pc);
            }
            return sm;
        }

        public bool isLoaded(PersistenceCapable pc, int field)
        {
            return this.states[pc].Loaded[field];
        }

        public bool isPersistent(PersistenceCapable pc)
        {
            return this.states.ContainsKey(pc);
        }

        public bool isTransactional(PersistenceCapable pc)
        {
            // the context works in one transaction throughout
            return this.states.ContainsKey(pc);
        }

        /// <summary>
        /// This is always false in this stub. In OpenAccess it is true for an object made
        /// persistent in the current transaction.
        /// </summary>
        public bool isNew(PersistenceCapable pc)
        {
            // the stand-in makes objects only from rows
            return false;
        }

        /// <summary>
        /// This is always false in this stub. In OpenAccess it is true for an object deleted in the
        /// current transaction.
        /// </summary>
        public bool isDeleted(PersistenceCapable pc)
        {
            // the stand-in deletes nothing
            return false;
        }

        public bool isDirty(PersistenceCapable pc, string fieldName)
        {
            ObjectState state = this.states[pc];
            return state.Dirty[state.FieldNumber(fieldName)];
        }

        public void makeDirty(PersistenceCapable pc, string fieldName)
        {
            ObjectState state = this.states[pc];
            state.Dirty[state.FieldNumber(fieldName)] = true;
        }

        public IPersistenceManager GetPersistenceManager(PersistenceCapable pc)
        {
            return this.states.ContainsKey(pc) ? this.context : null;
        }

        public object getObjectId(PersistenceCapable pc)
        {
            return this.states[pc].Oid;
        }

        /// <summary>
        /// The id that the object's key fields hold now.
        /// </summary>
        public object getTransactionalObjectId(PersistenceCapable pc)
        {
            ObjectState state = this.states[pc];
            int[] keyFields = state.Mapped.KeyColumns.Select(column => state.FieldNumber(column)).ToArray();
            pc.OpenAccessEnhancedProvideFields(keyFields);
            return pc.OpenAccessEnhancedNewObjectIdInstance(SqliteRows.KeyText(keyFields.Select(field => state.Values[field])));
        }

        public void preSerialize(PersistenceCapable pc)
        {
            for (int field = 0; field < this.states[pc].Fields.Length; field++)
            {
                Get(pc, field, null);
            }
        }

        public bool getBooleanField(PersistenceCapable pc, int field, bool currentValue) { return (bool)Get(pc, field, currentValue); }

        public short getShortField(PersistenceCapable pc, int field, short currentValue) { return (short)Get(pc, field, currentValue); }

        public int getIntField(PersistenceCapable pc, int field, int currentValue) { return (int)Get(pc, field, currentValue); }

        public float getFloatField(PersistenceCapable pc, int field, float currentValue) { return (float)Get(pc, field, currentValue); }

        public decimal getDecimalField(PersistenceCapable pc, int field, decimal currentValue) { return (decimal)Get(pc, field, currentValue); }

        public string getStringField(PersistenceCapable pc, int field, string currentValue) { return (string)Get(pc, field, currentValue); }

        public object getObjectField(PersistenceCapable pc, int field, object currentValue) { return Get(pc, field, currentValue); }

        public void setBooleanField(PersistenceCapable pc, int field, bool currentValue, bool newValue) { Set(pc, field, newValue); }

        public void setShortField(PersistenceCapable pc, int field, short currentValue, short newValue) { Set(pc, field, newValue); }

        public void setIntField(PersistenceCapable pc, int field, int currentValue, int newValue) { Set(pc, field, newValue); }

        public void setFloatField(PersistenceCapable pc, int field, float currentValue, float newValue) { Set(pc, field, newValue); }

        public void setDecimalField(PersistenceCapable pc, int field, decimal currentValue, decimal newValue) { Set(pc, field, newValue); }

        public void setStringField(PersistenceCapable pc, int field, string currentValue, string newValue) { Set(pc, field, newValue); }

        public void setObjectField(PersistenceCapable pc, int field, object currentValue, object newValue) { Set(pc, field, newValue); }

        public bool replacingBooleanField(PersistenceCapable pc, int field) { return (bool)this.states[pc].Values[field]; }

        public short replacingShortField(PersistenceCapable pc, int field) { return (short)this.states[pc].Values[field]; }

        public int replacingIntField(PersistenceCapable pc, int field) { return (int)this.states[pc].Values[field]; }

        public float replacingFloatField(PersistenceCapable pc, int field) { return (float)this.states[pc].Values[field]; }

        public decimal replacingDecimalField(PersistenceCapable pc, int field) { return (decimal)this.states[pc].Values[field]; }

        public string replacingStringField(PersistenceCapable pc, int field) { return (string)this.states[pc].Values[field]; }

        public object replacingObjectField(PersistenceCapable pc, int field) { return this.states[pc].Values[field]; }

        public void providedBooleanField(PersistenceCapable pc, int field, bool currentValue) { this.states[pc].Values[field] = currentValue; }

        public void providedShortField(PersistenceCapable pc, int field, short currentValue) { this.states[pc].Values[field] = currentValue; }

        public void providedIntField(PersistenceCapable pc, int field, int currentValue) { this.states[pc].Values[field] = currentValue; }

        public void providedFloatField(PersistenceCapable pc, int field, float currentValue) { this.states[pc].Values[field] = currentValue; }

        public void providedDecimalField(PersistenceCapable pc, int field, decimal currentValue) { this.states[pc].Values[field] = currentValue; }

        public void providedStringField(PersistenceCapable pc, int field, string currentValue) { this.states[pc].Values[field] = currentValue; }

        public void providedObjectField(PersistenceCapable pc, int field, object currentValue) { this.states[pc].Values[field] = currentValue; }

        /// <summary>
        /// A field's value, loaded into the object first if it is not loaded yet.
        /// </summary>
        private object Get(PersistenceCapable pc, int field, object currentValue)
        {
            ObjectState state = this.states[pc];
            if (state.Loaded[field])
            {
                return currentValue;
            }
            Replace(pc, field, this.context.FieldValue(state.Mapped, state.Fields[field], state.Row));
            return state.Values[field];
        }

        private void Set(PersistenceCapable pc, int field, object newValue)
        {
            Replace(pc, field, newValue);
            this.states[pc].Dirty[field] = true;
        }

        /// <summary>
        /// Stores a value in the object's field through OpenAccessEnhancedReplaceField.
        /// </summary>
        private void Replace(PersistenceCapable pc, int field, object value)
        {
            ObjectState state = this.states[pc];
            state.Values[field] = value;
            pc.OpenAccessEnhancedReplaceField(field);
            state.Loaded[field] = true;
        }

        private class ObjectState
        {
            public readonly FieldInfo[] Fields;

            public readonly MappedClass Mapped;

            public readonly object Oid;

            public readonly Dictionary<string, object> Row;

            /// <summary>The values handed to and taken from the object, by field number.</summary>
            public readonly object[] Values;

            public readonly bool[] Loaded;

            public readonly bool[] Dirty;

            public ObjectState(FieldInfo[] fields, MappedClass mapped, object oid, Dictionary<string, object> row)
            {
                this.Fields = fields;
                this.Mapped = mapped;
                this.Oid = oid;
                this.Row = row;
                this.Values = new object[fields.Length];
                this.Loaded = new bool[fields.Length];
                this.Dirty = new bool[fields.Length];
            }

            /// <summary>
            /// The number of the field of this name, case ignored.
            /// </summary>
            public int FieldNumber(string name)
            {
                int field = Array.FindIndex(this.Fields, f => string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase));
                if (field < 0)
                {
                    throw new ArgumentException("No persistent field is named " + name + ".", "name");
                }
                return field;
            }
        }
    }
}
