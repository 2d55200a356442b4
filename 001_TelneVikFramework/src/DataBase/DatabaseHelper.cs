using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;

namespace TelneVik.Framework.DataBase
{
    /// <summary>
    /// Writes straight to a table by primary key, without loading the row into the context.
    /// </summary>
    public static class DatabaseHelper
    {
        /// <summary>
        /// Deletes the row at once; changes pending in the context are not submitted.
        /// </summary>
        public static int DeleteByPK<TEntity, TKey>(TKey pk, DataContext context) where TEntity : class
        {
            MetaTable table = context.Mapping.GetTable(typeof(TEntity));
            return context.ExecuteCommand(string.Format("DELETE FROM {0} WHERE {1} = {{0}}", table.TableName, KeyColumn(table)), pk);
        }

        /// <summary>
        /// Sets the given properties (by property name) of the row at once.
        /// </summary>
        public static int UpdateByPK_Value<TEntity, TKey>(TKey pk, DataContext context, Dictionary<string, object> values) where TEntity : class
        {
            MetaTable table = context.Mapping.GetTable(typeof(TEntity));
            var columns = values.Keys.Select((name, i) => string.Format("[{0}] = {{{1}}}", table.RowType.PersistentDataMembers.First(m => m.Name == name).MappedName, i));
            var args = values.Values.Concat(new object[] { pk }).ToArray();
            return context.ExecuteCommand(string.Format("UPDATE {0} SET {1} WHERE {2} = {{{3}}}", table.TableName, string.Join(", ", columns), KeyColumn(table), values.Count), args);
        }

        private static string KeyColumn(MetaTable table)
        {
            return "[" + table.RowType.IdentityMembers.Single().MappedName + "]";
        }
    }
}
