/*
 * Finds document batches for a barcode with a stored query text. The Filter hands the query two
 * parameters: the raw barcode text and an integer product code parsed from it.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;
using Dapper;
using TelneVik.BackOffice.Properties;
using TelneVik.Data.Models;
using TelneVik.Framework.Configuration;

namespace TelneVik.BackOffice.Queries
{
    public static class GetBatchesByBarcode
    {
        public static List<DocBatch> Get(Filter filter)
        {
            var connection = new SqlConnection(SettingManager.ConnectionString);

            try
            {
                return connection.Query<DocBatch>(Resources.GetBatchesByBarcode, filter).ToList(); ;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public class Filter
        {
            public Filter(string barcode)
            {
                Barcode = barcode;

                int intValue;
                // ProductCode stays 0 when parsing fails, as with "12ab", null, or anything above
                // 2147483647. Leading zeros are dropped, so "00123" gives 123.
                if (int.TryParse(barcode, out intValue))
                {
                    ProductCode = intValue;
                }

            }

            public string Barcode { get; set; }

            public int ProductCode { get; set; }
        }
    }
}
