// Stand-in for the Dynamics 365 host: table and field ids by name, field types, and the in-memory database of a session.
namespace Microsoft.Dynamics.Ax.Xpp
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;

    public static class TableDict
    {
        private static readonly Dictionary<string, int> tableIds = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        private static readonly Dictionary<int, string> tableNames = new Dictionary<int, string>();
        private static readonly Dictionary<int, Dictionary<string, int>> fieldIds = new Dictionary<int, Dictionary<string, int>>();
        private static readonly Dictionary<(int, int), string> fieldNames = new Dictionary<(int, int), string>();
        private static readonly Dictionary<(int, int), Type> fieldTypes = new Dictionary<(int, int), Type>();
        private static readonly Dictionary<string, Type> types = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
        private static readonly Dictionary<string, int> classIds = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

        public static int TableId(string name)
        {
            lock (tableIds)
            {
                if (!tableIds.TryGetValue(name, out int id))
                {
                    // Ids are handed out in the order the names are first asked for, so a table's
                    // id can differ between runs, unlike the fixed ids that the application
                    // metadata gives tables.
                    id = 10000 + tableIds.Count;
                    tableIds[name] = id;
                    tableNames[id] = name;
                }
                return id;
            }
        }

        public static int ClassId(string name)
        {
            lock (classIds)
            {
                if (!classIds.TryGetValue(name, out int id))
                {
                    // Class ids, like table ids here, follow the order of first request rather
                    // than the metadata.
                    id = 50000 + classIds.Count;
                    classIds[name] = id;
                }
                return id;
            }
        }

        public static string TableName(int tableId)
        {
            lock (tableIds)
            {
                return tableNames.TryGetValue(tableId, out string name) ? name : "";
            }
        }

        /// <summary>Finds an application type by name (tables, classes, enums, forms) in the loaded assemblies.</summary>
        public static Type FindType(string name, string ns = "Dynamics.AX.Application")
        {
            lock (types)
            {
                string key = ns + "." + name;
                if (types.TryGetValue(key, out Type found))
                {
                    return found;
                }
                foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    if (assembly.IsDynamic || !(assembly.GetName().Name.StartsWith("Dynamics.AX")))
                    {
                        continue;
                    }
                    found = assembly.GetType(key, false, true);
                    if (found != null)
                    {
                        types[key] = found;
                        return found;
                    }
                }
                return null;
            }
        }

        public static Type TableType(int tableId)
        {
            Type type = FindType(TableName(tableId));
            return type != null && typeof(Common).IsAssignableFrom(type) ? type : typeof(Common);
        }

        public static Common MakeRecord(int tableId)
        {
            Type type = TableType(tableId);
            return type == typeof(Common) ? new Common(tableId) : (Common)Activator.CreateInstance(type);
        }

        /// <summary>The field's id, 0 when the table has no such field.</summary>
        public static int FieldId(int tableId, string name)
        {
            lock (fieldIds)
            {
                if (!fieldIds.TryGetValue(tableId, out Dictionary<string, int> ids))
                {
                    fieldIds[tableId] = ids = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
                }
                if (ids.TryGetValue(name, out int id))
                {
                    return id;
                }
                Type type = LookupType(tableId, name, out string realName);
                if (type == null)
                {
                    return 0;
                }
                // Field ids count up from 1 for each table in the order of first lookup, not as
                // the ids in the table's metadata.
                id = ids.Count + 1;
                ids[name] = id;
                fieldNames[(tableId, id)] = realName;
                fieldTypes[(tableId, id)] = type;
                return id;
            }
        }

        public static string FieldName(int tableId, int fieldId)
        {
            lock (fieldIds)
            {
                return fieldNames.TryGetValue((tableId, fieldId), out string name) ? name : "";
            }
        }

        public static Type FieldType(int tableId, int fieldId)
        {
            lock (fieldIds)
            {
                if (fieldTypes.TryGetValue((tableId, fieldId), out Type type))
                {
                    return type;
                }
            }
            throw new ArgumentException("No field " + fieldId + " on table " + TableName(tableId));
        }

        public static IEnumerable<int> Fields(int tableId)
        {
            Type table = TableType(tableId);
            foreach (PropertyInfo property in table.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.CanWrite && property.GetIndexParameters().Length == 0 && IsFieldType(property.PropertyType))
                {
                    yield return FieldId(tableId, property.Name);
                }
            }
            string prefix = TableName(tableId) + ".";
            foreach (string key in Metadata.ExtensionFields.Keys.Where(k => k.StartsWith(prefix, StringComparison.OrdinalIgnoreCase)).ToList())
            {
                yield return FieldId(tableId, key.Substring(prefix.Length));
            }
        }

        private static bool IsFieldType(Type type)
        {
            return type.IsValueType || type == typeof(string) || type == typeof(object[]);
        }

        private static Type LookupType(int tableId, string name, out string realName)
        {
            realName = name;
            PropertyInfo property = TableType(tableId).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanWrite && p.GetIndexParameters().Length == 0 && IsFieldType(p.PropertyType) && string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase))
                .OrderBy(p => p.Name == name ? 0 : 1).FirstOrDefault();
            if (property != null)
            {
                realName = property.Name;
                return property.PropertyType;
            }
            if (Metadata.ExtensionFields.TryGetValue(TableName(tableId) + "." + name, out string typeName))
            {
                return TypeFromName(typeName);
            }
            return null;
        }

        public static Type TypeFromName(string typeName)
        {
            switch (typeName.ToLowerInvariant())
            {
                case "string": case "str": return typeof(string);
                case "decimal": case "real": return typeof(decimal);
                case "int": return typeof(int);
                case "long": case "int64": case "recid": return typeof(long);
                case "date": return typeof(AxShared.Date);
                case "utcdatetime": return typeof(AxShared.utcdatetime);
                case "noyes": return typeof(NoYes);
                case "container": return typeof(object[]);
            }
            return FindType(typeName) ?? throw new ArgumentException("Unknown field type " + typeName);
        }

        public static object Default(Type type)
        {
            if (type == typeof(string))
            {
                return "";
            }
            if (type == typeof(object[]))
            {
                return new object[0];
            }
            if (type == typeof(DateTime))
            {
                return Global_utcNull;
            }
            return Activator.CreateInstance(type);
        }

        public static readonly DateTime Global_utcNull = new DateTime(1900, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>Converts a value to the type of a field, as the runtime does on assignment.</summary>
        public static object Convert(object value, Type type)
        {
            if (value == null)
            {
                return Default(type);
            }
            if (type.IsInstanceOfType(value))
            {
                return value;
            }
            if (type.IsEnum)
            {
                return Enum.ToObject(type, System.Convert.ToInt64(value is Enum ? System.Convert.ToInt64(value) : value));
            }
            if (type == typeof(AxShared.Date))
            {
                return value is DateTime dt ? new AxShared.Date(dt) : value;
            }
            if (type == typeof(AxShared.utcdatetime))
            {
                return value is DateTime dt ? new AxShared.utcdatetime(dt) : value;
            }
            if (type == typeof(string))
            {
                return value.ToString();
            }
            if (value is Enum || value is bool)
            {
                value = System.Convert.ToInt64(value);
            }
            return System.Convert.ChangeType(value, type);
        }
    }

    /// <summary>The rows of one table: the session's database, or a temporary instance.</summary>
    public class TableStore
    {
        public List<Dictionary<int, object>> Rows = new List<Dictionary<int, object>>();
    }

    public class Database
    {
        public readonly Dictionary<int, TableStore> Tables = new Dictionary<int, TableStore>();
        public long NextRecId = 5637144576L;
        public int TtsLevel;
        private Dictionary<int, List<Dictionary<int, object>>> snapshot;

        public TableStore Store(int tableId)
        {
            if (!Tables.TryGetValue(tableId, out TableStore store))
            {
                Tables[tableId] = store = new TableStore();
            }
            return store;
        }

        public void TtsBegin()
        {
            if (TtsLevel++ == 0)
            {
                snapshot = Tables.ToDictionary(t => t.Key, t => t.Value.Rows.Select(r => new Dictionary<int, object>(r)).ToList());
            }
        }

        public void TtsCommit()
        {
            if (TtsLevel > 0 && --TtsLevel == 0)
            {
                snapshot = null;
            }
        }

        public void TtsAbort()
        {
            if (snapshot != null)
            {
                foreach (KeyValuePair<int, TableStore> table in Tables)
                {
                    table.Value.Rows = snapshot.TryGetValue(table.Key, out var rows) ? rows : new List<Dictionary<int, object>>();
                }
            }
            snapshot = null;
            TtsLevel = 0;
        }
    }
}
