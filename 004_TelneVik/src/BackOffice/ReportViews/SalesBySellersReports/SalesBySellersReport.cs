/*
 * Builds a per-seller sales report for a date range and an optional group. GetReport calls
 * GetItems, which runs an SQL script stored in the project resources over its own SqlConnection
 * and maps the reader rows to Model objects through the data context's Translate. GetReport then
 * totals cheque count, revenue, profit and SKU across all rows and fills each row's average cheque
 * and its share of each total. Filter carries the query inputs, and Model carries both the queried
 * columns and the derived values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Linq;
using TelneVik.BackOffice.Properties;
using TelneVik.Data;
using TelneVik.Framework;
using TelneVik.Framework.Configuration;

namespace TelneVik.BackOffice.ReportViews.SalesBySellersReports
{
    public class SalesBySellersReport
    {
        #region Public Methods

        public List<SalesBySellersReport.Model> GetReport(SalesBySellersReport.Filter filter)
        {
            try
            {
                List<SalesBySellersReport.Model> models = this.GetItems(filter);

                // The totals are summed before the loop because every share in it divides by them.
                var tChequesCount = models.Sum(s => s.ChequesCount);
                var tChequesAmount = models.Sum(s => s.ChequesAmount);
                var tProfit = models.Sum(s => s.Profit);
                var tSKU = models.Sum(s => s.SKU);


                foreach (var item in models)
                {
                    // Average cheque is revenue over cheque count, e.g. 1500 over 3 cheques gives
                    // 500.
                    item.ChequesAvgAmount = item.ChequesAmount / item.ChequesCount;
                    item.ChequesAmountPercentage = item.ChequesAmount / tChequesAmount;
                    // The casts to decimal keep integer division from truncating: 3 cheques of a
                    // total of 12 gives 0.25, where int division would give 0.
                    item.ChequesCountPercentage = (decimal)item.ChequesCount * 1.0m / (decimal)tChequesCount;
                    item.ProfitPercentage = item.Profit / tProfit;
                    item.SKUPercentage = (decimal)item.SKU * 1.0m / (decimal)tSKU;
                }

                return models;

            }
            catch (Exception)
            {
                // A bare throw rethrows with the original stack trace, so this catch changes
                // nothing about the exception.
                throw;
            }
        }

        #endregion

        #region Private Methods

        private List<SalesBySellersReport.Model> GetItems(SalesBySellersReport.Filter filter)
        {
            try
            {
                // The data context is used only for Translate; the query itself runs on a separate
                // connection built from SettingManager.ConnectionString.
                using (dboDataContext dc = Document.Program.GetDboDataContext())
                {
                    string script = Resources.ReportSalesBySellers;

                    using (var conn = new SqlConnection(SettingManager.ConnectionString))
                    {
                        var command = new System.Data.SqlClient.SqlCommand(script, conn);
                        // The timeout is 300 seconds, well above the ADO.NET default of 30.
                        command.CommandTimeout = 300;
                        command.Parameters.Add(new SqlParameter("@dateFrom", SqlDbType.DateTime) { Value = filter.DateFrom });
                        command.Parameters.Add(new SqlParameter("@dateTo", SqlDbType.DateTime) { Value = filter.DateTo });

                        if (filter.GroupId.HasValue)
                        {
                            command.Parameters.Add(new SqlParameter("@groupId", SqlDbType.Int) { Value = filter.GroupId.Value });
                        }
                        else
                        {
                            // When no group is chosen, the parameter is still declared, with an
                            // SQL NULL value, so the script always receives @groupId.
                            command.Parameters.Add(new SqlParameter("@groupId", SqlDbType.Int) { Value = System.DBNull.Value });
                        }

                        conn.Open();
                        var rd = command.ExecuteReader();

                        // Translate maps result columns to Model properties by name, and ToList
                        // reads every row before the using blocks dispose the connection.
                        var model = dc.Translate<SalesBySellersReport.Model>(rd).ToList();
                        return model;
                    }
                }
            }
            catch (Exception exc)
            {
                // Any failure in connecting, querying or mapping is logged, and null is returned
                // instead of an exception.
                Logger.LogException(exc);
                return null;
            }
        }

        #endregion

        #region Nested Type: Filter

        public class Filter
        {
            #region Instance Properties

            public DateTime? DateFrom { get; set; }
            public DateTime? DateTo { get; set; }
            public int? GroupId { get; set; }

            #endregion
        }

        #endregion

        #region Nested Type: Model

        /// <summary>
        /// Seller, ChequesCount, ChequesAmount, Profit and SKU come from the query; the average and
        /// the four percentage properties are assigned afterwards by GetReport. DisplayName sets
        /// each column's caption and DisplayFormat its number format.
        /// </summary>
        public class Model
        {
            #region Instance Properties

            [DisplayName("Продовец")]
            public String Seller { get; set; }

            [DisplayName("Количество продаж")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "{0:#,#}")]
            public Int32 ChequesCount { get; set; }


            /// <summary>
            /// Percentage properties hold fractions such as 0.25; the "p" format multiplies by 100
            /// when displaying.
            /// </summary>
            [DisplayName("Количество продаж, %")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "{0:p}")]
            public decimal ChequesCountPercentage { get; set; }

            [DisplayName("Выручка")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "{0:#,#.##}")]
            public decimal ChequesAmount { get; set; }

            [DisplayName("Выручка, %")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "{0:p}")]
            public decimal ChequesAmountPercentage { get; set; }


            [DisplayName("Средний чек")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "{0:#,#.##}")]
            public decimal ChequesAvgAmount { get; set; }

            [DisplayName("Валовая прибыль")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "{0:#,#.##}")]
            public decimal Profit { get; set; }

            [DisplayName("Валовая прибыль, %")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "{0:p}")]
            public decimal ProfitPercentage { get; set; }


            [DisplayName("SKU")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "{0:#,#}")]
            public Int32 SKU { get; set; }

            [DisplayName("SKU, %")]
            [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "{0:p}")]
            public decimal SKUPercentage { get; set; }

            #endregion
        }

        #endregion
    }
}
