// Stand-in for the Telerik OpenAccess runtime: the context that reads the mapped classes from
// a SQLite database, one object per row and key for the context's life.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using Microsoft.Data.Sqlite;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI;

namespace Telerik.OpenAccess
{
    /// <summary>
    /// Backend settings; the stand-in has none to take.
    /// </summary>
    public class BackendConfiguration
    {
    }

    /// <summary>
    /// Marks a class that is an object id of several key fields.
    /// </summary>
    public interface IObjectId
    {
    }

    public class OpenAccessContext : IPersistenceManager
    {
        private readonly string connectionString;

        private readonly MappingModel mapping;

        private readonly ContextStateManager stateManager;

        private readonly Dictionary<Type, List<object>> sets = new Dictionary<Type, List<object>>();

        private readonly Dictionary<Type, Dictionary<string, object>> objectsByKey = new Dictionary<Type, Dictionary<string, object>>();

        /// <param name="connectionId">The name of a connection string in the config file, or else the connection string itself.</param>
        public OpenAccessContext(string connectionId, BackendConfiguration backendConfiguration, MetadataSource metadataSource)
        {
            ConnectionStringSettings configured = ConfigurationManager.ConnectionStrings[connectionId];
            this.connectionString = configured != null ? configured.ConnectionString : connectionId;
            try
            {
                new SqliteConnectionStringBuilder(this.connectionString);
            }
            catch (ArgumentException e)
            {
                throw new ArgumentException("'" + connectionId + "' names no connection in the config file and is no connection string.", "connectionId", e);
            }
            this.mapping = metadataSource.Mapping;
            this.stateManager = new ContextStateManager(this);
        }

        /// <summary>
        /// Here the query runs over every object of the class already read into memory, unlike
        /// OpenAccess, which translates the LINQ query into SQL for the database.
        /// </summary>
        public IQueryable<T> GetAll<T>()
        {
            Objects(typeof(T));
            return this.sets[typeof(T)].Cast<T>().AsQueryable();
        }

        /// <summary>
        /// The objects of a class by key text, its table read the first time.
        /// </summary>
        internal Dictionary<string, object> Objects(Type type)
        {
            Dictionary<string, object> byKey;
            if (this.objectsByKey.TryGetValue(type, out byKey))
            {
                return byKey;
            }
            MappedClass mapped = this.mapping.For(type);
            PersistentClass enhanced = PersistentClassesRegistry.Find(type);
            FieldInfo[] fields = enhanced != null ? enhanced.Fields : type.GetFields(BindingFlags.Instance | BindingFlags.NonPublic);
            byKey = new Dictionary<string, object>();
            List<object> set = new List<object>();
            this.objectsByKey.Add(type, byKey);
            this.sets.Add(type, set);
            try
            {
                List<Dictionary<string, object>> rows = SqliteRows.Read(this.connectionString, mapped.Table, null, null);
                foreach (Dictionary<string, object> row in rows)
                {
                    string key = SqliteRows.KeyText(mapped.KeyColumns.Select(column => row[column]));
                    object loaded;
                    if (enhanced != null)
                    {
                        loaded = this.stateManager.Load(enhanced, mapped, key, row);
                    }
                    else
                    {
                        loaded = Activator.CreateInstance(type);
                        foreach (FieldInfo field in fields.Where(f => !mapped.Relations.ContainsKey(f.Name)))
                        {
                            field.SetValue(loaded, FieldValue(mapped, field, row));
                        }
                    }
                    byKey.Add(key, loaded);
                    set.Add(loaded);
                }
                if (enhanced == null)
                {
                    // plain classes get their relations as they load, once every object of the class is known
                    for (int i = 0; i < rows.Count; i++)
                    {
                        foreach (FieldInfo field in fields.Where(f => mapped.Relations.ContainsKey(f.Name)))
                        {
                            field.SetValue(set[i], FieldValue(mapped, field, rows[i]));
                        }
                    }
                }
            }
            catch
            {
                // a read that failed is not kept: the class is read anew when next asked for
                this.objectsByKey.Remove(type);
                this.sets.Remove(type);
                throw;
            }
            return byKey;
        }

        /// <summary>
        /// The value of a persistent field for a row: its column's value, or the related object(s).
        /// </summary>
        internal object FieldValue(MappedClass mapped, FieldInfo field, Dictionary<string, object> row)
        {
            MappedRelation relation;
            if (!mapped.Relations.TryGetValue(field.Name, out relation))
            {
                return SqliteRows.ToFieldType(row[field.Name], field.FieldType);
            }
            if (relation.Kind == "reference")
            {
                return row[relation.Column] is DBNull ? null : Objects(field.FieldType)[SqliteRows.KeyText(new object[] { row[relation.Column] })];
            }
            Type elementType = field.FieldType.GetGenericArguments()[0];
            Dictionary<string, object> elements = Objects(elementType);
            IList related = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(elementType));
            MappedClass elementClass = this.mapping.For(elementType);
            bool collection = relation.Kind == "collection";
            string[] elementKey = collection ? elementClass.KeyColumns : new string[] { relation.ElementColumn };
            List<Dictionary<string, object>> rows = SqliteRows.Read(this.connectionString, collection ? elementClass.Table : relation.JoinTable, relation.Column, row[mapped.KeyColumns[0]]);
            foreach (Dictionary<string, object> elementRow in rows)
            {
                related.Add(elements[SqliteRows.KeyText(elementKey.Select(column => elementRow[column]))]);
            }
            return related;
        }
    }
}
