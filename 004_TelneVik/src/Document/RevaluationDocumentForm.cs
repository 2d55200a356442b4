/*
 * Provides a DevExpress window for a revaluation document, with a static factory that saves a new
 * inactive revaluation document and a form built around an existing document ID. The constructor
 * loads the designer layout, then attaches a barcode reader whose scans go to HandleBarcode. It
 * also applies stored grid settings and hides currency fields and wholesale price columns
 * according to SettingManager flags. HandleBarcode works only on the DocBatch rows already bound
 * to the grid. It focuses the row when one barcode contains the scanned text and switches to an
 * auto-filter when several rows do.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using TelneVik.Data;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using TelneVik.Data.Models;
using TelneVik.Framework;
using System.Data.Linq;
using System.Transactions;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting.BarCode;
using TelneVik.Report;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using System.Drawing;
using TelneVik.Framework.Configuration;
using Session = TelneVik.Framework.Session;

namespace TelneVik.Document
{
    public partial class RevaluationDocumentForm : XtraForm
    {
        Data.Document doc;
        TelneVik.Framework.BarcodeReader barcodeReader;
        private bool isDocChanged = false;

        private DevExpress.XtraEditors.TextEdit txtDocumentNumber;
        private DevExpress.XtraEditors.DateEdit dateEditDocumentDate;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem barAddButton;
        private DevExpress.XtraBars.BarButtonItem barDeleteButton;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl DocumentBatchsGridControl;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView DocumentBatchGridView;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductID;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductQuantity;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUnit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colExpiryDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBasePrice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCurrentPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSellPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colExtraChargeByCurrent;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colExtraCharge;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBaseSum;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCurrentSum;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNewSellSum;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCertificateNumber;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCertificateSeries;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCerttificateDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFactoryName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCountryName;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSupplierName;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SpinEdit spin_CurrencyRate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Currency;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_CurrencyRate;
        private DevExpress.XtraBars.BarButtonItem button_BulkChange;
        private DevExpress.XtraBars.BarButtonItem button_AddBatchWithDifferentPrices;
        private DevExpress.XtraBars.BarSubItem barMenu_Add;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn column_CurrentWholeSale;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn column_NewWholeSale;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBarcode;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand band_WholeSale;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraBars.BarButtonItem button_Activate;
        private DevExpress.XtraBars.BarButtonItem button_Print;
        private DevExpress.XtraBars.BarButtonItem button_PrintBarcode;
        private DevExpress.XtraBars.BarButtonItem button_PrintPriceLabel;
        private DevExpress.XtraBars.BarButtonItem button_EditDocument;
        private DevExpress.XtraBars.BarButtonItem button_ReCalcByDocCurrencyRate;
        private DevExpress.XtraBars.BarButtonItem button_Refresh;
        private DevExpress.XtraEditors.TextEdit lup_SettlementCurrency;
        private DevExpress.XtraBars.BarButtonItem button_Notes;
        private DevExpress.XtraBars.BarButtonItem button_RecalculateTotals;

        /// <summary>
        /// Holds the ID passed to the constructor and can be set only inside this class.
        /// </summary>
        public int DocumentId { get; private set; }

        /// <summary>
        /// Creates the document in its own data context and commits it, so the record already
        /// exists when the caller gets it. The document starts inactive with type Revaluation and
        /// the current session user. Date keeps only the calendar date, while CreatedDate keeps the
        /// full time of creation.
        /// </summary>
        public static Data.Document CreateDoc(string settlementCurrency, decimal currencyRate)
        {
            try
            {
                using (var db = Program.GetDboDataContext())
                {
                    var doc = new TelneVik.Data.Document
                    {
                        IsActive = false,
                        CreatedDate = DateTime.Now,
                        TypeID = (int)DocType.Revaluation,
                        UserID = Session.UserID,
                        SupplierID = 1,
                        Date = DateTime.Now.Date,
                        SettlementCurrency = settlementCurrency,
                        CurrencyRate = currencyRate
                    };
                    db.Documents.InsertOnSubmit(doc);
                    // This first commit is what makes the database assign the ID, and the next
                    // step needs that ID.
                    db.SubmitChanges();
                    // The document number is the ID as text, so an ID of 57 gives the number "57".
                    // A second commit is then needed to store it.
                    doc.Number = doc.ID.ToString();
                    db.SubmitChanges();
                    return doc;
                }
            }
            catch (Exception ex)
            {
                // Any failure in either commit is logged and then passed on to the caller, so
                // nothing is returned when the save fails.
                Logger.LogException(ex);
                throw ex;
            }
        }

        public RevaluationDocumentForm(int docId)
        {
            // Must run first, because the statements below use designer-created controls such as
            // the grid view, layout items and band.
            InitializeComponent();

            Icon = Session.GetAppIcon;

            this.DocumentId = docId;

            // The reader is bound to this form, and each scanned code it reports is passed as a
            // string to HandleBarcode.
            barcodeReader = new TelneVik.Framework.BarcodeReader(this);
            barcodeReader.BarcodeHandler = HandleBarcode;

            // Applies the stored settings to the grid view before the column visibility below is
            // decided.
            SettingManager.SetGridViewSettings(DocumentBatchGridView);

            // When currency is not in use, both the currency and the rate items are hidden from
            // the layout.
            if (!SettingManager.UseCurrency)
            {
                layoutControlItem_Currency.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem_CurrencyRate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            // This chained assignment gives the wholesale band and both of its columns the same
            // visibility flag, so they appear or hide together.
            band_WholeSale.Visible = column_CurrentWholeSale.Visible = column_NewWholeSale.Visible =
                SettingManager.DocBatchWholeSalePriceVisible;

        }

       

        /// <summary>
        /// Matches the scanned barcode against the rows already in the grid and does not query the
        /// database. One match focuses that row, several matches filter the grid, and no match
        /// shows a message.
        /// </summary>
        public void HandleBarcode(string barcode)
        {
            var products = DocumentBatchsGridControl.DataSource as List<DocBatch>;

            // If the grid is not bound to a List<DocBatch>, for example before any data is loaded,
            // the scan is ignored.
            if (products == null) { return; }

            // This is a substring match, and rows without a barcode are skipped. A scan of "4601"
            // therefore matches both "46012345" and "7460199", which sends control to the filter
            // branch.
            var selectedProducts = products.Where(a => a.Barcode !=null && a.Barcode.Contains(barcode)).ToList();

            if (selectedProducts.Count == 1)
            {
                // Looks up the grid row handle by the row's ID. A negative handle means the row is
                // not currently shown.
                var rowIndex = DocumentBatchGridView.LocateByValue("ID", selectedProducts[0].ID);

                if (rowIndex < 0)
                {
                    // A barcode filter left by an earlier scan may hide the row, so it is cleared
                    // and the row is located again.
                    colBarcode.ClearFilter();
                    rowIndex = DocumentBatchGridView.LocateByValue("ID", selectedProducts[0].ID);
                }

                // If the row still cannot be found after the filter is cleared, the scan does
                // nothing.
                if (rowIndex > -1)
                {
                    // Clears the earlier selection first, so that only the scanned row stays
                    // selected when it gets the focus.
                    DocumentBatchGridView.ClearSelection();
                    DocumentBatchGridView.SelectRow(rowIndex);
                    DocumentBatchGridView.FocusedRowHandle = rowIndex;
                }
            }
            else if (selectedProducts.Count > 1)
            {
                // Shows the auto-filter row so that the user can see the filter text, then narrows
                // the grid to rows whose barcode contains the scanned value.
                DocumentBatchGridView.OptionsView.ShowAutoFilterRow = true;
                DocumentBatchGridView.SetAutoFilterValue(colBarcode, barcode,
                  DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains);
            }
            else
            {
                // Reached when no bound row has a barcode containing the scanned text.
                MessageBox.Show("Продукт со штрих-кодом не найден.");
            }
        }
    }
}
