/*
 * Lists paid cheques with their payment totals, either for a single cheque or filtered by
 * customer, cashier, session or date. Load builds one SQL statement that left-joins a grouped
 * subquery from GetPayments for each payment type. GetFilters then appends the WHERE conditions.
 * The Params object is passed to Dapper as the parameter source, so its property names must match
 * the @ names used in the filters.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Collections.Generic;
using Dapper;
using TelneVik.Data.Models;
using System.Configuration;

namespace TelneVik.Tradepoint.Queries
{
    public static class ChequeQueries
    {
        /// <summary>
        /// Only the fields GetFilters chooses are used as filters, so a set field may still be
        /// ignored.
        /// </summary>
        public class Params
        {
            public int? ChequeId { get; set; }

            public int? CashierId { get; set; }

            public int? SessionId { get; set; }

            public int? CustomerId { get; set; }

            public DateTime? DateFrom { get; set; }

            public DateTime? DateTo { get; set; }

            public bool OnlyDebtors { get; set; }
        }

        public static List<Cheque> Load(Params req)
        {
            var con = new SqlConnection(Framework.Configuration.SettingManager.ConnectionString);

            try
            {
                string chequeIdFilter = GetFilters(req);

                // A cheque with no payment of some type gets NULL in that amount column, not zero.
                // The inner join to Sessions drops cheques without a session. Synced is 1 whenever
                // SyncTime is set.
                string q = @"
                 SELECT     cheque.Id AS ChequeID
                            ,customer.Name AS Customer
                            ,customer.ID as CustomerID
                            ,discount.Amount AS Discount
                            ,atm.Amount AS ATM
                            ,cash.Amount AS Cash
                            ,anotherPayment.Amount AS AnotherPayment
                            ,bonus.Amount AS Bonus
                            ,debt.Amount AS Debt
                            ,cheque.CreatedDate AS Date
                            ,cheque.ModifiedDate AS ModifiedDate
                            ,session.Id AS SessionID
                            ,closedBy.Name AS UserName
                            ,ISNULL(cheque.OFDRegistered, 0) AS OFDRegistered
                            ,cheque.Notes AS Notes
                            ,(CASE WHEN cheque.SyncTime IS NOT NULL THEN 1 ELSE 0 END) AS Synced

                 FROM       Cheques cheque

                 LEFT JOIN  Customers customer
                 ON         cheque.CustomerID = customer.ID

                 JOIN       Sessions session
                 ON         cheque.SessionId = session.Id

                 LEFT JOIN  (" + GetPayments(PaymentType.Discount) + @") discount
                 ON         cheque.Id = discount.ChequeId

                 LEFT JOIN  (" + GetPayments(PaymentType.Atm) + @") atm
                 ON         cheque.Id = atm.ChequeId

                 LEFT JOIN  (" + GetPayments(PaymentType.Cash) + @") cash
                 ON         cheque.Id = cash.ChequeId

                 LEFT JOIN  (" + GetPayments(PaymentType.AnotherPayment) + @") anotherPayment
                 ON         cheque.Id = anotherPayment.ChequeId

                 LEFT JOIN  (" + GetPayments(PaymentType.Bonus) + @") bonus
                 ON         cheque.Id = bonus.ChequeId

                 LEFT JOIN  (" + GetPayments(PaymentType.Debt) + @") debt
                 ON         cheque.Id = debt.ChequeId

                 LEFT JOIN  Users closedBy
                 ON         cheque.ModifiedUserID = closedBy.Id

                 WHERE      cheque.IsPaid = 1
                            " + chequeIdFilter + @"

                 ORDER BY   cheque.CreatedDate DESC
                 ";

                return con.Query<Cheque>(q, req).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Filters are checked in a fixed priority order. A ChequeId ignores everything else.
        /// OnlyDebtors keeps the customer filter but skips cashier, session and dates. A SessionId
        /// skips the dates. DateFrom is exclusive and DateTo inclusive. The debt.Amount test works
        /// only because Load joins the debt subquery under that alias.
        /// </summary>
        static string GetFilters(Params req)
        {
            if (req.ChequeId != null)
                return "AND cheque.Id = @ChequeId";

            string result = "";

            if (req.CustomerId != null)
                result += " AND customer.Id = @CustomerId";

            if (req.OnlyDebtors)
            {
                result += " AND debt.Amount > 0";
                return result;
            }

            if (req.CashierId != null)
                result += " AND session.CashierId = @CashierId";

            if (req.SessionId != null)
            {
                result += " AND session.Id = @SessionId";
                return result;
            }

            if (req.DateFrom != null)
                result += " AND cheque.CreatedDate > @DateFrom";

            if (req.DateTo != null)
                result += " AND cheque.CreatedDate <= @DateTo";

            return result;
        }

        /// <summary>
        /// The enum's integer value is written into the SQL text. Each returned row holds one
        /// cheque's summed Price for that payment type.
        /// </summary>
        public static string GetPayments(PaymentType type)
        {
            return @"
                SELECT      ChequeId
                            ,SUM(Price) AS Amount
                FROM        ChequePayments 
                WHERE       TypeId = " + (int)type + @"
                GROUP BY    ChequeId
                ";
        }
    }
}
