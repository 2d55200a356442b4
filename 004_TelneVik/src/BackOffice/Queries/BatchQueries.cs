/*
 * Runs two read-only Dapper queries, each on a new connection made from the configured connection
 * string. Dapper binds the Filter's Currency property as a named parameter. Get maps rows of one
 * stored query text to Item records. AnyBatchsWithDiffPriceQuery counts the rows of another stored
 * query text and reports whether there are any.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using TelneVik.Framework.Configuration;
using TelneVik.BackOffice.Properties;

namespace TelneVik.BackOffice.Queries
{
    public static class BatchQueries
    {
        public static List<Item> Get(Filter filter)
        {
            var connection = new SqlConnection(SettingManager.ConnectionString);

            try
            {
                return connection.Query<Item>(Resources.GetDocBatchsWithDiffPriceQuery, filter).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static bool AnyBatchsWithDiffPriceQuery(Filter filter)
        {
            var connection = new SqlConnection(SettingManager.ConnectionString);

            try
            {
                // The stored query becomes a derived table, so the server counts its rows without
                // returning them. SQL Server requires the alias items on a derived table.
                var sql = $"SELECT COUNT(*) FROM ({Resources.GetBatchsWithDiffPriceQuery}) items";
                return connection.ExecuteScalar<int>(sql, filter) > 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public class Filter
        {
            public string Currency { get; set; }
        }

        public class Item
        {
            public int DocBatchId { get; set; }
            public decimal? SellPrice { get; set; }
        }
    }
}
