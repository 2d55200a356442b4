/*
 * Loads sellable stock batches for the sale screen. Load puts a CTE named batches in front of the
 * resource SQL BatchesToModel, so that script must select from batches. LoadByBarcode narrows the
 * batches to one product code or barcode. Both switch their row filter on allowNegativeSales.
 */
using Dapper;
using TelneVik.Data.Models;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace TelneVik.Tradepoint.Queries
{
    public static class BatchesQueries
    {
        private static readonly string BatchesOverSold = Properties.Resources.BatchesOverSold;
        private static readonly string BatchesToModel = Properties.Resources.BatchesToModel;

        public static List<Batch> Load(bool allowNegativeSales)
        {
            try
            {
                var con = new SqlConnection(Framework.Configuration.SettingManager.ConnectionString);
                var sb = new StringBuilder(0);

                // With negative sales the CTE body comes from the BatchesOverSold resource.
                // Otherwise it keeps every batch whose quantity is not zero, including negative
                // ones.
                if (allowNegativeSales)
                    sb.AppendLine($"WITH batches AS ( {BatchesOverSold} )");
                else sb.AppendLine($"WITH batches AS ( SELECT batch.* FROM Batchs batch WHERE batch.CurrentQuantity != 0 )");

                sb.AppendLine(BatchesToModel);

                return con.Query<Batch>(sb.ToString()).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A batch with non-zero stock always gets RN 1. A zero-stock batch is kept only if it is
        /// the newest DocumentBatchID among its product's filtered rows. Example: batch 10 with
        /// quantity 5 and batch 12 with quantity 0 are both kept, but if both are zero only 12 is
        /// kept. Without negative sales only positive quantities pass, so no row is dropped by RN.
        /// </summary>
        public static List<Data.Batch> LoadByBarcode(bool allowNegativeSales, int? plu, string barcode)
        {
            try
            {
                var con = new SqlConnection(Framework.Configuration.SettingManager.ConnectionString);
                var sb = new StringBuilder(@"
SELECT	batch.*
		, CASE WHEN batch.CurrentQuantity != 0
			THEN 1 
			ELSE ROW_NUMBER() OVER(PARTITION BY product.ID order by DocumentBatchID desc) 
		  END AS RN

FROM	Batchs batch

JOIN	Products product ON batch.ProductID = product.ID

WHERE	1 = 1
");

                sb.AppendLine();

                if (allowNegativeSales)
                    sb.AppendLine("AND ( product.IsActive = 1 OR batch.CurrentQuantity != 0 )");
                else sb.AppendLine("AND batch.CurrentQuantity > 0");

                // A PLU takes precedence over the barcode. A barcode also matches as a substring
                // of product.Barcodes, so a short code can match several products.
                if (plu.HasValue)
                    sb.AppendLine("AND product.Code = @PLU");
                else sb.AppendLine("AND ( batch.Barcode = @Barcode OR product.Barcodes LIKE '%' + @Barcode + '%' )");

                var q = new { PLU = plu, Barcode = barcode };

                return con
                    .Query<Data.Batch>(string.Format("SELECT * FROM ({0}) batch WHERE batch.RN = 1", sb), q)
                    .ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
