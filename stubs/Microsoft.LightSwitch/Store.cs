// Stand-in for SQL Server, the database that the application's Entity Framework context is made
// for (no served package gives Entity Framework 4 a database here): an in-memory table per entity
// set, for the life of the process. Entity Framework's own SQL path is not used.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Reflection;
using Microsoft.LightSwitch.Internal;

namespace Microsoft.LightSwitch.ServerGenerated.Implementation
{
    internal static class Store
    {
        private sealed class Table
        {
            public Type Type;
            public int LastKey;
            public readonly Dictionary<int, Dictionary<string, object>> Rows = new Dictionary<int, Dictionary<string, object>>();
        }

        private static readonly Dictionary<string, Table> s_tables = new Dictionary<string, Table>();

        /// <summary>
        /// Assigns the next key of its set to each added row, accepts the context's changes (which fixes
        /// up foreign keys), then writes the added and modified rows and removes the deleted ones.
        /// </summary>
        internal static void Save(ObjectContext context)
        {
            lock (s_tables)
            {
                List<ObjectStateEntry> added = Entries(context, EntityState.Added);
                List<ObjectStateEntry> written = added.Concat(Entries(context, EntityState.Modified)).ToList();
                List<ObjectStateEntry> deleted = Entries(context, EntityState.Deleted);
                List<Tuple<Table, object>> writtenRows = written.Select(e => Tuple.Create(TableOf(e.EntitySet.Name, e.Entity.GetType()), e.Entity)).ToList();
                List<Tuple<Table, int>> deletedRows = deleted.Select(e => Tuple.Create(TableOf(e.EntitySet.Name, e.Entity.GetType()), (int)e.EntityKey.EntityKeyValues[0].Value)).ToList();
                foreach (ObjectStateEntry entry in added)
                {
                    KeyProperty(entry.Entity.GetType()).SetValue(entry.Entity, ++TableOf(entry.EntitySet.Name, entry.Entity.GetType()).LastKey, null);
                }
                context.AcceptAllChanges();
                foreach (Tuple<Table, object> row in writtenRows)
                {
                    row.Item1.Rows[(int)KeyProperty(row.Item1.Type).GetValue(row.Item2, null)] = ScalarProperties(row.Item1.Type).ToDictionary(p => p.Name, p => p.GetValue(row.Item2, null));
                }
                foreach (Tuple<Table, int> row in deletedRows)
                {
                    row.Item1.Rows.Remove(row.Item2);
                }
            }
        }

        /// <summary>
        /// Attaches to the implementation's context the stored rows of every set that it does not hold
        /// yet (so relationships fix up both ways), and returns the named set's rows as the context holds them.
        /// </summary>
        internal static List<object> Load(IDataServiceImplementation implementation, string entitySetName)
        {
            ObjectContext context = implementation.ObjectContext;
            List<object> result = new List<object>();
            lock (s_tables)
            {
                foreach (KeyValuePair<string, Table> table in s_tables)
                {
                    string keyName = KeyProperty(table.Value.Type).Name;
                    foreach (KeyValuePair<int, Dictionary<string, object>> row in table.Value.Rows)
                    {
                        ObjectStateEntry entry;
                        object entity;
                        if (context.ObjectStateManager.TryGetObjectStateEntry(new EntityKey(context.DefaultContainerName + "." + table.Key, keyName, row.Key), out entry))
                        {
                            entity = entry.State == EntityState.Deleted ? null : entry.Entity;
                        }
                        else
                        {
                            entity = implementation.CreateObject(table.Value.Type);
                            foreach (KeyValuePair<string, object> value in row.Value)
                            {
                                table.Value.Type.GetProperty(value.Key).SetValue(entity, value.Value, null);
                            }
                            context.AttachTo(table.Key, entity);
                        }
                        if (entity != null && table.Key == entitySetName)
                        {
                            result.Add(entity);
                        }
                    }
                }
            }
            return result;
        }

        private static List<ObjectStateEntry> Entries(ObjectContext context, EntityState state)
        {
            return context.ObjectStateManager.GetObjectStateEntries(state).Where(e => !e.IsRelationship).ToList();
        }

        private static Table TableOf(string entitySetName, Type type)
        {
            Table table;
            if (!s_tables.TryGetValue(entitySetName, out table))
            {
                s_tables.Add(entitySetName, table = new Table { Type = type });
            }
            return table;
        }

        private static IEnumerable<PropertyInfo> ScalarProperties(Type type)
        {
            return type.GetProperties().Where(p => p.IsDefined(typeof(EdmScalarPropertyAttribute), false));
        }

        private static PropertyInfo KeyProperty(Type type)
        {
            return ScalarProperties(type).Single(p => ((EdmScalarPropertyAttribute)p.GetCustomAttributes(typeof(EdmScalarPropertyAttribute), false)[0]).EntityKeyProperty);
        }
    }
}
