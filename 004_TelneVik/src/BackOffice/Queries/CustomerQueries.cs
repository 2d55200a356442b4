/*
 * Loads customers with two computed columns from correlated subqueries over each customer's
 * cheques. Debt sums one payment type and Bonus nets cashback against another. The Filter is bound
 * through Dapper, so a null CustomerId matches every customer and a value matches one.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using TelneVik.Data.Models;
using TelneVik.Framework.Configuration;

namespace TelneVik.BackOffice.Queries
{
    public static class CustomerQueries
    {
        public static List<Customer> Get(Filter filter)
        {
            var connection = new SqlConnection(SettingManager.ConnectionString);

            try
            {
                var debtQuery = @"
SELECT  SUM(pay.Price)
FROM    ChequePayments pay
JOIN    Cheques cheque ON pay.ChequeID = cheque.ID
WHERE   cheque.CustomerID = cus.ID
        AND pay.TypeID = -1
        AND pay.Price IS NOT NULL
";

                // Each basket's CashBack is scaled by the share of units kept. For Quantity 4 and
                // ReturnQuantity 1, that is CashBack * 3 * 1.0 / 4 = 0.75 of it. The 1.0 stops
                // integer division, and Quantity > 0 keeps the divisor nonzero.
                var bonusSumQuery = @"
SELECT  SUM(basket.CashBack * ((basket.Quantity - basket.ReturnQuantity) * 1.0 / basket.Quantity))
FROM    ChequeBaskets basket
JOIN    Cheques cheque ON basket.ChequeID = cheque.ID
WHERE   cheque.CustomerID = cus.ID
        AND basket.Quantity > 0
        AND basket.CashBack IS NOT NULL
";

                var bonusPaySumQuery = @"
SELECT  SUM(pay.Price)
FROM    ChequePayments pay
JOIN    Cheques cheque ON pay.ChequeID = cheque.ID
WHERE   cheque.CustomerID = cus.ID
        AND pay.TypeID = 3
        AND pay.Price IS NOT NULL
";

                // Debt is NULL for a customer with no matching payments. Bonus wraps both sums in
                // ISNULL, so it is never NULL.
                var sql = $@"
SELECT  *
		, ({debtQuery}) AS Debt
        , ( ISNULL(({bonusSumQuery}), 0) - ISNULL(({bonusPaySumQuery}), 0) ) AS Bonus
FROM    Customers cus
WHERE   @CustomerId IS NULL
        OR cus.ID = @CustomerId";

                return connection.Query<Customer>(sql, filter).ToList(); ;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public class Filter
        {
            public int? CustomerId { get; set; }
        }
    }
}
