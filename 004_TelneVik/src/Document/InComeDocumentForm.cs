/*
 * A DevExpress form that shows one income (receipt) document chosen by id, with its header fields
 * and a banded grid of batch lines, and lets the user act on it from a toolbar. The constructor
 * wires the barcode reader, binds an initially empty batch list to the grid and hides currency
 * fields when currency is off. When the form is first shown, the header is loaded from the
 * database, then the batch lines are loaded, and the toolbar buttons are toggled to match the
 * document's activation and supplier state. On closing, the form reports through DialogResult
 * whether anything changed: Yes if changed, No otherwise.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TelneVik.Data;
using TelneVik.Framework;
using Session = TelneVik.Framework.Session;
using Configuration = TelneVik.Framework.Configuration;
using DocType = TelneVik.Data.Models.DocType;

namespace TelneVik.Document
{
    public partial class InComeDocumentForm : DevExpress.XtraEditors.XtraForm, IBarcodeHandler
    {
        /// <summary>
        /// Header of the open document. It stays null until PopulateDocument runs on Shown, and
        /// also stays null if no income document matches DocumentId. UpdateEnables checks for null,
        /// but IsDocActivated reads doc.ID directly, so it needs a loaded document.
        /// </summary>
        private Data.Document doc;
        /// <summary>
        /// Read only in FormClosing, where true makes the form return DialogResult.Yes so the
        /// caller can tell that the document was modified.
        /// </summary>
        private bool isChanged;

        /// <summary>
        /// Created with this form as its owner, and its callback is pointed at HandleBarcode in the
        /// constructor.
        /// </summary>
        private BarcodeReader barcodeReader;

        private DevExpress.XtraGrid.GridControl DocumentBatchsGridControl;
        private DevExpress.XtraEditors.TextEdit txtDocumentNumber;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem barAddButton;
        private DevExpress.XtraBars.BarButtonItem barEditButton;
        private DevExpress.XtraBars.BarButtonItem barDeleteButton;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.DateEdit dateEditDocumentDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView DocumentBatchGridView;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductID;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductQuantity;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUnit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colExpiryDate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBasePrice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colExtraCharge;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSellPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBaseSum;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSellSum;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFactoryName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCountryName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCertificateNumber;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCertificateSeries;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCerttificateDate;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colImort;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNotes;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBarcode;
        private BindingSource bindingSource1;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem ImportBarButtonItem;
        private DevExpress.XtraBars.BarButtonItem exprotBarButtonItem;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductGroupName;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SpinEdit spin_CurrencyRate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Currency;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_CurrencyRate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBaseCurrencyPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBaseCurrencySum;
        private DevExpress.XtraBars.BarButtonItem button_Refresh;
        private DevExpress.XtraBars.BarButtonItem button_SaveLayout;
        private DevExpress.XtraBars.BarButtonItem menu_ImportFromExcel;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWholeSellPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWeightSum;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colVolumeSum;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraBars.BarButtonItem button_Activate;
        private DevExpress.XtraBars.BarButtonItem button_Print;
        private DevExpress.XtraBars.BarButtonItem button_PrintPriceLabel;
        private DevExpress.XtraBars.BarButtonItem button_PrintBarcode;
        private DevExpress.XtraBars.BarButtonItem button_NewPayment;
        private DevExpress.XtraBars.BarButtonItem button_EditDocument;
        private DevExpress.XtraEditors.TextEdit lookUpEditSuppliers;
        private DevExpress.XtraEditors.TextEdit lup_SettlementCurrency;
        private DevExpress.XtraBars.BarButtonItem button_Notes;
        private DevExpress.XtraBars.BarButtonItem button_Move;
        private DevExpress.XtraBars.BarButtonItem button_RecalculateTotals;

        /// <summary>
        /// Set once in the constructor and used as the lookup key when the header is loaded.
        /// </summary>
        public int DocumentId { get; private set; }
        /// <summary>
        /// Backing list for bindingSource1, and therefore for the grid. Because it is bound in the
        /// constructor, the grid shows whatever this list holds.
        /// </summary>
        private List<Data.Models.DocBatch> batches { get; set; }

        public InComeDocumentForm(int docId)
        {
            InitializeComponent();
            Icon = Session.GetAppIcon;

            DocumentId = docId;

            // The reader is given its handler right away, so any scan delivered later is routed to
            // HandleBarcode.
            barcodeReader = new BarcodeReader(this);
            barcodeReader.BarcodeHandler = HandleBarcode;

            batches = new List<Data.Models.DocBatch>();
            // The list is bound while still empty, so the grid has a data source before any rows
            // are loaded on Shown.
            bindingSource1.DataSource = batches;

            // General grid settings are applied here. The saved column layout is applied later in
            // PopulateDocument, because its key depends on the document's currency.
            Configuration.SettingManager.SetGridViewSettings(DocumentBatchGridView);

            // With currency disabled, both header editors for currency and rate are hidden, along
            // with both base-currency grid columns.
            if (!Configuration.SettingManager.UseCurrency)
            {
                layoutControlItem_Currency.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlItem_CurrencyRate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                colBaseCurrencyPrice.Visible = false;
                colBaseCurrencySum.Visible = false;
            }
        }

        /// <summary>
        /// Loads the header into the form's editors inside a data context that is disposed at the
        /// end of the using block. UpdateEnables always runs afterward, even after a failure.
        /// </summary>
        private void PopulateDocument()
        {
            try
            {
                using (var db = Program.GetDboDataContext())
                {
                    // Both the id and the Income type must match, so an id that belongs to another
                    // document type is treated as not found.
                    doc = db.Documents.FirstOrDefault(f => f.ID == DocumentId && f.TypeID == (int)DocType.Income);
                    if (doc == null)
                    {
                        MessageBox.Show("Невозможно найти текущий документ в базе данных.",
                            Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // On a form opened with ShowDialog, setting DialogResult closes it;
                        // FormClosing then sets the result again from isChanged.
                        DialogResult = System.Windows.Forms.DialogResult.No;
                        return;
                    }

                    txtDocumentNumber.Text = doc.Number;
                    // A document without a supplier yields a null name instead of throwing.
                    lookUpEditSuppliers.Text = doc.Supplier?.Name;
                    dateEditDocumentDate.EditValue = doc.Date;
                    lup_SettlementCurrency.Text = doc.SettlementCurrency;
                    spin_CurrencyRate.Value = doc.CurrencyRate;

                    // The layout key is built per settlement currency, so each currency keeps its
                    // own column layout. For example, "USD" gives "InComeDocumentForm_USD", and a
                    // null currency gives "InComeDocumentForm_".
                    Configuration.SettingManager.SetLayout("InComeDocumentForm_" + doc?.SettlementCurrency, DocumentBatchGridView);

                    SetNotes(doc.Notes);
                }                
            }
            catch (Exception exp)
            {
                // Errors are only logged, not shown to the user. If the failure happened before
                // doc was assigned, UpdateEnables leaves the edit buttons hidden.
                Logger.LogException(exp);
            }
            finally
            {
                UpdateEnables();
            }
        }

        private void UpdateEnables()
        {
            // Editing, deleting and importing lines need a loaded, not yet activated receipt whose
            // supplier has TypeID 0. A document with no supplier is edited like one from a
            // supplier, so its header can still be given one.
            var canEditDocument = doc != null && !doc.ActivationDate.HasValue 
                && (doc.Supplier?.TypeID ?? 0) == 0;

            barAddButton.Visibility = BoolToVisibilityConverter.ToVisibility(canEditDocument);
            barDeleteButton.Visibility = BoolToVisibilityConverter.ToVisibility(canEditDocument);
            button_EditDocument.Visibility = BoolToVisibilityConverter.ToVisibility(canEditDocument);
            ImportBarButtonItem.Visibility = BoolToVisibilityConverter.ToVisibility(canEditDocument);
            menu_ImportFromExcel.Visibility = BoolToVisibilityConverter.ToVisibility(canEditDocument);

            // Activate appears only for a loaded document that has not been activated, and Move
            // only for one that has. So at most one of the two is visible, and neither is visible
            // while doc is null.
            button_Activate.Visibility = BoolToVisibilityConverter.ToVisibility(doc != null && !doc.ActivationDate.HasValue);
            button_Move.Visibility = BoolToVisibilityConverter.ToVisibility(doc != null && doc.ActivationDate.HasValue);
        }

        /// <summary>
        /// Asks the database rather than the cached doc, so an activation that happened after the
        /// form loaded is still caught. It warns the user and returns true in that case. Callers
        /// can use the result to stop before changing an activated document.
        /// </summary>
        private bool IsDocActivated()
        {
            using (var db = Program.GetDboDataContext())
            {
                if (db.Documents.Any(a => a.ID == doc.ID && a.ActivationDate.HasValue))
                {
                    MessageBox.Show("Документ уже активирован.",
                        "Приход", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// The header loads before the batches. Button states come from PopulateDocument's finally
        /// block, so they reflect the header as soon as it is read.
        /// </summary>
        private void InComeDocumentForm_Shown(object sender, EventArgs e)
        {
            PopulateDocument();
            PopulateDocumentBatchs();
        }

        /// <summary>
        /// Load fires before Shown, so the grid has focus even while its rows are still empty.
        /// </summary>
        private void InComeDocumentForm_Load(object sender, EventArgs e)
        {
            DocumentBatchsGridControl.Focus();
        }

        /// <summary>
        /// The result is always overwritten here, whichever way the form closes, so callers only
        /// ever see Yes for changed and No for unchanged.
        /// </summary>
        private void InComeDocumentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isChanged)
                DialogResult = System.Windows.Forms.DialogResult.Yes;
            else
                DialogResult = System.Windows.Forms.DialogResult.No;
        }

        /// <summary>
        /// Escape closes the form through the normal path, so FormClosing still sets the result.
        /// The key is also passed to the base handler, so normal command-key processing continues.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
                Close();
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
