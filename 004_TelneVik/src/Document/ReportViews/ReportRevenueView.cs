/*
 * Builds a stock turnover report for a chosen date range. The search handler queries stock batches
 * through a data context and projects each one into the nested DocBatch row type, counting
 * quantities before the period and within it. It then converts prices and quantities from pieces
 * into whole units. DocBatch derives opening and closing balances, per-movement sums and profit
 * from those quantities through read-only properties, which the grid columns bind to by field
 * name. Batches whose piece count does not divide evenly get a two-row Detail list, which the
 * master-detail handler shows with a copy of the main view's layout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.Linq.SqlClient;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.XtraPivotGrid;
using DevExpress.Utils;
using TelneVik.Framework;
using System.Data;
using TelneVik.Report;
using TelneVik.Data.Models;

namespace TelneVik.Document.ReportViews
{
    //View - Список Партий товара за указанный период
    public partial class ReportRevenueView : XtraUserControl
    {
        /// <summary>
        /// Declared inside the control, so within this class it hides System.ICloneable and is what
        /// DocBatch below implements.
        /// </summary>
        public interface ICloneable
        {
            object Clone();
        }

        /// <summary>
        /// A report row built on the data model batch. Settable quantities are filled by the query;
        /// every Sum, balance and Profit property is computed from them and the prices each time it
        /// is read.
        /// </summary>
        private class DocBatch : TelneVik.Data.Models.DocBatch, ICloneable
        {
            object ICloneable.Clone()
            {
                // Explicit interface member that forwards to the typed Clone, so callers holding
                // the concrete type get a DocBatch without a cast.
                return this.Clone();
            }
            public new DocBatch Clone()
            {
                // MemberwiseClone is a shallow copy: reference members such as Detail point to the
                // same object in the copy and the source.
                return (DocBatch)this.MemberwiseClone();
            }

            /// <summary>
            /// Start of the report period, copied into every row so the opening-balance and income
            /// properties can compare ActivationDate against it.
            /// </summary>
            public DateTime DTFrom { get; set; }

            /// <summary>
            /// Pieces that left the batch before DTFrom through paid sales, write-offs and returns
            /// to the supplier, as summed by the query.
            /// </summary>
            public decimal? ExpenditureQuantityBeforeDTFrom { get; set; }

            public decimal? RemindByFromQuantity
            {
                get
                {
                    // A batch activated on or after the period start had no stock at the start, so
                    // it has no opening balance; its quantity shows under income instead.
                    if (this.ActivationDate >= this.DTFrom)
                        return null;

                    // Example: Quantity 10 with 4 gone before DTFrom gives 6. Missing values count
                    // as 0.
                    var result = (this.Quantity ?? 0) - (this.ExpenditureQuantityBeforeDTFrom ?? 0);

                    // A zero balance becomes null so the cell shows blank rather than 0.
                    if (result == 0)
                        return null;

                    return result;
                }
            }
            public decimal? RemindByFromSum
            {
                get
                {
                    // Every sum property follows this pattern: price times quantity, or null when
                    // either side is null. That keeps blank cells blank and leaves them out of the
                    // footer Sum summaries.
                    var a = this.SellPrice;
                    var b = this.RemindByFromQuantity;

                    if ((a.HasValue) && (b.HasValue))
                        return a.Value * b.Value;

                    return null;
                }
            }
            public decimal? InComeQuantity
            {
                get
                {
                    // Only batches that arrived inside the period and came from an Income document
                    // count as income. Batches from revaluation or customer-return documents in
                    // the same period get null here.
                    if ((this.ActivationDate >= this.DTFrom) && (this.DocTypeID == (int)DocType.Income))
                        return this.Quantity ?? 0;

                    return null;
                }
            }
            public decimal? InComeSum
            {
                get
                {
                    var a = this.SellPrice;
                    var b = this.InComeQuantity;

                    if ((a.HasValue) && (b.HasValue))
                        return a.Value * b.Value;

                    return null;
                }
            }

            public decimal? ExpenditureQuantity { get; set; }
            public decimal? ExpenditureSum
            {
                get
                {
                    var a = this.SellPrice;
                    var b = this.ExpenditureQuantity;

                    if ((a.HasValue) && (b.HasValue))
                        return a.Value * b.Value;

                    return null;
                }
            }

            public decimal? WriteOffQuantity { get; set; }
            public decimal? WriteOffSum
            {
                get
                {
                    // Unlike the other sums, write-offs are valued at BasePrice rather than
                    // SellPrice.
                    var a = this.BasePrice;
                    var b = this.WriteOffQuantity;

                    if ((a.HasValue) && (b.HasValue))
                        return a.Value * b.Value;

                    return null;
                }
            }

            public decimal? RevaluationQuantity { get; set; }
            public decimal? RevaluationSum
            {
                get
                {
                    var a = this.SellPrice;
                    var b = this.RevaluationQuantity;

                    if ((a.HasValue) && (b.HasValue))
                        return a.Value * b.Value;

                    return null;
                }
            }

            public decimal? RemindByTillQuantity
            {
                get
                {
                    // Closing balance is the quantity left after every outflow. Example: 10 − 2
                    // before start − 3 sold − 1 written off − 0 returned to supplier − 0 revalued
                    // = 4. A zero result becomes null, like the opening balance.
                    var result = (this.Quantity ?? 0) -
                                    (this.ExpenditureQuantityBeforeDTFrom ?? 0) -
                                    (this.ExpenditureQuantity ?? 0) -
                                    (this.WriteOffQuantity ?? 0) -
                                    (this.ReturnToSupplierQnt ?? 0) -
                                    (this.RevaluationQuantity ?? 0);

                    if (result == 0)
                        return null;

                    return result;
                }
            }
            public decimal? RemindByTillSum
            {
                get
                {
                    var a = this.SellPrice;
                    var b = this.RemindByTillQuantity;

                    if ((a.HasValue) && (b.HasValue))
                        return a.Value * b.Value;

                    return null;
                }
            }

            public decimal? ReturnGoodQuantity { get; set; }
            public decimal? ReturnGoodSum
            {
                get
                {
                    var a = this.SellPrice;
                    var b = this.ReturnGoodQuantity;

                    if ((a.HasValue) && (b.HasValue))
                        return a.Value * b.Value;

                    return null;
                }
            }

            public decimal? ReturnToSupplierQnt { get; set; }
            public decimal? ReturnToSupplierSumm
            {
                get
                {
                    // A missing return quantity counts as 0, but a missing SellPrice makes the
                    // whole sum null. A zero product also becomes null.
                    var qnt = this.ReturnToSupplierQnt ?? 0;
                    var price = this.SellPrice;

                    var result = price == null ? null : (decimal?)(qnt * price);

                    if (result == 0)
                        return null;

                    return result;
                }
            }

            public decimal? Profit
            {
                get
                {
                    // Computed as (SellPrice − BasePrice) × sold − BasePrice × written off −
                    // (SellPrice − BasePrice) × returned by customers. Example: prices 120 and
                    // 100, 10 sold, 1 written off, 1 returned gives 200 − 100 − 20 = 80. Lifted
                    // nullable arithmetic makes the result null if either price is null. A zero
                    // result also becomes null.
                    var inSum = this.SellPrice - this.BasePrice;
                    var inExp = inSum * (this.ExpenditureQuantity ?? 0);

                    var outSum = this.BasePrice * (this.WriteOffQuantity ?? 0);

                    var itog = inExp - outSum;

                    var rgSum = (this.SellPrice - this.BasePrice) * (this.ReturnGoodQuantity ?? 0);

                    var ret = itog - rgSum;

                    if (ret == 0)
                        return null;

                    return ret;
                }
            }

            /// <summary>
            /// Child rows shown under this row as a detail level; set only when the piece count
            /// leaves a remainder.
            /// </summary>
            public List<DocBatch> Detail { get; set; }
        }



        public ReportRevenueView()
        {
            InitializeComponent();

            this.Dock = DockStyle.Fill;

            // Applied right after InitializeComponent, so saved grid settings override the
            // designer defaults.
            TelneVik.Framework.Configuration.SettingManager.SetGridViewSettings(this.BatchsGridView);

            // The default range covers the last seven days up to today.
            this.deFrom.EditValue = DateTime.Now.Date.AddDays(-7);

            // Setting MaxValue to today keeps the end date from being moved into the future.
            this.deTill.EditValue = deTill.Properties.MaxValue = DateTime.Now.Date;

        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {

                using (var db = Program.GetDboDataContext())
                {
                    // The start is truncated to midnight. The end is pushed to the last
                    // millisecond of the chosen day, so the whole final day is included in the `<
                    // till` comparisons below.
                    var from = Convert.ToDateTime(this.deFrom.EditValue).Date;
                    var till = Convert.ToDateTime(this.deTill.EditValue).Date.AddDays(1).AddMilliseconds(-1);

                    // The query keeps batches still open after the start (ClosedDate null or later
                    // than from) that were activated before the end and came from Income,
                    // Revaluation or ReturnFromCustomer documents. For rows with a ParentID it
                    // reports that ID, so continued batches show under their parent's number. Only
                    // paid cheques count as sales. Child batches are split by document type into
                    // write-off, revaluation, customer-return and return-to-supplier quantities
                    // within [from, till). Results are ordered by product name, then by that ID.
                    var allData = db.DocumentBatches
                        .Where(docBatch => ((docBatch.ClosedDate == null) || (docBatch.ClosedDate > from)) &&
                                           (docBatch.ActivationDate != null && docBatch.ActivationDate < till) &&
                                           (docBatch.Document.TypeID == (int)DocType.Income || docBatch.Document.TypeID == (int)DocType.Revaluation || docBatch.Document.TypeID == (int)DocType.ReturnFromCustomer)
                            )
                        .Select(docBatch => new DocBatch()
                        {
                            DocTypeID = docBatch.Document.TypeID,

                            DTFrom = from,

                            #region ExpenditureQuantityBeforeDTFrom - Расчет количества расхода перед началом

                            ActivationDate = docBatch.ActivationDate,

                            //для(если цепочка продолжается) - id по ParentID 
                            ID = docBatch.ParentID.GetValueOrDefault(docBatch.ID),

                            ProductName = docBatch.Product.Name,
                            Modification = docBatch.Modification,
                            FactoryName = string.Format("{0}, {1}", docBatch.Factory.Name, docBatch.Country.Name),
                            UnitName = docBatch.Unit.Name,
                            BasePrice = (decimal?)docBatch.BasePrice,
                            SellPrice = (decimal?)docBatch.SellPrice,
                            WholeSellPrice = (decimal?)docBatch.WholeSellPrice,
                            Quantity = (decimal?)docBatch.Quantity,

                            SupplierName = docBatch.Supplier.Name,

                            // количество расхода до даты начала: продажи, списания и возвраты поставщику
                            ExpenditureQuantityBeforeDTFrom =
                                (decimal?)(((docBatch.ChequeBaskets.Where(
                                                                     w => w.Cheque.CreatedDate < from &&
                                                                     w.Cheque.IsPaid)).Sum(s => (int?)s.Quantity) ?? 0)
                                            + ((docBatch.ChildDocumentBatches.Where(
                                                                            w => w.ActivationDate < from &&
                                                                            w.Document.TypeID == (int)DocType.WriteOff)).Sum(
                                                                               s => (int?)s.Quantity) ?? 0)
                                            + ((docBatch.ChildDocumentBatches.Where(
                                                                            w => w.ActivationDate < from &&
                                                                            w.Document.TypeID == (int)DocType.ReturnToSupplier)).Sum(
                                                                               s => (int?)s.Quantity) ?? 0)
                                           ),

                            #endregion

                            #region ExpenditureQuantity - Расчет количества расхода в заданный период

                            // количество расхода в промежутке времени
                            ExpenditureQuantity =
                                (decimal?)(docBatch.ChequeBaskets.Where(
                                                                    w => w.Cheque.CreatedDate >= from &&
                                                                         w.Cheque.CreatedDate < till && w.Cheque.IsPaid)
                                            ).Sum(s => s.Quantity)
                            ,
                            #endregion

                            #region WriteOffQuantity - Расчет количества списание в заданный период

                            WriteOffQuantity =
                                (decimal?)(docBatch.ChildDocumentBatches.Where(
                                                                    w => w.ActivationDate >= from &&
                                                                         w.ActivationDate < till && w.Document.TypeID == (int)DocType.WriteOff)
                                           ).Sum(s => s.Quantity),
                            #endregion

                            #region RevaluationQuantity - Расчет количества переоценки в заданный период

                            // Расчет количества переоценки в заданный период
                            RevaluationQuantity =
                                (decimal?)(docBatch.ChildDocumentBatches.Where(
                                                                    w => w.ActivationDate >= from &&
                                                                         w.ActivationDate < till &&
                                                                         w.Document.TypeID == (int)DocType.Revaluation).Sum(s => s.Quantity)),
                            #endregion

                            #region ReturnGoodQuantity - Расчет количества возврата товара от покупателя через кассу за период
                            // Расчет количества возврата товара от покупателя через кассу 
                            ReturnGoodQuantity =
                                (decimal?)(docBatch.ChildDocumentBatches.Where(
                                                                    w => w.ActivationDate >= from &&
                                                                         w.ActivationDate < till &&
                                                                         w.Document.TypeID == (int)DocType.ReturnFromCustomer).
                                               Sum(s => s.Quantity)),

                            #endregion

                            #region ReturnToSupplierQnt - Расчет количества возврата товара к поставщику за период

                            // Расчет количества возврата товара к поставщику
                            ReturnToSupplierQnt =
                                (decimal?)(docBatch.ChildDocumentBatches.Where(
                                                                    w => w.ActivationDate >= from &&
                                                                         w.ActivationDate < till &&
                                                                         w.Document.TypeID == (int)DocType.ReturnToSupplier).Sum(s => s.Quantity)),
                            #endregion

                            PieceUnitName = docBatch.Product.PieceUnit.Name,

                            PieceValue = docBatch.Product.PieceQuantity

                        }).OrderBy(docBatch => docBatch.ProductName).ThenBy(docBatch => docBatch.ID).ToList();
                        
                    // Quantities and prices from the query are per piece. This loop converts each
                    // row to whole units of PieceValue pieces, rounding to two decimals. A
                    // PieceValue of 0 throws on division, and the catch below logs it.
                    foreach(var x in allData)
                    {
                        // This snapshot keeps the per-piece prices and quantities; it becomes the
                        // remainder detail row.
                        var ff = x.Clone();

                        if(x.BasePrice != null)
                        {
                            // Unit price = piece price × PieceValue. Example: 3 per piece × 10
                            // pieces = 30.
                            x.BasePrice = Math.Round(x.BasePrice.Value * x.PieceValue, 2);
                        }

                        x.SellPrice = Math.Round(x.SellPrice.Value * x.PieceValue, 2);

                        if(x.WholeSellPrice != null)
                        {
                            x.WholeSellPrice = Math.Round(x.WholeSellPrice.Value * x.PieceValue, 2);
                        }

                        // This snapshot has unit prices but still holds piece quantities; it
                        // becomes the whole-units detail row.
                        var xx = x.Clone();

                        // Example: 25 pieces / 10 = 2.5 units.
                        x.Quantity = Math.Round(x.Quantity.Value / x.PieceValue, 2);
                        // Each quantity is divided the same way, and a result that rounds to 0
                        // becomes null so empty movements show blank.
                        x.ExpenditureQuantityBeforeDTFrom = Math.Round((x.ExpenditureQuantityBeforeDTFrom.GetValueOrDefault() / x.PieceValue), 2) == 0 ? (decimal?)null : Math.Round((x.ExpenditureQuantityBeforeDTFrom.GetValueOrDefault() / x.PieceValue), 2);
                        x.RevaluationQuantity = Math.Round((x.RevaluationQuantity.GetValueOrDefault() / x.PieceValue), 2) == 0 ? (decimal?)null : Math.Round((x.RevaluationQuantity.GetValueOrDefault() / x.PieceValue), 2);
                        x.ExpenditureQuantity = Math.Round((x.ExpenditureQuantity.GetValueOrDefault() / x.PieceValue), 2) == 0 ? (decimal?)null : Math.Round((x.ExpenditureQuantity.GetValueOrDefault() / x.PieceValue), 2);
                        x.WriteOffQuantity = Math.Round((x.WriteOffQuantity.GetValueOrDefault() / x.PieceValue), 2) == 0 ? (decimal?)null : Math.Round((x.WriteOffQuantity.GetValueOrDefault() / x.PieceValue), 2);
                        x.ReturnGoodQuantity = Math.Round((x.ReturnGoodQuantity.GetValueOrDefault() / x.PieceValue), 2) == 0 ? (decimal?)null : Math.Round((x.ReturnGoodQuantity.GetValueOrDefault() / x.PieceValue), 2);
                        x.ReturnToSupplierQnt = Math.Round((x.ReturnToSupplierQnt.GetValueOrDefault() / x.PieceValue), 2) == 0 ? (decimal?)null : Math.Round((x.ReturnToSupplierQnt.GetValueOrDefault() / x.PieceValue), 2);

                        // These are the leftover pieces that do not make a whole unit. Example: 25
                        // pieces with PieceValue 10 leaves 5, so this row gets detail rows. A
                        // multiple such as 20 leaves 0, and the row gets none.
                        var tetedfd = (int)ff.Quantity.Value % ff.PieceValue;

                        if(tetedfd != 0)
                        {
                            x.Detail = new List<DocBatch>();

                            // The int cast truncates after rounding. Continuing the example, 25 /
                            // 10 = 2.5 becomes 2 whole units at the unit price of 30.
                            xx.Quantity = Convert.ToDecimal((int)Math.Round(ff.Quantity.Value / ff.PieceValue, 2));
                            xx.ExpenditureQuantityBeforeDTFrom = Convert.ToDecimal((int)Math.Round((ff.ExpenditureQuantityBeforeDTFrom.Value / x.PieceValue), 2));
                            xx.ExpenditureQuantity = Convert.ToDecimal((int)Math.Round((ff.ExpenditureQuantity.GetValueOrDefault() / x.PieceValue), 2));
                            xx.WriteOffQuantity = Convert.ToDecimal((int)Math.Round((ff.WriteOffQuantity.GetValueOrDefault() / x.PieceValue), 2));
                            xx.ReturnGoodQuantity = Convert.ToDecimal((int)Math.Round((ff.ReturnGoodQuantity.GetValueOrDefault() / x.PieceValue), 2));
                            xx.ReturnToSupplierQnt = Convert.ToDecimal((int)Math.Round((ff.ReturnToSupplierQnt.GetValueOrDefault() / x.PieceValue), 2));
                            xx.RevaluationQuantity = Convert.ToDecimal((int)Math.Round((ff.RevaluationQuantity.GetValueOrDefault() / x.PieceValue), 2));
                            x.Detail.Add(xx);

                            // The remainder row keeps the per-piece price of 3 and gets 5 pieces.
                            // Each movement is reduced modulo PieceValue the same way; 13 sold
                            // pieces become 1 unit in the row above and 3 pieces here.
                            ff.Quantity = tetedfd;
                            ff.ExpenditureQuantityBeforeDTFrom = Math.Round((ff.ExpenditureQuantityBeforeDTFrom.GetValueOrDefault() % x.PieceValue), 2);
                            ff.ExpenditureQuantity = Math.Round((ff.ExpenditureQuantity.GetValueOrDefault() % x.PieceValue), 2);
                            ff.WriteOffQuantity = Math.Round((ff.WriteOffQuantity.GetValueOrDefault() % x.PieceValue), 2);
                            ff.ReturnGoodQuantity = Math.Round((ff.ReturnGoodQuantity.GetValueOrDefault() % x.PieceValue), 2);
                            ff.ReturnToSupplierQnt = Math.Round((ff.ReturnToSupplierQnt.GetValueOrDefault() % x.PieceValue), 2);
                            ff.RevaluationQuantity = Math.Round((ff.RevaluationQuantity.GetValueOrDefault() % x.PieceValue), 2);
                            // This relabels the remainder row with the piece unit, so its
                            // quantities read as pieces, not units.
                            ff.UnitName = ff.PieceUnitName;
                            x.Detail.Add(ff);
                        }
                    }

                    this.BatchsGridControl.DataSource = allData;
                    // Columns are fitted to the new data first; the two text columns are then
                    // capped at 300 so long names wrap instead of widening the grid.
                    this.BatchsGridView.BestFitColumns();

                    if (colProductName.Width > 300)
                    {
                        colProductName.Width = 300;
                    }

                    if (colFactoryName.Width > 300)
                    {
                        colFactoryName.Width = 300;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including query and conversion errors, is logged only. The grid
                // keeps its previous data source.
                Logger.LogException(ex);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            var newPrintHelper = new TelneVik.Report.DataGridPrinter();
            // The BestFit and UnBestFit calls bracket the print, so any width changes made for
            // printing are undone afterwards.
            newPrintHelper.BestFit(this.BatchsGridView);

            // The caption repeats the chosen dates in short date form. It reads the editors again,
            // so it reflects their current values rather than the last search.
            ReportCaption captionTest = new ReportCaption(string.Format("Оборот с {0} по {1}", Convert.ToDateTime(deFrom.EditValue).ToShortDateString(), Convert.ToDateTime(deTill.EditValue).ToShortDateString()), HorizontalAlignment.Center);
            newPrintHelper.Print(BatchsGridControl, true, new List<ReportCaption>() { captionTest });

            newPrintHelper.UnBestFit(this.BatchsGridView);
        }

        private void BatchsGridView_MasterRowGetLevelDefaultView(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetLevelDefaultViewEventArgs e)
        {
            // Each detail level gets a fresh banded view bound to the same grid control. Assign
            // copies the master view's bands, columns and settings, with its events, so detail
            // rows line up with their parent.
            var view = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView(this.BatchsGridControl);
            view.Assign(this.BatchsGridView, true);

            // Set after Assign so the copied settings do not bring the group panel back.
            view.OptionsView.ShowGroupPanel = false;

            e.DefaultView = view;
        }

        private void BatchsGridControl_Click(object sender, EventArgs e)
        {

        }

    }
}
