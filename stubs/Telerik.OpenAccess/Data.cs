// Stand-in for the Telerik OpenAccess runtime: its database access, on SQLite through
// Microsoft.Data.Sqlite in place of the Northwind SQL Server database.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Microsoft.Data.Sqlite;

namespace Telerik.OpenAccess.Data.Common
{
    internal static class SqliteRows
    {
        /// <summary>
        /// The rows of a table, each by column name with case ignored; with a column given, only
        /// the rows whose column holds the value.
        /// </summary>
        public static List<Dictionary<string, object>> Read(string connectionString, string table, string column, object value)
        {
            List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>();
            using (SqliteConnection connection = new SqliteConnection(connectionString))
            {
                connection.Open();
                SqliteCommand command = connection.CreateCommand();
                command.CommandText = "SELECT * FROM " + Quote(table);
                if (column != null)
                {
                    command.CommandText += " WHERE " + Quote(column) + " = @value";
                    command.Parameters.AddWithValue("@value", value);
                }
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        Dictionary<string, object> row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            row.Add(reader.GetName(i), reader.GetValue(i));
                        }
                        rows.Add(row);
                    }
                }
            }
            return rows;
        }

        /// <summary>
        /// A key as text: the values of its columns or fields joined with '-'.
        /// </summary>
        public static string KeyText(IEnumerable<object> keyValues)
        {
            return string.Join("-", keyValues.Select(value => Convert.ToString(value, CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// A column value as a value of the field's type; NULL gives the type's default.
        /// </summary>
        public static object ToFieldType(object value, Type fieldType)
        {
            if (value is DBNull)
            {
                return fieldType.IsValueType ? Activator.CreateInstance(fieldType) : null;
            }
            Type type = Nullable.GetUnderlyingType(fieldType) ?? fieldType;
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        private static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }
    }
}
