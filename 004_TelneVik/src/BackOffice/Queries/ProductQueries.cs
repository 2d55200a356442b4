/*
 * Returns all rows of a stored product query as Reference items. It takes no parameters and uses a
 * new connection from the configured connection string.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using TelneVik.BackOffice.Properties;
using TelneVik.Data.Models;
using TelneVik.Framework.Configuration;

namespace TelneVik.BackOffice.Queries
{
    public static class ProductQueries
    {
        public static List<Reference> Get()
        {
            var connection = new SqlConnection(SettingManager.ConnectionString);

            try
            {
                return connection.Query<Reference>(Resources.GetProducts).ToList(); ;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
