/*
 * Lays out the return-to-supplier document in code on the ReportBase bands: the heading and
 * supplier in Detail, one bordered table row per returned item in DetailReport over Items, and the
 * total and signature lines in ReportFooter. The nested model carries the header values and the
 * item list it binds to; the caller builds it and passes it through SetDataSource before the
 * document is created.
 */
namespace TelneVik.Report.Reports.Documents
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;

    /// <summary>
    /// The return-to-supplier document on A4: number, date and supplier, the goods returned with
    /// their buy prices, and the total.
    /// </summary>
    public class ReturnToSupplierReport : ReportBase
    {
        /// <summary>
        /// Read-only header values plus the item list; the report binds to these property names, so
        /// renaming one breaks its binding.
        /// </summary>
        public class ReturnToSupplierModel
        {
            public ReturnToSupplierModel(int number, DateTime date, string supplier, List<Item> items)
            {
                Number = number;
                Date = date;
                Supplier = supplier;
                Items = items;
            }

            public int Number { get; private set; }
            public DateTime Date { get; private set; }
            public string Supplier { get; private set; }
            public List<Item> Items { get; private set; }

            /// <summary>
            /// One returned item; a line's sum is computed in the report as Price * Quantity, not
            /// stored here.
            /// </summary>
            public class Item
            {
                public int Code { get; set; }
                public string Name { get; set; }
                public string Unit { get; set; }
                public string Barcode { get; set; }
                public decimal Price { get; set; }
                public int Quantity { get; set; }
            }
        }

        /// <summary>
        /// A4 page (2100 x 2970 tenths of a millimetre) with margins of 100, so the content width
        /// is 1900.
        /// </summary>
        public ReturnToSupplierReport()
            : base(typeof(ReturnToSupplierModel), "Items", 2100, 2970, 100)
        {
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            float w = this.ContentWidth;
            this.AddLabel(this.Detail, 0f, 0f, w, 80f, expression: "FormatString('Возврат поставщику № {0} от {1:dd.MM.yyyy}', [Number], [Date])", size: 14f, style: FontStyle.Bold, alignment: TextAlignment.MiddleCenter);
            this.AddLabel(this.Detail, 0f, 100f, w, 50f, field: "Supplier", format: "Поставщик: {0}", size: 10f);

            var header = new ReportHeaderBand() { Dpi = 254f, Name = "ReportHeader1" };
            this.DetailReport.Bands.Add(header);
            // The fixed columns add up to 80 + 150 + 300 + 120 + 150 + 230 + 250 = 1280, leaving
            // 1900 - 1280 = 620 for the name.
            var widths = new float[] { 80f, w - 1280f, 150f, 300f, 120f, 150f, 230f, 250f };
            this.AddRow(header, 20f, 60f, widths, new[] { "№", "Наименование", "Код", "Штрих-код", "Ед.", "Кол-во", "Цена", "Сумма" }, style: FontStyle.Bold);
            // Only the last field holds brackets, so it becomes an expression; the other seven are
            // bindings.
            this.AddRow(this.Detail1, 0f, 50f, widths, null,
                new[] { "sumRecordNumber()", "Items.Name", "Items.Code", "Items.Barcode", "Items.Unit", "Items.Quantity", "Items.Price", "[Price] * [Quantity]" },
                new[] { null, null, null, null, null, null, "{0:n2}", "{0:n2}" });

            this.AddLabel(this.ReportFooter, 0f, 20f, w * 0.7f, 50f, "Итого:", size: 10f, style: FontStyle.Bold, alignment: TextAlignment.MiddleRight);
            // The total is an aggregate over the whole Items list, computed the same way as each
            // line's sum.
            this.AddLabel(this.ReportFooter, w * 0.7f, 20f, w * 0.3f, 50f, expression: "[Items][].Sum([Price] * [Quantity])", format: "{0:n2}", size: 10f, style: FontStyle.Bold, alignment: TextAlignment.MiddleRight);
            this.AddLabel(this.ReportFooter, 0f, 170f, w / 2, 50f, "Сдал: ____________________", size: 10f);
            this.AddLabel(this.ReportFooter, w / 2, 170f, w / 2, 50f, "Принял: ____________________", size: 10f, alignment: TextAlignment.MiddleRight);
        }

        /// <summary>
        /// Must be called before the document is created, or the report renders against the
        /// design-time type.
        /// </summary>
        public void SetDataSource(ReturnToSupplierModel source)
        {
            this.bindingSource1.DataSource = source;
        }
    }
}
