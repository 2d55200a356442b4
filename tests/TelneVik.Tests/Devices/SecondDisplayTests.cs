using System;
using System.Collections.Generic;
using System.Reflection;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using TelneVik.Data.Models;
using TelneVik.Framework.Configuration;
using TelneVik.Tests.Infrastructure;
using TelneVik.Tradepoint;
using Xunit;

namespace TelneVik.Tests.Devices
{
    // The customer's screen on the second monitor shows the cheque lines the cashier gives it and their total, the
    // discounted price where a line has one. It reads its pictures folder from the system settings in the database.
    [Collection("Database")]
    public class SecondDisplayTests
    {
        public SecondDisplayTests(SqlServerFixture db)
        {
            SettingManager.ConnectionString = db.ConnectionString;
        }

        private static T Field<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        [Fact]
        public void ShowsTheChequeLinesAndTheirTotal()
        {
            var lines = new List<Basket>
            {
                new Basket { ProductName = "Хлеб белый", CurrentQuantity = 2, SellPrice = 5000 },
                new Basket { ProductName = "Молоко 1 л", CurrentQuantity = 1, SellPrice = 12000, SoldPrice = 11000 },
            };
            using (var display = new SecondDisplay())
            {
                display.SetData(lines);

                var view = Field<GridView>(display, "ChequeGridView");
                Assert.Equal(2, view.RowCount);
                Assert.Equal("Молоко 1 л", view.GetRowCellValue(1, "ProductName"));
                Assert.Equal(11000m, view.GetRowCellValue(1, "Summ"));
                Assert.Equal(String.Format("{0:#,0.##}", 21000m), Field<LabelControl>(display, "label_Total").Text);
            }
        }
    }
}
