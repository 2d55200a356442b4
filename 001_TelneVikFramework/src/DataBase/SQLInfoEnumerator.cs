using System.Collections.Generic;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;

namespace TelneVik.Framework.DataBase
{
    /// <summary>
    /// Lists the SQL Servers of the network and the databases of one server.
    /// </summary>
    public class SQLInfoEnumerator
    {
        public string SQLServer { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }

        /// <summary>
        /// The servers that answer the SQL Server Browser broadcast, as "server\instance".
        /// </summary>
        public string[] EnumerateSQLServers()
        {
            var servers = new List<string>();
            foreach (DataRow row in SqlDataSourceEnumerator.Instance.GetDataSources().Rows)
            {
                string instance = row["InstanceName"] as string;
                servers.Add(string.IsNullOrEmpty(instance) ? (string)row["ServerName"] : row["ServerName"] + "\\" + instance);
            }
            return servers.ToArray();
        }

        /// <summary>
        /// The databases of SQLServer, read from master with the given user.
        /// </summary>
        public string[] EnumerateSQLServersDatabases()
        {
            var builder = new SqlConnectionStringBuilder
            {
                DataSource = SQLServer,
                InitialCatalog = "master",
                UserID = Username,
                Password = Password
            };
            var databases = new List<string>();
            using (var connection = new SqlConnection(builder.ConnectionString))
            using (var command = new SqlCommand("SELECT name FROM sys.databases ORDER BY name", connection))
            {
                connection.Open();
                using (var reader = command.ExecuteReader())
                    while (reader.Read())
                        databases.Add(reader.GetString(0));
            }
            return databases.ToArray();
        }
    }
}
