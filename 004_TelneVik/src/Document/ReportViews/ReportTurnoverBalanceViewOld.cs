/*
 * Shows a turnover and balance report for stock batches over a chosen date range in a read-only
 * banded grid that can also be printed. Clicking the search button queries incoming,
 * cost-modification and customer-return batches and totals their sales, write-offs, revaluations
 * and returns into per-batch quantities. It then turns piece quantities into packs and per-piece
 * prices into pack prices. Batches that are not a whole number of packs get a Detail list holding
 * a whole-pack row and a leftover-in-pieces row, shown through a copied child view. The balance
 * and Sum columns are computed by nested DocBatch properties from the fields the search fills,
 * including the period start copied into each row.
 */
namespace TelneVik.Document.ReportViews
{
    using DevExpress.XtraGrid.Views.BandedGrid;
    using TelneVik.Data;
    using TelneVik.Framework;
    using TelneVik.Framework.Configuration;
    using TelneVik.Report;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraLayout;
    using DevExpress.XtraGrid.Views.Grid;

    public class ReportTurnoverBalanceViewOld : XtraUserControl
    {
        /// <summary>
        /// Container that Dispose releases together with this control.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Period start; the search takes only its date part.
        /// </summary>
        private DateEdit deFrom;
        /// <summary>
        /// Period end; the constructor caps it at today and the search extends it to the last
        /// millisecond of that day.
        /// </summary>
        private DateEdit deTill;
        private SimpleButton btnPrint;
        private SimpleButton btnSearch;
        private GridControl BatchsGridControl;
        /// <summary>
        /// Main view; its band and column setup is copied into every child view built for Detail
        /// rows.
        /// </summary>
        private BandedGridView BatchsGridView;
        private BandedGridColumn colID;
        private BandedGridColumn colProductName;
        private BandedGridColumn colFactoryName;
        private BandedGridColumn colUnitName;
        private BandedGridColumn colSellPrice;
        private BandedGridColumn colRemindByFromQuantity;
        private BandedGridColumn colRemindByFromSum;
        private BandedGridColumn colInComeQuantity;
        private BandedGridColumn colInComeSum;
        private BandedGridColumn colExpenditureQuantity;
        private BandedGridColumn colExpenditureSum;
        private BandedGridColumn colWriteOffQuantity;
        private BandedGridColumn colWriteOffSum;
        private BandedGridColumn colRevaluationQuantity;
        private BandedGridColumn colRevaluationSum;
        private BandedGridColumn colRemindByTillQuantity;
        /// <summary>
        /// Bound to RemindByTillSum despite the doubled prefix in its name.
        /// </summary>
        private BandedGridColumn colcolRemindByTillSum;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private BandedGridColumn colReturnGoodQuantity;
        private BandedGridColumn colReturnGoodSumm;
        private BandedGridColumn colDocumentTypeName;
        private BandedGridColumn bandedGridColumn_ReturnToSupplierQnt;
        private BandedGridColumn bandedGridColumn_ReturnToSupplierSumm;
        private GridBand gridBand8;
        private BandedGridColumn colSupplierName;
        private GridBand gridBand9;
        private GridBand gridBand10;
        private GridBand gridBand11;
        private GridBand gridBand12;
        private GridBand gridBand13;
        private GridBand ReturnGoodBand;
        private GridBand gridBand1;
        private GridBand gridBand14;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private EmptySpaceItem emptySpaceItem1;
                
        /// <summary>
        /// Builds the designer controls, fills the parent and applies shared grid settings. It then
        /// sets a default one-week period ending today. Setting MaxValue on deTill stops the user
        /// from picking a future end date.
        /// </summary>
        public ReportTurnoverBalanceViewOld()
        {
            this.InitializeComponent();

            this.Dock = DockStyle.Fill;

            SettingManager.SetGridViewSettings(this.BatchsGridView);

            deFrom.EditValue = DateTime.Now.Date.AddDays(-7);
            deTill.EditValue = deTill.Properties.MaxValue = DateTime.Now.Date;
        }

        /// <summary>
        /// Runs the whole report. It queries and totals batch movements in one LINQ projection,
        /// converts each row to pack units and adds piece-level detail where needed. It then binds
        /// the list and resizes the columns. Any exception is logged, and the grid keeps its
        /// previous data because DataSource is assigned only after all steps succeed.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The context is disposed at the end of the using block, so the projection must be
                // materialised with ToList inside it.
                using (var db = Program.GetDboDataContext())
                {
                    // Inclusive lower bound; all comparisons below treat rows earlier than this as
                    // before the period.
                    var db_dtFrom = Convert.ToDateTime(deFrom.EditValue).Date;
                    // Makes the end inclusive for the whole chosen day. If deTill shows day D, the
                    // bound is D at 23:59:59.999, so a cheque at 18:00 on D still counts.
                    var db_dtTill = Convert.ToDateTime(deTill.EditValue).Date.AddDays(1).AddMilliseconds(-1);
         
                    //Загрузка Приходов на Дату начала периода
                    var reminds = db.DocumentBatches
                        .Where(docBatch => (!docBatch.ClosedDate.HasValue || docBatch.ClosedDate >= db_dtFrom) &&//Если Батч совсем не закрывался или закрылся после начала периода
                                //Если документ уже активировался                    
                                docBatch.ActivationDate.HasValue && docBatch.ActivationDate <= db_dtTill &&

                                //Если тип документа Приходная накладная или
                                (

                                    docBatch.Document.TypeID == (int)DocumentType.DocumentTypes.BuyDocument ||
                                    docBatch.Document.TypeID == (int)DocumentType.DocumentTypes.CostModification  ||
                                    //Или Возврат
                                    docBatch.Document.TypeID == (int)DocumentType.DocumentTypes.ReturnFromCustomer  

                                )

                          )
                        .Select(docBatch => new DocBatch()
                        {
                            DocTypeID = (int?) docBatch.Document.TypeID,
                            DTFrom = db_dtFrom,
                            ActivationDate = docBatch.ActivationDate, //Это единственное нужно значимое поле с партии для рассчётов

                            ID = (int)(docBatch.ParentID ?? docBatch.ID),//Это нужно покадать в форму
                            ProductName = docBatch.Product.Name,
                            //Модификация в форме не отображается
                            Modification = docBatch.Modification,
                            FactoryName = string.Format("{0}, {1}", docBatch.Factory.Name, docBatch.Country.Name),
                            UnitName = docBatch.Unit.Name,
                            SellPrice = docBatch.SellPrice,
                            WholeSellPrice = docBatch.WholeSellPrice,
                            Quantity = (decimal?)docBatch.Quantity,
                            SupplierName = docBatch.Supplier.Name,
                            //Расход до начала периода
                                ExpenditureQuantityBeforeDTFrom =
                                    (docBatch.ChequeBaskets.Where(w => w.Cheque.CreatedDate < db_dtFrom && w.Cheque.IsPaid).Sum(
                                        s => s.Quantity) ??
                                    0) +
                                    //Списания до начала
                                    (docBatch.ChildDocumentBatches.Where(
                                        w => w.ActivationDate < db_dtFrom && w.Document.TypeID == (int)DocumentType.DocumentTypes.WriteOff).Sum(
                                            s => s.Quantity) ?? 0) +
                                    //Возвраты поставщику до начала
                                    (docBatch.ChildDocumentBatches.Where(
                                        w => w.ActivationDate < db_dtFrom && w.Document.TypeID == (int)DocumentType.DocumentTypes.ReturnToSupplier).Sum(
                                            s => s.Quantity) ?? 0),
                            //Расход(оплаченные чеки)
                                ExpenditureQuantity =
                                    docBatch.ChequeBaskets.Where(
                                        w => w.Cheque.CreatedDate >= db_dtFrom && w.Cheque.CreatedDate <= db_dtTill && w.Cheque.IsPaid).Sum(
                                            s => s.Quantity),
                            //Списания
                                WriteOffQuantity =
                                    docBatch.ChildDocumentBatches.Where(
                                        w => w.ActivationDate >= db_dtFrom && w.ActivationDate <= db_dtTill && w.Document.TypeID == (int)DocumentType.DocumentTypes.WriteOff).Sum(
                                            s => s.Quantity),
                            //Переоценка разность.
                                RevaluationQuantity =
                                    docBatch.ChildDocumentBatches.Where(
                                        w => w.ActivationDate >= db_dtFrom && w.ActivationDate <= db_dtTill && w.Document.TypeID == (int)DocumentType.DocumentTypes.CostModification).Sum(
                                            s => s.Quantity),
                            //Возврат от клиента
                                ReturnGoodQuantity =
                                    docBatch.ChildDocumentBatches.Where(
                                        w => w.ActivationDate >= db_dtFrom && w.ActivationDate <= db_dtTill && w.Document.TypeID == (int)DocumentType.DocumentTypes.ReturnFromCustomer).Sum(
                                            s => s.Quantity),
                            //Возврат поставщику
                                ReturnToSupplierQnt =
                                    docBatch.ChildDocumentBatches.Where(
                                        w => w.ActivationDate >= db_dtFrom && w.ActivationDate <= db_dtTill && w.Document.TypeID == (int)DocumentType.DocumentTypes.ReturnToSupplier).Sum(
                                            s => s.Quantity),

                            PieceUnitName = docBatch.Product.PieceUnit.Name,
                            PieceValue = docBatch.Product.PieceQuantity,

                        })
                        .OrderBy(o => o.ProductName)
                        .ThenBy(o => o.ID)
                        .ToList();

                    //Разделение обьектов
                    foreach (var remind in reminds)
                    {
                        // The memberwise copy keeps the query's original per-piece prices and
                        // piece quantities. Every rescaling below reads from it, so each value is
                        // converted only once, and it later becomes the leftover-in-pieces row.
                        var clone = (DocBatch)remind.Clone();

                        //Детализация до штук
                        if (clone.BasePrice != null)
                            remind.BasePrice = Math.Round(
                                (decimal) (clone.BasePrice.Value*remind.PieceValue), 2);

                        // Per-piece prices become pack prices, e.g. 1.50 per piece with PieceValue
                        // 10 gives 15.00. A missing price stays null.
                        if (clone.SellPrice != null)
                            remind.SellPrice = Math.Round(
                                (decimal)(clone.SellPrice.Value * remind.PieceValue), 2);

                        if (clone.WholeSellPrice != null)
                            remind.WholeSellPrice = Math.Round(
                                (decimal) (clone.WholeSellPrice.Value*remind.PieceValue), 2);

                        //Детализация до пачек
                        var cloneDetail = (DocBatch)remind.Clone();
                        // Piece count becomes packs: 25 pieces with PieceValue 10 gives 2.50.
                        remind.Quantity = Math.Round((decimal)(clone.Quantity.Value / remind.PieceValue), 2);

                        //Остаток на начало
                        remind.ExpenditureQuantityBeforeDTFrom = Math.Round((decimal)(clone.ExpenditureQuantityBeforeDTFrom.GetValueOrDefault(0) / remind.PieceValue), 2);
                        // Zero becomes null so the cell stays blank and the dependent balance and
                        // Sum properties treat it as missing.
                        remind.ExpenditureQuantityBeforeDTFrom = (remind.ExpenditureQuantityBeforeDTFrom == 0) ? null : remind.ExpenditureQuantityBeforeDTFrom;

                        //Разность остатков
                        remind.RevaluationQuantity = Math.Round((decimal)(clone.RevaluationQuantity.GetValueOrDefault(0) / remind.PieceValue), 2);
                        remind.RevaluationQuantity = (remind.RevaluationQuantity == 0) ? null : remind.RevaluationQuantity;
                        
                        //Расход
                        //Проданный товар, проведённые списания
                        remind.ExpenditureQuantity = Math.Round((decimal)(clone.ExpenditureQuantity.GetValueOrDefault(0) / remind.PieceValue), 2);
                        remind.ExpenditureQuantity = (remind.ExpenditureQuantity == 0) ? null : remind.ExpenditureQuantity;
                        
                        remind.WriteOffQuantity = Math.Round(clone.WriteOffQuantity.GetValueOrDefault(0) / remind.PieceValue, 2);
                        remind.WriteOffQuantity = (remind.WriteOffQuantity == 0) ? null : remind.WriteOffQuantity;
                        
                        remind.ReturnGoodQuantity = Math.Round(clone.ReturnGoodQuantity.GetValueOrDefault(0) / remind.PieceValue, 2);
                        remind.ReturnGoodQuantity = (remind.ReturnGoodQuantity == 0) ? null : remind.ReturnGoodQuantity;
                        
                        remind.ReturnToSupplierQnt = Math.Round(clone.ReturnToSupplierQnt.GetValueOrDefault(0) / remind.PieceValue, 2);
                        remind.ReturnToSupplierQnt = (remind.ReturnToSupplierQnt == 0) ? null : remind.ReturnToSupplierQnt;

                        //Отловим количество меньше пачки
                        if (cloneDetail.Quantity % cloneDetail.PieceValue != 0)
                        {
                            // Created only in this branch; the clones above were taken while
                            // Detail was still null, so they do not share this list.
                            remind.Detail = new List<DocBatch>();

                            // The whole-pack child row starts from cloneDetail, so it carries pack
                            // prices but still holds piece quantities until overwritten below.
                            var cloneDetailRFQ = (DocBatch)cloneDetail.Clone();
                            // The int cast truncates: 25 / 10 = 2.50 rounds to 2.50 and is then
                            // cut to 2 whole packs.
                            cloneDetailRFQ.Quantity = (int)Math.Round(cloneDetail.Quantity.Value/cloneDetail.PieceValue, 2);

                            // Value is read without a default because the query always yields a
                            // number here: each of its three Sums is coalesced with 0.
                            cloneDetailRFQ.ExpenditureQuantityBeforeDTFrom = (int)Math.Round(
                                cloneDetail.ExpenditureQuantityBeforeDTFrom.Value/remind.PieceValue, 2);
                            cloneDetailRFQ.ExpenditureQuantity = (int)Math.Round(
                                cloneDetail.ExpenditureQuantity.GetValueOrDefault(0) / remind.PieceValue, 2);
                            cloneDetailRFQ.WriteOffQuantity = (int)Math.Round(
                                cloneDetail.WriteOffQuantity.GetValueOrDefault(0) / remind.PieceValue, 2);
                            cloneDetailRFQ.ReturnGoodQuantity = (int)Math.Round(
                                cloneDetail.ReturnGoodQuantity.GetValueOrDefault(0) / remind.PieceValue, 2);
                            cloneDetailRFQ.ReturnToSupplierQnt = (int)Math.Round(
                                cloneDetail.ReturnToSupplierQnt.GetValueOrDefault(0) / remind.PieceValue, 2);


                            cloneDetailRFQ.RevaluationQuantity = (int)Math.Round(
                                cloneDetail.RevaluationQuantity.GetValueOrDefault(0) / remind.PieceValue, 2);

                            remind.Detail.Add(cloneDetailRFQ);
                            
                            // Leftover pieces after whole packs: 25 % 10 = 5. At the per-piece
                            // price of 1.50 this row sums to 7.50. With the pack row's 2 × 15.00 =
                            // 30.00, that matches the parent's 2.50 × 15.00 = 37.50.
                            clone.Quantity = (clone.Quantity % clone.PieceValue);

                            clone.ExpenditureQuantityBeforeDTFrom = Math.Round(clone.ExpenditureQuantityBeforeDTFrom.GetValueOrDefault(0) % clone.PieceValue, 2);
                            clone.ExpenditureQuantity = Math.Round(clone.ExpenditureQuantity.GetValueOrDefault(0) % clone.PieceValue, 2);
                            clone.WriteOffQuantity = Math.Round(clone.WriteOffQuantity.GetValueOrDefault(0) % clone.PieceValue, 2);
                            clone.ReturnGoodQuantity = Math.Round(clone.ReturnGoodQuantity.GetValueOrDefault(0) % clone.PieceValue, 2);
                            clone.ReturnToSupplierQnt = Math.Round(clone.ReturnToSupplierQnt.GetValueOrDefault(0) % clone.PieceValue, 2);

                            clone.RevaluationQuantity = Math.Round(clone.RevaluationQuantity.GetValueOrDefault(0) % clone.PieceValue, 2);

                            // Labels the leftover row with the piece unit, since its quantities
                            // and price stay per piece.
                            clone.UnitName = clone.PieceUnitName;

                            remind.Detail.Add(clone);
                        }
                    }

                    // Binds the list; the grid can show each non-null Detail list as a child
                    // level.
                    BatchsGridControl.DataSource = reminds;
                    // Best-fit widens columns to their longest text, so the name and factory
                    // columns are capped at 300 right after.
                    BatchsGridView.BestFitColumns();

                    //После BestFitColumns под эти столбцы будет отводиться места по длиной строки
                    //То, что строки уходят в разные стороны - на глаза не попадается
                    //
                    // Длина наименования <- Ширина столбца
                    if (colProductName.Width > 300)
                        colProductName.Width = 300;

                    // Длина производителя <- Ширина столбца
                    if (colFactoryName.Width > 300)
                        colFactoryName.Width = 300;

                }

            }
            catch (Exception E)
            {
                // Exceptions from the query, a zero PieceValue in the divisions, or binding are
                // only logged; no message is shown.
                Logger.LogException(E);
            }

        }

        /// <summary>
        /// Row model for the grid. It adds the period start, totals computed before and within the
        /// period, computed balance and Sum properties, and the Detail child list to the data-layer
        /// DocBatch. All quantities it holds are set by btnSearch_Click, in packs for top-level
        /// rows.
        /// </summary>
        private class DocBatch : Data.Models.DocBatch, ICloneable
        {
            /// <summary>
            /// Resolves to the private ICloneable declared below, not System.ICloneable, and
            /// forwards to the typed Clone.
            /// </summary>
            object ICloneable.Clone()
            {
                return this.Clone();
            }

            /// <summary>
            /// Shallow copy: reference members such as Detail are shared between original and copy.
            /// </summary>
            public new DocBatch Clone()
            {
                return  (DocBatch)this.MemberwiseClone();
            }


            /// <summary>
            /// Period start copied into every row so the computed properties can tell batches that
            /// came in before the period from those that came in during it.
            /// </summary>
            public DateTime DTFrom { get; set;}
            /// <summary>
            /// Sold, written-off and supplier-returned quantity before the period start, consumed
            /// by both balance properties.
            /// </summary>
            public decimal? ExpenditureQuantityBeforeDTFrom { get; set; }

            /// <summary>
            /// Opening balance exists only for batches activated before DTFrom; a batch activated
            /// during the period has none. Example: Quantity 10 with 3 used earlier gives 7, and a
            /// result of 0 gives null.
            /// </summary>
            public decimal? RemindByFromQuantity
            {
                get
                {
                    if (this.ActivationDate >=  DTFrom)
                        return null;
                    //Отнимать колич.
                    var Sum = Quantity.GetValueOrDefault(0) - ExpenditureQuantityBeforeDTFrom.GetValueOrDefault(0);
                    if (Sum == 0)
                        return null;

                    return Sum;
                }
            }

            /// <summary>
            /// Null when price or opening quantity is missing, so the footer Sum skips the row.
            /// </summary>
            public decimal? RemindByFromSum
            {
                get
                {
                    if (!SellPrice.HasValue || !RemindByFromQuantity.HasValue) return null;

                    return SellPrice.GetValueOrDefault() * RemindByFromQuantity.GetValueOrDefault();
                }
            }

            /// <summary>
            /// Counts the whole batch quantity as income only when it was activated on or after
            /// DTFrom and came from a buy document. Cost-modification and customer-return batches
            /// never show income.
            /// </summary>
            public decimal? InComeQuantity
            {
                get
                {
                    //Кол-во задолго до начала и приход
                    if (!(this.ActivationDate >= DTFrom) || this.DocTypeID != (int)DocumentType.DocumentTypes.BuyDocument) return null;

                    return Quantity;
                }
            }

            /// <summary>
            /// Like the other Sum properties below, this is price times quantity and is null when
            /// either is null. For leftover detail rows that means per-piece price times pieces.
            /// </summary>
            public decimal? InComeSum
            {
                get
                {
                    if (!SellPrice.HasValue || !InComeQuantity.HasValue) return null;

                    return SellPrice.GetValueOrDefault() * InComeQuantity.GetValueOrDefault();
                }
            }

            /// <summary>
            /// In-period quantity from paid cheques; this is the field the Продажа band shows.
            /// </summary>
            public decimal? ExpenditureQuantity { get; set; }

            public decimal? ExpenditureSum
            {
                get
                {
                    if (!SellPrice.HasValue || !ExpenditureQuantity.HasValue) return null;

                    return SellPrice.GetValueOrDefault() * ExpenditureQuantity.GetValueOrDefault();
                }
            }

            public decimal? WriteOffQuantity { get; set; }

            public decimal? WriteOffSum
            {
                get
                {
                    if (!SellPrice.HasValue || !WriteOffQuantity.HasValue) return null;
                    return SellPrice.GetValueOrDefault() * WriteOffQuantity.GetValueOrDefault();
                }
            }

            public decimal? RevaluationQuantity { get; set; }

            public decimal? RevaluationSum
            {
                get
                {
                    if (!SellPrice.HasValue || !RevaluationQuantity.HasValue) return null;
                    return SellPrice.GetValueOrDefault() * RevaluationQuantity.GetValueOrDefault();
                }
            }

            /// <summary>
            /// Closing balance counts from the full batch quantity. It subtracts earlier use,
            /// sales, write-offs, supplier returns and revaluation, and does not involve
            /// ReturnGoodQuantity. Example: 10 − 3 − 2 − 1 − 0 − 0 = 4, and a result of 0 gives
            /// null.
            /// </summary>
            public decimal? RemindByTillQuantity
            {
                get
                {
                    // Each missing term counts as 0, so a batch with no movements keeps its full
                    // Quantity.
                    var Sum = Quantity.GetValueOrDefault(0) - ExpenditureQuantityBeforeDTFrom.GetValueOrDefault(0) - ExpenditureQuantity.GetValueOrDefault(0) - WriteOffQuantity.GetValueOrDefault(0) - ReturnToSupplierQnt.GetValueOrDefault(0) - RevaluationQuantity.GetValueOrDefault(0);
                    if (Sum == 0) return null;
                    return Sum;
                }
            }

            public decimal? RemindByTillSum
            {
                get
                {

                    if (!SellPrice.HasValue || !RemindByTillQuantity.HasValue) return null;

                    return SellPrice.GetValueOrDefault() * RemindByTillQuantity.GetValueOrDefault();
                }
            }

            public decimal? ReturnGoodQuantity { get; set; }

            public decimal? ReturnGoodSum
            {
                get
                {
                    if (!SellPrice.HasValue || !ReturnGoodQuantity.HasValue) return null;
                    return SellPrice.GetValueOrDefault() * ReturnGoodQuantity.GetValueOrDefault() ;
                }
            }

            public decimal? ReturnToSupplierQnt { get; set; }
            /// <summary>
            /// Unlike the other Sum properties, a missing quantity counts as 0. The result is null
            /// both when the price is missing and when the product is 0.
            /// </summary>
            public decimal? ReturnToSupplierSumm
            {
                get
                {
                    // The locals shadow the properties of the same names; the right-hand sides
                    // read the properties through this.
                    var ReturnToSupplierQnt = this.ReturnToSupplierQnt.GetValueOrDefault(0);
                    var SellPrice = this.SellPrice;
                    var summ = !SellPrice.HasValue? (decimal?) null: ReturnToSupplierQnt*SellPrice.GetValueOrDefault();
                    if (summ.GetValueOrDefault() == 0)
                        return null;
                    else
                        return summ;
                }
            }
            

            /// <summary>
            /// Null unless the batch is not a whole number of packs. Then it holds exactly two
            /// rows: whole packs first, then leftover pieces.
            /// </summary>
            public List<DocBatch> Detail { get; set; }
        }

        /// <summary>
        /// Nested cloning contract that DocBatch implements; name lookup inside this class finds it
        /// before System.ICloneable.
        /// </summary>
        private interface ICloneable
        {
            object Clone();
        }

        /// <summary>
        /// Prints the grid with a centred caption built from both period dates. BestFit is called
        /// on the view before Print and UnBestFit after it, so the on-screen layout goes through
        /// the same pair of calls each time.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            DataGridPrinter printer = new DataGridPrinter();

            printer.BestFit(BatchsGridView);

            // The caption uses the editors' current dates, which may differ from those used by the
            // last search if they were changed without searching again.
            ReportCaption caption = new ReportCaption(string.Format("Оборот с {0} по {1}", Convert.ToDateTime(deFrom.EditValue).ToShortDateString(), Convert.ToDateTime(deTill.EditValue).ToShortDateString()), HorizontalAlignment.Center);

            printer.Print(BatchsGridControl, true, new List<ReportCaption> { caption });

            printer.UnBestFit(BatchsGridView);
        }

        /// <summary>
        /// Supplies the view for a child level. Every Detail level gets a fresh banded view copied
        /// from the main one, so child rows show the same bands and formats. Assign with true also
        /// copies event handlers, and the group panel is hidden for the nested level.
        /// </summary>
        private void BatchsGridView_MasterRowGetLevelDefaultView(object sender, MasterRowGetLevelDefaultViewEventArgs e)
        {
            BandedGridView prods = new BandedGridView(BatchsGridControl);
            prods.Assign(BatchsGridView, true);

            prods.OptionsView.ShowGroupPanel = false;
            e.DefaultView = prods;
        }
        
        /// <summary>
        /// Releases the designer container before the base control cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. It lays out the date editors, buttons and grid, and builds nine bands:
        /// product info fixed on the left, then opening, income, sales, write-off, revaluation,
        /// return to till, return to supplier and closing. Each quantity column uses n2, each Sum
        /// column uses currency with a footer total, and ProductName shows a row count.
        /// AutoPopulateColumns is off, so only these columns appear, and the view is read-only.
        /// Both date editors reject null input, which the Convert.ToDateTime calls depend on.
        /// </summary>
        private void InitializeComponent()
        {
            this.deFrom = new DevExpress.XtraEditors.DateEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.BatchsGridControl = new DevExpress.XtraGrid.GridControl();
            this.BatchsGridView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand8 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colID = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDocumentTypeName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colProductName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colFactoryName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colUnitName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSellPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSupplierName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand9 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colRemindByFromQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colRemindByFromSum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand10 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colInComeQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colInComeSum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand11 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colExpenditureQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colExpenditureSum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand12 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colWriteOffQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colWriteOffSum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand13 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colRevaluationQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colRevaluationSum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.ReturnGoodBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colReturnGoodQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colReturnGoodSumm = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn_ReturnToSupplierQnt = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn_ReturnToSupplierSumm = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand14 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colRemindByTillQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colcolRemindByTillSum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.deTill = new DevExpress.XtraEditors.DateEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.deFrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BatchsGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BatchsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTill.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // deFrom
            // 
            this.deFrom.EditValue = null;
            this.deFrom.EnterMoveNextControl = true;
            this.deFrom.Location = new System.Drawing.Point(51, 12);
            this.deFrom.MaximumSize = new System.Drawing.Size(120, 0);
            this.deFrom.MinimumSize = new System.Drawing.Size(120, 0);
            this.deFrom.Name = "deFrom";
            this.deFrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deFrom.Size = new System.Drawing.Size(120, 20);
            this.deFrom.StyleController = this.layoutControl1;
            this.deFrom.TabIndex = 1;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.BatchsGridControl);
            this.layoutControl1.Controls.Add(this.deFrom);
            this.layoutControl1.Controls.Add(this.btnPrint);
            this.layoutControl1.Controls.Add(this.deTill);
            this.layoutControl1.Controls.Add(this.btnSearch);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(342, 274, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1024, 503);
            this.layoutControl1.TabIndex = 17;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // BatchsGridControl
            // 
            this.BatchsGridControl.Location = new System.Drawing.Point(12, 38);
            this.BatchsGridControl.MainView = this.BatchsGridView;
            this.BatchsGridControl.Name = "BatchsGridControl";
            this.BatchsGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.BatchsGridControl.Size = new System.Drawing.Size(1000, 453);
            this.BatchsGridControl.TabIndex = 16;
            this.BatchsGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.BatchsGridView});
            // 
            // BatchsGridView
            // 
            this.BatchsGridView.Appearance.BandPanel.Options.UseTextOptions = true;
            this.BatchsGridView.Appearance.BandPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BatchsGridView.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.BatchsGridView.Appearance.FocusedRow.Options.UseFont = true;
            this.BatchsGridView.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.BatchsGridView.Appearance.FooterPanel.Options.UseFont = true;
            this.BatchsGridView.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.BatchsGridView.Appearance.Row.Options.UseFont = true;
            this.BatchsGridView.Appearance.Row.Options.UseTextOptions = true;
            this.BatchsGridView.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BatchsGridView.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BatchsGridView.AppearancePrint.BandPanel.BackColor = System.Drawing.Color.White;
            this.BatchsGridView.AppearancePrint.BandPanel.BackColor2 = System.Drawing.Color.White;
            this.BatchsGridView.AppearancePrint.BandPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BatchsGridView.AppearancePrint.BandPanel.Options.UseBackColor = true;
            this.BatchsGridView.AppearancePrint.BandPanel.Options.UseFont = true;
            this.BatchsGridView.AppearancePrint.Lines.Options.UseTextOptions = true;
            this.BatchsGridView.AppearancePrint.Lines.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BatchsGridView.AppearancePrint.Row.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.BatchsGridView.AppearancePrint.Row.Options.UseFont = true;
            this.BatchsGridView.AppearancePrint.Row.Options.UseTextOptions = true;
            this.BatchsGridView.AppearancePrint.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.BatchsGridView.AppearancePrint.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BatchsGridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand8,
            this.gridBand9,
            this.gridBand10,
            this.gridBand11,
            this.gridBand12,
            this.gridBand13,
            this.ReturnGoodBand,
            this.gridBand1,
            this.gridBand14});
            this.BatchsGridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colID,
            this.colDocumentTypeName,
            this.colProductName,
            this.colFactoryName,
            this.colUnitName,
            this.colSellPrice,
            this.colRemindByFromQuantity,
            this.colRemindByFromSum,
            this.colInComeQuantity,
            this.colInComeSum,
            this.colExpenditureQuantity,
            this.colExpenditureSum,
            this.colWriteOffQuantity,
            this.colWriteOffSum,
            this.colRevaluationQuantity,
            this.colRevaluationSum,
            this.colRemindByTillQuantity,
            this.colcolRemindByTillSum,
            this.colReturnGoodQuantity,
            this.colReturnGoodSumm,
            this.bandedGridColumn_ReturnToSupplierQnt,
            this.bandedGridColumn_ReturnToSupplierSumm,
            this.colSupplierName});
            this.BatchsGridView.GridControl = this.BatchsGridControl;
            this.BatchsGridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Cash", null, " ( Итого Наличные {0:c}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ATM", null, "Итого Терминал {0:c}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Summ", null, "Итого Сумма {0:c} )")});
            this.BatchsGridView.Name = "BatchsGridView";
            this.BatchsGridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.BatchsGridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.BatchsGridView.OptionsBehavior.AllowIncrementalSearch = true;
            this.BatchsGridView.OptionsBehavior.AutoPopulateColumns = false;
            this.BatchsGridView.OptionsBehavior.Editable = false;
            this.BatchsGridView.OptionsBehavior.ReadOnly = true;
            this.BatchsGridView.OptionsView.AllowHtmlDrawHeaders = true;
            this.BatchsGridView.OptionsView.ColumnAutoWidth = false;
            this.BatchsGridView.OptionsView.EnableAppearanceEvenRow = true;
            this.BatchsGridView.OptionsView.EnableAppearanceOddRow = true;
            this.BatchsGridView.OptionsView.RowAutoHeight = true;
            this.BatchsGridView.OptionsView.ShowFooter = true;
            this.BatchsGridView.OptionsView.ShowIndicator = false;
            this.BatchsGridView.MasterRowGetLevelDefaultView += new DevExpress.XtraGrid.Views.Grid.MasterRowGetLevelDefaultViewEventHandler(this.BatchsGridView_MasterRowGetLevelDefaultView);
            // 
            // gridBand8
            // 
            this.gridBand8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand8.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand8.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridBand8.Caption = "Товар";
            this.gridBand8.Columns.Add(this.colID);
            this.gridBand8.Columns.Add(this.colDocumentTypeName);
            this.gridBand8.Columns.Add(this.colProductName);
            this.gridBand8.Columns.Add(this.colFactoryName);
            this.gridBand8.Columns.Add(this.colUnitName);
            this.gridBand8.Columns.Add(this.colSellPrice);
            this.gridBand8.Columns.Add(this.colSupplierName);
            this.gridBand8.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridBand8.MinWidth = 20;
            this.gridBand8.Name = "gridBand8";
            this.gridBand8.Width = 600;
            // 
            // colID
            // 
            this.colID.AppearanceCell.Options.UseTextOptions = true;
            this.colID.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colID.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colID.Caption = "№ Партии";
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.Visible = true;
            this.colID.Width = 60;
            // 
            // colDocumentTypeName
            // 
            this.colDocumentTypeName.Caption = "Тип документа";
            this.colDocumentTypeName.FieldName = "DocumentTypeName";
            this.colDocumentTypeName.Name = "colDocumentTypeName";
            this.colDocumentTypeName.Visible = true;
            // 
            // colProductName
            // 
            this.colProductName.AppearanceCell.Options.UseTextOptions = true;
            this.colProductName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colProductName.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colProductName.AutoFillDown = true;
            this.colProductName.Caption = "Наименование";
            this.colProductName.FieldName = "ProductName";
            this.colProductName.Name = "colProductName";
            this.colProductName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "ProductName", "Кол-во {0}")});
            this.colProductName.Visible = true;
            this.colProductName.Width = 172;
            // 
            // colFactoryName
            // 
            this.colFactoryName.AppearanceCell.Options.UseTextOptions = true;
            this.colFactoryName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colFactoryName.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colFactoryName.AutoFillDown = true;
            this.colFactoryName.Caption = "Производитель";
            this.colFactoryName.FieldName = "FactoryName";
            this.colFactoryName.Name = "colFactoryName";
            this.colFactoryName.Visible = true;
            this.colFactoryName.Width = 86;
            // 
            // colUnitName
            // 
            this.colUnitName.AppearanceCell.Options.UseTextOptions = true;
            this.colUnitName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colUnitName.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colUnitName.Caption = "Ед. изм.";
            this.colUnitName.FieldName = "UnitName";
            this.colUnitName.Name = "colUnitName";
            this.colUnitName.Visible = true;
            this.colUnitName.Width = 49;
            // 
            // colSellPrice
            // 
            this.colSellPrice.AppearanceCell.Options.UseTextOptions = true;
            this.colSellPrice.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colSellPrice.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colSellPrice.Caption = "Цена";
            this.colSellPrice.DisplayFormat.FormatString = "c";
            this.colSellPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colSellPrice.FieldName = "SellPrice";
            this.colSellPrice.Name = "colSellPrice";
            this.colSellPrice.Visible = true;
            this.colSellPrice.Width = 83;
            // 
            // colSupplierName
            // 
            this.colSupplierName.Caption = "Поставщик";
            this.colSupplierName.FieldName = "SupplierName";
            this.colSupplierName.Name = "colSupplierName";
            this.colSupplierName.Visible = true;
            // 
            // gridBand9
            // 
            this.gridBand9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand9.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand9.Caption = "Остаток на начало";
            this.gridBand9.Columns.Add(this.colRemindByFromQuantity);
            this.gridBand9.Columns.Add(this.colRemindByFromSum);
            this.gridBand9.MinWidth = 20;
            this.gridBand9.Name = "gridBand9";
            this.gridBand9.Width = 104;
            // 
            // colRemindByFromQuantity
            // 
            this.colRemindByFromQuantity.AppearanceCell.Options.UseTextOptions = true;
            this.colRemindByFromQuantity.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colRemindByFromQuantity.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colRemindByFromQuantity.Caption = "Кол-во";
            this.colRemindByFromQuantity.DisplayFormat.FormatString = "n2";
            this.colRemindByFromQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRemindByFromQuantity.FieldName = "RemindByFromQuantity";
            this.colRemindByFromQuantity.Name = "colRemindByFromQuantity";
            this.colRemindByFromQuantity.Visible = true;
            this.colRemindByFromQuantity.Width = 36;
            // 
            // colRemindByFromSum
            // 
            this.colRemindByFromSum.AppearanceCell.Options.UseTextOptions = true;
            this.colRemindByFromSum.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colRemindByFromSum.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colRemindByFromSum.Caption = "Сумма";
            this.colRemindByFromSum.DisplayFormat.FormatString = "c";
            this.colRemindByFromSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colRemindByFromSum.FieldName = "RemindByFromSum";
            this.colRemindByFromSum.Name = "colRemindByFromSum";
            this.colRemindByFromSum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RemindByFromSum", "{0:c}")});
            this.colRemindByFromSum.Visible = true;
            this.colRemindByFromSum.Width = 68;
            // 
            // gridBand10
            // 
            this.gridBand10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand10.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand10.Caption = "Приход";
            this.gridBand10.Columns.Add(this.colInComeQuantity);
            this.gridBand10.Columns.Add(this.colInComeSum);
            this.gridBand10.MinWidth = 20;
            this.gridBand10.Name = "gridBand10";
            this.gridBand10.Width = 102;
            // 
            // colInComeQuantity
            // 
            this.colInComeQuantity.AppearanceCell.Options.UseTextOptions = true;
            this.colInComeQuantity.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colInComeQuantity.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colInComeQuantity.Caption = "Кол-во";
            this.colInComeQuantity.DisplayFormat.FormatString = "n2";
            this.colInComeQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInComeQuantity.FieldName = "InComeQuantity";
            this.colInComeQuantity.Name = "colInComeQuantity";
            this.colInComeQuantity.Visible = true;
            this.colInComeQuantity.Width = 37;
            // 
            // colInComeSum
            // 
            this.colInComeSum.AppearanceCell.Options.UseTextOptions = true;
            this.colInComeSum.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colInComeSum.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colInComeSum.Caption = "Сумма";
            this.colInComeSum.DisplayFormat.FormatString = "c";
            this.colInComeSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colInComeSum.FieldName = "InComeSum";
            this.colInComeSum.Name = "colInComeSum";
            this.colInComeSum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "InComeSum", "{0:c}")});
            this.colInComeSum.Visible = true;
            this.colInComeSum.Width = 65;
            // 
            // gridBand11
            // 
            this.gridBand11.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand11.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand11.Caption = "Продажа";
            this.gridBand11.Columns.Add(this.colExpenditureQuantity);
            this.gridBand11.Columns.Add(this.colExpenditureSum);
            this.gridBand11.MinWidth = 20;
            this.gridBand11.Name = "gridBand11";
            this.gridBand11.Width = 101;
            // 
            // colExpenditureQuantity
            // 
            this.colExpenditureQuantity.AppearanceCell.Options.UseTextOptions = true;
            this.colExpenditureQuantity.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colExpenditureQuantity.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colExpenditureQuantity.Caption = "Кол-во";
            this.colExpenditureQuantity.DisplayFormat.FormatString = "n2";
            this.colExpenditureQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colExpenditureQuantity.FieldName = "ExpenditureQuantity";
            this.colExpenditureQuantity.Name = "colExpenditureQuantity";
            this.colExpenditureQuantity.Visible = true;
            this.colExpenditureQuantity.Width = 36;
            // 
            // colExpenditureSum
            // 
            this.colExpenditureSum.AppearanceCell.Options.UseTextOptions = true;
            this.colExpenditureSum.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colExpenditureSum.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colExpenditureSum.Caption = "Сумма";
            this.colExpenditureSum.DisplayFormat.FormatString = "c";
            this.colExpenditureSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colExpenditureSum.FieldName = "ExpenditureSum";
            this.colExpenditureSum.Name = "colExpenditureSum";
            this.colExpenditureSum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ExpenditureSum", "{0:c}")});
            this.colExpenditureSum.Visible = true;
            this.colExpenditureSum.Width = 65;
            // 
            // gridBand12
            // 
            this.gridBand12.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand12.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand12.Caption = "Списание";
            this.gridBand12.Columns.Add(this.colWriteOffQuantity);
            this.gridBand12.Columns.Add(this.colWriteOffSum);
            this.gridBand12.MinWidth = 20;
            this.gridBand12.Name = "gridBand12";
            this.gridBand12.Width = 102;
            // 
            // colWriteOffQuantity
            // 
            this.colWriteOffQuantity.AppearanceCell.Options.UseTextOptions = true;
            this.colWriteOffQuantity.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colWriteOffQuantity.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colWriteOffQuantity.Caption = "Кол-во";
            this.colWriteOffQuantity.DisplayFormat.FormatString = "n2";
            this.colWriteOffQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWriteOffQuantity.FieldName = "WriteOffQuantity";
            this.colWriteOffQuantity.Name = "colWriteOffQuantity";
            this.colWriteOffQuantity.Visible = true;
            this.colWriteOffQuantity.Width = 37;
            // 
            // colWriteOffSum
            // 
            this.colWriteOffSum.AppearanceCell.Options.UseTextOptions = true;
            this.colWriteOffSum.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colWriteOffSum.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colWriteOffSum.Caption = "Сумма";
            this.colWriteOffSum.DisplayFormat.FormatString = "c";
            this.colWriteOffSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colWriteOffSum.FieldName = "WriteOffSum";
            this.colWriteOffSum.Name = "colWriteOffSum";
            this.colWriteOffSum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "WriteOffSum", "{0:c}")});
            this.colWriteOffSum.Visible = true;
            this.colWriteOffSum.Width = 65;
            // 
            // gridBand13
            // 
            this.gridBand13.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand13.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand13.Caption = "Переоценка";
            this.gridBand13.Columns.Add(this.colRevaluationQuantity);
            this.gridBand13.Columns.Add(this.colRevaluationSum);
            this.gridBand13.MinWidth = 20;
            this.gridBand13.Name = "gridBand13";
            this.gridBand13.Width = 102;
            // 
            // colRevaluationQuantity
            // 
            this.colRevaluationQuantity.AppearanceCell.Options.UseTextOptions = true;
            this.colRevaluationQuantity.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colRevaluationQuantity.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colRevaluationQuantity.Caption = "Кол-во";
            this.colRevaluationQuantity.DisplayFormat.FormatString = "n2";
            this.colRevaluationQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRevaluationQuantity.FieldName = "RevaluationQuantity";
            this.colRevaluationQuantity.Name = "colRevaluationQuantity";
            this.colRevaluationQuantity.Visible = true;
            this.colRevaluationQuantity.Width = 37;
            // 
            // colRevaluationSum
            // 
            this.colRevaluationSum.AppearanceCell.Options.UseTextOptions = true;
            this.colRevaluationSum.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colRevaluationSum.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colRevaluationSum.Caption = "Сумма";
            this.colRevaluationSum.DisplayFormat.FormatString = "c";
            this.colRevaluationSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colRevaluationSum.FieldName = "RevaluationSum";
            this.colRevaluationSum.Name = "colRevaluationSum";
            this.colRevaluationSum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RevaluationSum", "{0:c}")});
            this.colRevaluationSum.Visible = true;
            this.colRevaluationSum.Width = 65;
            // 
            // ReturnGoodBand
            // 
            this.ReturnGoodBand.AppearanceHeader.Options.UseTextOptions = true;
            this.ReturnGoodBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ReturnGoodBand.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ReturnGoodBand.Caption = "Возврат в кассу";
            this.ReturnGoodBand.Columns.Add(this.colReturnGoodQuantity);
            this.ReturnGoodBand.Columns.Add(this.colReturnGoodSumm);
            this.ReturnGoodBand.Name = "ReturnGoodBand";
            this.ReturnGoodBand.Width = 150;
            // 
            // colReturnGoodQuantity
            // 
            this.colReturnGoodQuantity.Caption = "Кол-во";
            this.colReturnGoodQuantity.DisplayFormat.FormatString = "n2";
            this.colReturnGoodQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colReturnGoodQuantity.FieldName = "ReturnGoodQuantity";
            this.colReturnGoodQuantity.Name = "colReturnGoodQuantity";
            this.colReturnGoodQuantity.Visible = true;
            // 
            // colReturnGoodSumm
            // 
            this.colReturnGoodSumm.Caption = "Сумма";
            this.colReturnGoodSumm.DisplayFormat.FormatString = "c";
            this.colReturnGoodSumm.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colReturnGoodSumm.FieldName = "ReturnGoodSum";
            this.colReturnGoodSumm.Name = "colReturnGoodSumm";
            this.colReturnGoodSumm.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ReturnGoodSum", "{0:c}")});
            this.colReturnGoodSumm.Visible = true;
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand1.Caption = "Возврат к поставщику";
            this.gridBand1.Columns.Add(this.bandedGridColumn_ReturnToSupplierQnt);
            this.gridBand1.Columns.Add(this.bandedGridColumn_ReturnToSupplierSumm);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 150;
            // 
            // bandedGridColumn_ReturnToSupplierQnt
            // 
            this.bandedGridColumn_ReturnToSupplierQnt.Caption = "Кол-во";
            this.bandedGridColumn_ReturnToSupplierQnt.DisplayFormat.FormatString = "n2";
            this.bandedGridColumn_ReturnToSupplierQnt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn_ReturnToSupplierQnt.FieldName = "ReturnToSupplierQnt";
            this.bandedGridColumn_ReturnToSupplierQnt.Name = "bandedGridColumn_ReturnToSupplierQnt";
            this.bandedGridColumn_ReturnToSupplierQnt.Visible = true;
            // 
            // bandedGridColumn_ReturnToSupplierSumm
            // 
            this.bandedGridColumn_ReturnToSupplierSumm.Caption = "Сумма";
            this.bandedGridColumn_ReturnToSupplierSumm.DisplayFormat.FormatString = "c";
            this.bandedGridColumn_ReturnToSupplierSumm.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.bandedGridColumn_ReturnToSupplierSumm.FieldName = "ReturnToSupplierSumm";
            this.bandedGridColumn_ReturnToSupplierSumm.Name = "bandedGridColumn_ReturnToSupplierSumm";
            this.bandedGridColumn_ReturnToSupplierSumm.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ReturnToSupplierSumm", "{0:c}")});
            this.bandedGridColumn_ReturnToSupplierSumm.Visible = true;
            // 
            // gridBand14
            // 
            this.gridBand14.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand14.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand14.Caption = "Остаток на конец";
            this.gridBand14.Columns.Add(this.colRemindByTillQuantity);
            this.gridBand14.Columns.Add(this.colcolRemindByTillSum);
            this.gridBand14.MinWidth = 20;
            this.gridBand14.Name = "gridBand14";
            this.gridBand14.Width = 137;
            // 
            // colRemindByTillQuantity
            // 
            this.colRemindByTillQuantity.AppearanceCell.Options.UseTextOptions = true;
            this.colRemindByTillQuantity.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colRemindByTillQuantity.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colRemindByTillQuantity.Caption = "Кол-во";
            this.colRemindByTillQuantity.DisplayFormat.FormatString = "n2";
            this.colRemindByTillQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRemindByTillQuantity.FieldName = "RemindByTillQuantity";
            this.colRemindByTillQuantity.Name = "colRemindByTillQuantity";
            this.colRemindByTillQuantity.Visible = true;
            this.colRemindByTillQuantity.Width = 48;
            // 
            // colcolRemindByTillSum
            // 
            this.colcolRemindByTillSum.AppearanceCell.Options.UseTextOptions = true;
            this.colcolRemindByTillSum.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colcolRemindByTillSum.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colcolRemindByTillSum.Caption = "Сумма";
            this.colcolRemindByTillSum.DisplayFormat.FormatString = "c";
            this.colcolRemindByTillSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colcolRemindByTillSum.FieldName = "RemindByTillSum";
            this.colcolRemindByTillSum.Name = "colcolRemindByTillSum";
            this.colcolRemindByTillSum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RemindByTillSum", "{0:c}")});
            this.colcolRemindByTillSum.Visible = true;
            this.colcolRemindByTillSum.Width = 89;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemMemoEdit1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemMemoEdit1.MaxLength = 20;
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // btnPrint
            // 
            this.btnPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnPrint.Appearance.Options.UseFont = true;
            this.btnPrint.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPrint.Location = new System.Drawing.Point(427, 12);
            this.btnPrint.MaximumSize = new System.Drawing.Size(100, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(94, 22);
            this.btnPrint.StyleController = this.layoutControl1;
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "Печать";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // deTill
            // 
            this.deTill.EditValue = null;
            this.deTill.EnterMoveNextControl = true;
            this.deTill.Location = new System.Drawing.Point(205, 12);
            this.deTill.MaximumSize = new System.Drawing.Size(120, 0);
            this.deTill.MinimumSize = new System.Drawing.Size(120, 0);
            this.deTill.Name = "deTill";
            this.deTill.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deTill.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deTill.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deTill.Size = new System.Drawing.Size(120, 20);
            this.deTill.StyleController = this.layoutControl1;
            this.deTill.TabIndex = 2;
            // 
            // btnSearch
            // 
            this.btnSearch.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnSearch.Appearance.Options.UseFont = true;
            this.btnSearch.Location = new System.Drawing.Point(329, 12);
            this.btnSearch.MaximumSize = new System.Drawing.Size(100, 0);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(94, 22);
            this.btnSearch.StyleController = this.layoutControl1;
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "Поиск";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1024, 503);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.deFrom;
            this.layoutControlItem1.CustomizationFormText = "Дата с";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(163, 26);
            this.layoutControlItem1.Text = "Дата с";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(34, 13);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.deTill;
            this.layoutControlItem2.CustomizationFormText = "по";
            this.layoutControlItem2.Location = new System.Drawing.Point(163, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 2, 2, 2);
            this.layoutControlItem2.Size = new System.Drawing.Size(154, 26);
            this.layoutControlItem2.Text = "по";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(12, 13);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnSearch;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(317, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(98, 26);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnPrint;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(415, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(98, 26);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.BatchsGridControl;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(1004, 457);
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(513, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(491, 26);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ReportTurnoverBalanceViewOld
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "ReportTurnoverBalanceViewOld";
            this.Size = new System.Drawing.Size(1024, 503);
            ((System.ComponentModel.ISupportInitialize)(this.deFrom.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BatchsGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BatchsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTill.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }



    }
}
