using System.Collections.Generic;
using System.Reflection;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using TelneVik.Data.Models;
using TelneVik.Document.ReportForms;
using TelneVik.Framework.Configuration;
using TelneVik.Tests.Infrastructure;
using Xunit;

namespace TelneVik.Tests.Document
{
    // The label printing form shows the batches it is given in its grid; its select all / invert buttons tick the
    // rows the grid shows (after the user's filter), read back through the grid's rows. The form reads the user's
    // font settings from the database.
    [Collection("Database")]
    public class BarCodePrintFormTests
    {
        public BarCodePrintFormTests(SqlServerFixture db)
        {
            SettingManager.ConnectionString = db.ConnectionString;
        }

        private static T Field<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        [Fact]
        public void InvertAndSelectAllTickTheRowsTheGridShows()
        {
            var items = new List<DocBatch>
            {
                new DocBatch { ID = 1, ProductName = "Хлеб", Quantity2 = 1 },
                new DocBatch { ID = 2, ProductName = "Молоко", Quantity2 = 2 },
                new DocBatch { ID = 3, ProductName = "Сыр", Quantity2 = 3 },
            };
            using (var form = new BarCodePrintForm(items))
            {
                var view = Field<BandedGridView>(form, "DocumentBatchGridView");
                Assert.Equal(3, view.RowCount);
                view.FocusedRowHandle = 1;
                Assert.Same(items[1], view.GetFocusedRow());

                view.SetAutoFilterValue(Field<BandedGridColumn>(form, "colProductName"), "мол", AutoFilterCondition.Contains);
                Field<BarButtonItem>(form, "barInvertAllButton").PerformClick();
                Assert.Equal(new[] { false, true, false }, items.ConvertAll(i => i.IsActive));

                view.ClearColumnsFilter();
                Field<BarButtonItem>(form, "barSelectAllButton").PerformClick();
                Assert.All(items, i => Assert.True(i.IsActive));
            }
        }
    }
}
