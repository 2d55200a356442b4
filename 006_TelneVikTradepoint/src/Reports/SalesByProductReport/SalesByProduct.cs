/*
 * Loads the sales-by-product report through Dapper using SQL text kept in resources. LoadProducts
 * fills Products for a Filter, and LoadCheques fills Cheques for the Selected product, so Selected
 * must be set before cheques can load. If a query throws, the exception is logged and the list
 * becomes null. The nested classes are row types whose DisplayName and DisplayFormat attributes
 * supply column headers and value formats.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Dapper;
using TelneVik.Data;
using TelneVik.Framework;
using TelneVik.Tradepoint.Properties;

namespace TelneVik.Tradepoint.Reports.SalesByProductReport
{
    public class SalesByProduct
    {
        public List<Product> Products { get; set; }

        public List<Cheque> Cheques { get; set; }

        public Product Selected { get; set; }

        public void LoadProducts(Filter filter)
        {
            Products = GetProducts(filter);
        }

        public void LoadCheques(Filter filter)
        {
            // With no selection the method returns early and Cheques keeps whatever it held
            // before.
            if (Selected == null)
            {
                return;
            }
            Cheques = GetCheques(filter, Selected.ProductId);
        }

        private List<Product> GetProducts(Filter filter)
        {
            try
            {
                var db = Program.GetDboDataContext();
                string query = Resources.SalesByProductReport_Products;
                // Dapper maps result columns to Product properties by name and reads parameter
                // values from the Filter's public properties, matched by name.
                return db.Connection.Query<Product>(query, filter).ToList();
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
                // A failed load sets Products to null, not to an empty list, so callers must check
                // for null.
                return null;
            }
        }

        private List<Cheque> GetCheques(Filter filter, int productId)
        {
            try
            {
                var db = Program.GetDboDataContext();
                string query = Resources.SalesByProductReport_Cheques;
                // Only three Filter values plus productId are passed here, so HideZeroSales has no
                // effect on the cheque query.
                return db.Connection.Query<Cheque>(query, new { filter.DateFrom, filter.DateTo, filter.CustomerId, productId }).ToList();
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
                return null;
            }
        }

        public class Filter
        {
            public DateTime? DateFrom { get; set; }

            public DateTime? DateTo { get; set; }

            public int? CustomerId { get; set; }

            public bool HideZeroSales { get; set; }
        }

        public class Product
        {
            /// <summary>
            /// Has no display attributes and serves as the key that LoadCheques passes to the
            /// cheque query.
            /// </summary>
            public int ProductId { get; set; }

            /// <summary>
            /// The "0000" format pads to four digits, so code 7 shows as 0007.
            /// </summary>
            [DisplayName("Код")]
            [DisplayFormat(DataFormatString = "{0:0000}")]
            public int Code { get; set; }

            [DisplayName("Наименование")]
            public string Name { get; set; }

            [DisplayName("Единица")]
            public string Unit { get; set; }

            [DisplayName("Количество штук в упаковке")]
            public int PieceCount { get; set; }

            [DisplayName("Количество продаж")]
            [DisplayFormat(DataFormatString = "{0:#,0.##}")]
            public decimal SalesQuantity { get; set; }

            [DisplayName("Сумма продаж")]
            [DisplayFormat(DataFormatString = "{0:#,0.##}")]
            public decimal SalesAmount { get; set; }
        }

        public class Cheque
        {
            [DisplayName("Номер")]
            [DisplayFormat(DataFormatString = "{0:0000}")]
            public int Number { get; set; }

            [DisplayName("Дата")]
            [DisplayFormat(DataFormatString = "{0:dd.MM.yyyy HH:mm}")]
            public DateTime DateTime { get; set; }

            [DisplayName("Клиент")]
            public string Customer { get; set; }

            [DisplayName("Количество")]
            [DisplayFormat(DataFormatString = "{0:#,0.##}")]
            public decimal Quantity { get; set; }

            [DisplayName("Цена")]
            [DisplayFormat(DataFormatString = "{0:#,0.##}")]
            public decimal Price { get; set; }

            [DisplayName("Цена продажи")]
            [DisplayFormat(DataFormatString = "{0:#,0.##}")]
            public decimal SoldPrice { get; set; }

            [DisplayName("Скидка (%)")]
            [DisplayFormat(DataFormatString = "{0:p2}")]
            public decimal DiscountPercentage { get; set; }

            [DisplayName("Сумма")]
            [DisplayFormat(DataFormatString = "{0:#,0.##}")]
            public decimal Amount
            {
                get 
                {
                    // Calculated on each read rather than loaded from the query, for example 3 ×
                    // 12.50 = 37.50.
                    return Quantity * SoldPrice;
                }
            }
        }
    }
}
