/*
 * Fetches documents with a stored query text. Dapper turns the Filter's type, supplier, date range
 * and search text into named parameters.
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
    public static class DocQueries
    {
        public static List<Doc> Get(Filter filter)
        {
            var connection = new SqlConnection(SettingManager.ConnectionString);

            try
            {
                return connection.Query<Doc>(Resources.GetDocQuery, filter).ToList(); ;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public class Filter
        {
            /// <summary>
            /// Dapper sends this enum as its underlying integer value.
            /// </summary>
            public DocType DocType { get; set; }

            public int? SupplierId { get; set; }

            public DateTime? DateFrom { get; set; }

            public DateTime? DateTo { get; set; }

            public string SearchText { get; set; }
        }
    }
}
