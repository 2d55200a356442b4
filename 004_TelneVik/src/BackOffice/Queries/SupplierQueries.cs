/*
 * Computes one supplier's balance in a single SQL Server query run through Dapper.
 */
using System;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using TelneVik.Framework.Configuration;

namespace TelneVik.BackOffice.Queries
{
    public static class SupplierQueries
    {
        public static decimal GetBalance(int supplierId)
        {
            var connection = new SqlConnection(SettingManager.ConnectionString);

            try
            {
                // Balance starts with the BasePrice times Quantity of activated type 1 documents.
                // It subtracts the same sum for activated type 8 documents and then the active
                // payments. ISNULL turns each empty sum into 0, so 500, nothing and 200 give 500 -
                // 0 - 200 = 300.
                var sql = @"
SELECT ISNULL((SELECT	SUM(batch.BasePrice * batch.Quantity)
		   FROM		DocumentBatchs batch
		   JOIN		Documents doc ON batch.DocumentID = doc.ID
		   WHERE	doc.SupplierID = supplier.ID AND 
					doc.TypeID = 1 AND
					doc.ActivationDate IS NOT NULL), 0)
		  -
		  ISNULL((SELECT	SUM(batch.BasePrice * batch.Quantity)
		   FROM		DocumentBatchs batch
		   JOIN		Documents doc ON batch.DocumentID = doc.ID
		   WHERE	doc.SupplierID = supplier.ID AND 
					doc.TypeID = 8 AND
					doc.ActivationDate IS NOT NULL), 0)
		  -
		  ISNULL((SELECT	SUM(payment.AmountInDefaultCurrency)
		   FROM		Payments payment
		   WHERE	payment.ContractorID = supplier.ID AND 
					payment.IsActive = 1), 0) AS [Balance]
FROM	Suppliers supplier
WHERE	supplier.ID = @SupplierId
";

                // FirstOrDefault gives 0 when no supplier has this ID, because the query then
                // returns no row.
                return connection.Query<decimal>(sql, new { SupplierId = supplierId}).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
