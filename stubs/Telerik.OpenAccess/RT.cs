// Stand-in for the Telerik OpenAccess runtime: the registry of enhanced classes and the
// single-field object ids that the entity classes build.
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Reflection;
using System.Runtime.CompilerServices;
using Telerik.OpenAccess.SPI.dataobjects;

namespace Telerik.OpenAccess.RT
{
    /// <summary>
    /// Keeps, for each enhanced class, its managed fields (the field number is the position)
    /// and the prototype that makes its instances.
    /// </summary>
    public static class PersistentClassesRegistry
    {
        private static ConcurrentDictionary<Type, PersistentClass> classes = new ConcurrentDictionary<Type, PersistentClass>();

        public static void RegisterType(Type type, FieldInfo[] fields, Type baseType, PersistenceCapable prototype)
        {
            classes[type] = new PersistentClass(fields, prototype);
        }

        /// <summary>
        /// The registration of an enhanced class, or null for a plain one.
        /// </summary>
        internal static PersistentClass Find(Type type)
        {
            // an enhanced class registers itself in its static constructor
            RuntimeHelpers.RunClassConstructor(type.TypeHandle);
            PersistentClass registered;
            classes.TryGetValue(type, out registered);
            return registered;
        }
    }

    internal class PersistentClass
    {
        public readonly FieldInfo[] Fields;

        public readonly PersistenceCapable Prototype;

        public PersistentClass(FieldInfo[] fields, PersistenceCapable prototype)
        {
            this.Fields = fields;
            this.Prototype = prototype;
        }
    }
}

namespace Telerik.OpenAccess.RT.OID
{
    /// <summary>
    /// An object id made of one key field.
    /// </summary>
    public abstract class SingleFieldIdentityBase<T>
    {
        private readonly T key;

        protected SingleFieldIdentityBase(Type targetClass, T key)
        {
            this.key = key;
        }

        public T getKey()
        {
            return this.key;
        }
    }

    public class IntIdentity : SingleFieldIdentityBase<int>
    {
        public IntIdentity(Type targetClass, int key)
            : base(targetClass, key)
        {
        }

        public IntIdentity(Type targetClass, string key)
            : base(targetClass, int.Parse(key, CultureInfo.InvariantCulture))
        {
        }
    }

    public class StringIdentity : SingleFieldIdentityBase<string>
    {
        public StringIdentity(Type targetClass, string key)
            : base(targetClass, key)
        {
        }
    }
}
