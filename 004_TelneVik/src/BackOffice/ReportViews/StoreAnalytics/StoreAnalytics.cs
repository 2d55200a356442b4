/*
 * Runs a SQL script stored in the project resources against the configured database and turns each
 * result row into a Model, so that callers get the report as a list. GetReport hands the Filter to
 * GetItems, which binds the filter's three values as query parameters and maps the reader through
 * a data context. Model's DisplayName and DisplayFormat attributes carry column captions and
 * number formats for display. Failures inside GetItems are logged and come back as null rather
 * than as an exception.
 */
using TelneVik.Data;
using TelneVik.Framework;
using TelneVik.Framework.Configuration;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Linq;
using Props = TelneVik.BackOffice.Properties;

namespace TelneVik.BackOffice.ReportViews.StoreAnalytics
{
    public class StoreAnalytics
    {
        /// <summary>
        /// Gives the same result as GetItems, so a caller must handle a null list when the query
        /// failed and was logged.
        /// </summary>
        public List<Model> GetReport(Filter filter)
        {
            try
            {
                return GetItems(filter);
            }
            catch(Exception)
            {
                throw;
            }
        }

        List<Model> GetItems(Filter filter)
        {
            try
            {
                // The data context is used only for Translate, which fills Model properties from
                // reader columns of the same name. The SqlConnection is separate, and both are
                // disposed when the block ends.
                using (var context = Document.Program.GetDboDataContext())
                using (var cn = new SqlConnection(SettingManager.ConnectionString))
                {
                    var sql = Props.Resources.StoreAnalytics;
                    var cmd = new SqlCommand(sql, cn);
                    // 300 seconds replaces the SqlCommand default of 30, so a slow report query is
                    // not cancelled early.
                    cmd.CommandTimeout = 300;
                    cmd.Parameters.Add(new SqlParameter("@StockRatioDays", SqlDbType.Int) { Value = filter.StockRatioDays });
                    cmd.Parameters.Add(new SqlParameter("@SalesFromDate", SqlDbType.DateTime) { Value = filter.SalesFromDate });
                    // @GroupId is always added, so the script can rely on the name existing. When
                    // GroupId is null, the script receives NULL.
                    if (filter.GroupId != null)
                    {
                        cmd.Parameters.Add(new SqlParameter("@GroupId", SqlDbType.Int) { Value = filter.GroupId.Value });
                    }
                    else
                    {
                        cmd.Parameters.Add(new SqlParameter("@GroupId", SqlDbType.Int) { Value = DBNull.Value });
                    }

                    cn.Open();
                    var reader = cmd.ExecuteReader();
                    // ToList reads every row while the reader and connection are still open. A
                    // lazy Translate result would be read only after both were disposed.
                    return context.Translate<Model>(reader).ToList();
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a timeout or a script error, is logged and yields null,
                // not an empty list.
                Logger.LogException(ex);
                return null;
            }
        }

        /// <summary>
        /// StockRatioDays and SalesFromDate are always sent as parameters. A null GroupId is sent
        /// as a database NULL.
        /// </summary>
        public class Filter
        {
            public int StockRatioDays { get; set; }
            public DateTime SalesFromDate { get; set; }
            public int? GroupId { get; set; }
        }

        /// <summary>
        /// Property names must match the columns the script returns for Translate to fill them. The
        /// nullable properties can take NULL columns.
        /// </summary>
        public class Model
        {
            [DisplayName("Товар")]
            public string Product { get; set; }

            [DisplayName("Остаток")]
            [DisplayFormat(DataFormatString = "{0:n2}")]
            public decimal Quantity { get; set; }

            [DisplayName("Цена покупки")]
            [DisplayFormat(DataFormatString = "{0:n2}")]
            public decimal BuyPrice { get; set; }

            [DisplayName("Цена продажи")]
            [DisplayFormat(DataFormatString = "{0:n2}")]
            public decimal SellPrice { get; set; }

            [DisplayName("Объем продаж, ежедневно")]
            [DisplayFormat(DataFormatString = "{0:n2}")]
            public decimal DailySalesQuantity { get; set; }

            [DisplayName("Запас, дней")]
            [DisplayFormat(DataFormatString = "{0:#,0}")]
            public int StockRatioDays { get; set; }

            [DisplayName("Сумма покупки")]
            [DisplayFormat(DataFormatString = "{0:n2}")]
            public decimal BuyAmount { get; set; }

            /// <summary>
            /// ReserveDays is decimal, but "#,0" drops the fraction, so 12.6 is shown rounded as
            /// 13.
            /// </summary>
            [DisplayName("Остаток, дней")]
            [DisplayFormat(DataFormatString = "{0:#,0}")]
            public decimal ReserveDays { get; set; }

            [DisplayName("Валовая прибыль, ежедневно")]
            [DisplayFormat(DataFormatString = "{0:n2}")]
            public decimal? DailyGrossProfit { get; set; }

            /// <summary>
            /// The "p" format multiplies by 100, so a stored 0.25 is shown as 25 percent with two
            /// decimals.
            /// </summary>
            [DisplayName("Валовая прибыль, %")]
            [DisplayFormat(DataFormatString = "{0:p}")]
            public decimal? DailyGrossProfitPercentage { get; set; }

            [DisplayName("MML")]
            [DisplayFormat(DataFormatString = "{0:p}")]
            public decimal? MML { get; set; }

            [DisplayName("Маржа")]
            [DisplayFormat(DataFormatString = "{0:p}")]
            public decimal Margin { get; set; }

            [DisplayName("Наценка")]
            [DisplayFormat(DataFormatString = "{0:p}")]
            public decimal Markup { get; set; }

            [DisplayName("Убыток из-за OOS")]
            [DisplayFormat(DataFormatString = "{0:n2}")]
            public decimal? OOSLost { get; set; }

            [DisplayName("Замороженные деньги")]
            [DisplayFormat(DataFormatString = "{0:n2}")]
            public decimal? FreezedMoney { get; set; }

            [DisplayName("Замороженные деньги по отношению к остатку")]
            [DisplayFormat(DataFormatString = "{0:p}")]
            public decimal? FreezedMoneyPercentage { get; set; }
        }
    }
}
