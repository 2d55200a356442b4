/*
 * Runs a stored SQL query for debt repayments with Dapper over the LINQ data context's connection,
 * passing the filter as parameters, and keeps the resulting rows in Payments. LoadPayments must be
 * called before Payments is read, and on any failure the exception is logged and Payments becomes
 * null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TelneVik.Data;
using Dapper;
using System.Data.Linq;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using TelneVik.Tradepoint;

namespace TelneVik.Tradepoint.Reports.DebtRepayments
{
    public class DebtRepaymentReport
    {
        public List<Payment> Payments { get; set; }

        public void LoadPayments(Filter filter)
        {
            Payments = GetPayments(filter);
        }

        /// <summary>
        /// Gets the payments.
        /// </summary>
        private List<Payment> GetPayments(Filter filter)
        {
            try
            {
                dboDataContext linq = Program.GetDboDataContext();
                string sql = Properties.Resources.DebtRepaymentReport;
                // Dapper sends each filter property as a parameter of the same name, with null
                // values sent as database nulls, and maps result columns to Payment properties by
                // name.
                return linq.Connection.Query<Payment>(sql, filter).ToList();
            }
            catch (Exception x)
            {
                TelneVik.Framework.Logger.LogException(x);
                // A failed query yields null, while a query with no matching rows yields an empty
                // list, so callers must tell the two apart.
                return null;
            }
        }

        public class Filter
        {
            public DateTime? DateFrom { get; set; }
            public DateTime? DateTo { get; set; }
            public int? SessionId { get; set; }
            public int? CustomerId { get; set; }
        }

        public class Payment
        {
            /// <summary>
            /// DisplayName and DisplayFormat set the column headers and value formats that
            /// data-bound views show for these rows.
            /// </summary>
            [DisplayName("Номер чека")]
            public int ChequeNumber { get; set; }

            [DisplayName("Дата чека")]
            [DisplayFormat(DataFormatString = "{0:dd.MM.yyyy HH:mm}")]
            public DateTime ChequeDate { get; set; }

            [DisplayName("Комментарии")]
            public string ChequeNotes { get; set; }

            [DisplayName("Клиент")]
            public string Customer { get; set; }

            [DisplayName("Дата и время платежа")]
            [DisplayFormat(DataFormatString = "{0:dd.MM.yyyy HH:mm}")]
            public DateTime PaymentDate { get; set; }

            [DisplayName("Тип")]
            public string TypeName { get; set; }

            /// <summary>
            /// Under the invariant culture 1234.5 shows as 1,234.5, and a zero amount shows as an
            /// empty string.
            /// </summary>
            [DisplayName("Сумма платежа")]
            [DisplayFormat(DataFormatString = "{0:#,#.##}")]
            public decimal Amount { get; set; }

            [DisplayName("Сумма платежа в валюте")]
            public string AmountInCurrency { get; set; }

        }
    }
}
