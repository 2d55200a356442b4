/*
 * Lists a document's batches in a banded grid so the user can tick rows, set a per-row
 * BatchQuantity, choose a price-label report layout and print. The form is built either from a
 * document ID, whose batches are queried from the database during Load, or from a ready-made list
 * of DocBatch objects. The List<DocBatch> bound as the grid's DataSource is the shared state. The
 * checkbox and select/unselect/invert handlers change IsActive on those objects in place, and
 * Print hands that same whole list to ReportHelper. The chosen report key is written back to
 * SettingManager when the form closes, but only if it changed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using TelneVik.Data;
using TelneVik.Framework;
using TelneVik.Report;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using TelneVik.Framework.Configuration;
using TelneVik.Data.Models;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;

namespace TelneVik.Document.ReportForms
{
    public class PriceTagPrintForm : XtraForm
    {
        /// <summary>
        /// Stays 0 when the list constructor is used, so Load skips the database query.
        /// </summary>
        private int _documentID { get; set; }

        /// <summary>
        /// Only stores the ID here; the rows are loaded later, in the Load handler.
        /// </summary>
        public PriceTagPrintForm(int DocumentID)
        {
            InitializeComponent();
            this.Icon = Framework.Session.GetAppIcon;
            _documentID = DocumentID;
            SettingManager.SetGridViewSettings(DocumentBatchGridView);
            
        }

		/// <summary>
		/// Binds the caller's list directly. Print only works when DataSource is a
		/// List&lt;DocBatch&gt;, so the caller's edits and IsActive flags end up in the printed
		/// list.
		/// </summary>
		public PriceTagPrintForm(List<DocBatch> items)
		{
			InitializeComponent();
			this.Icon = Framework.Session.GetAppIcon;
			SettingManager.SetGridViewSettings(DocumentBatchGridView);
			this.DocumentBatchsGridControl.DataSource = items;
		}

        private void PriceTagPrintForm_Load(object sender, EventArgs e)
        {
            //Тип бумаги
            this.lookUp_PriceLabelReports.DataSource = ReportHelper.GetPriceLabelReports();
            // Each report entry shows its Value and is selected by its Key, so EditValue holds the
            // key string that Print and FormClosing use.
            this.lookUp_PriceLabelReports.DisplayMember = "Value";
            this.lookUp_PriceLabelReports.ValueMember = "Key";
            // Preselects the saved report. FormClosing compares the user's choice against this
            // same setting.
            this.barlookUp_PriceLabelReports.EditValue = Framework.Configuration.SettingManager.PriceLabelReport;

            // Zero or a negative ID means the rows came from the list constructor, so there is
            // nothing to query.
            if (_documentID > 0)
            {
                PopulateDocBatchs();
            }
        }

        /// <summary>
        /// Queries batches of _documentID ordered by ID and turns each into a DocBatch. Prices are
        /// multiplied by PieceQuantity and quantity is divided by it. For example, Quantity 24 with
        /// PieceQuantity 12 gives 2, and SellPrice 5 gives 60. Every row starts ticked with
        /// BatchQuantity 1. CurrentPrice and CurrentWholeSellPrice come from the parent batch, or
        /// are null when there is none.
        /// </summary>
        private void PopulateDocBatchs()
        {
            try
            {
                using (var context = Program.GetDboDataContext())
                {
                    // ToList runs the query while the context is still open. Multiplying by
                    // (decimal?)1 makes each price expression a decimal?.
                    DocumentBatchsGridControl.DataSource = context.DocumentBatches
                        .Where(batch => batch.DocumentID == _documentID)
                        .OrderBy(batch => batch.ID)
                        .Select(batch => new DocBatch()
                            {
                                IsActive = true,
                                ProductID = batch.Product.Code,
                                ProductCode = batch.Product.Code,
                                ProductName = batch.Product.Name,
                                Modification = batch.Modification,
                                PLU = batch.Product.PLU,
                                BatchQuantity = 1 * (decimal?)1,
                                UnitName = batch.Unit.Name,
                                ExpireDate = batch.ExpireDate,
                                Quantity = (batch.Quantity / batch.Product.PieceQuantity) * (decimal?)1,
                                BasePrice = (batch.BasePrice * batch.Product.PieceQuantity) * (decimal?)1,
                                SellPrice = (batch.SellPrice * batch.Product.PieceQuantity) * (decimal?)1,
                                WholeSellPrice = (batch.WholeSellPrice * batch.Product.PieceQuantity) * (decimal?)1,
                                CurrentPrice = (batch.ParentDocumentBatch != null) ? ((batch.ParentDocumentBatch.SellPrice * batch.Product.PieceQuantity) * (decimal?)1) : null,
                                CurrentWholeSellPrice = (batch.ParentDocumentBatch != null) ? ((batch.ParentDocumentBatch.WholeSellPrice * batch.Product.PieceQuantity) * (decimal?)1) : null,
                                CountryName = batch.Country.Name,
                                FactoryName = batch.Factory.Name,
                                Barcode = batch.Barcode,
                                Weight = batch.Weight,
                                Volume = batch.Volume,
                                CertificateSeries = batch.CertificateSeries,
                                CertificateNumber = batch.CertificateNumber,
                            }).ToList();
                }
            }
            catch (Exception ex)
            {
                // On failure the exception is only logged and the grid keeps whatever DataSource
                // it had. Column sizing below still runs.
                Logger.LogException(ex);
            }


            // Fits columns to their content, then caps the three long text columns at 300 pixels.
            DocumentBatchGridView.BestFitColumns();
            if (colProductName.Width > 300) { colProductName.Width = 300; }
            if (colFactoryName.Width > 300) { colFactoryName.Width = 300; }
            if (colCountryName.Width > 300) { colCountryName.Width = 300; }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void barSelectAllButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Closes the active cell editor first, posting its value, so a half-finished edit does
            // not sit on top of the bulk change.
            DocumentBatchGridView.CloseEditor();
            var items = GetDataRows(DocumentBatchGridView);
            // GetDataRows returns null only for a null view.
            if (items == null) { return; }

            items.ForEach((item) => { item.IsActive = true; });
            DocumentBatchGridView.RefreshData();
        }

        private void barUnselectAllButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            DocumentBatchGridView.CloseEditor();
            var items = GetDataRows(DocumentBatchGridView);
            if (items == null) { return; }

            items.ForEach((item) => { item.IsActive = false; });
            DocumentBatchGridView.RefreshData();
        }

        private void barInvertAllButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            DocumentBatchGridView.CloseEditor();
            var items = GetDataRows(DocumentBatchGridView);
            if (items == null) { return; }

            items.ForEach((item) => { item.IsActive = !item.IsActive; });
            DocumentBatchGridView.RefreshData();
        }

        /// <summary>
        /// Collects the rows the view counts by index from 0 to DataRowCount - 1. Rows hidden by
        /// the always-visible find panel filter are not counted, so the bulk buttons affect only
        /// the rows currently shown.
        /// </summary>
        private List<DocBatch> GetDataRows(ColumnView view)
        {
            if (view == null) { return null; }

            List<DocBatch> list = new List<DocBatch>();
            for (int i = 0; i < view.DataRowCount; i++)
            {
                list.Add(view.GetRow(i) as DocBatch);
            }
            return list;
        }

        /// <summary>
        /// Colours a row by ExpireDate relative to today. If today is 10 March, a row expiring on
        /// 10 March or earlier turns red. A row expiring between 11 March and 10 April (today plus
        /// one month) turns deep pink. A later date, or no date, keeps the default colour.
        /// </summary>
        private void DocumentBatchGridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            DocBatch _Batch = DocumentBatchGridView.GetRow(e.RowHandle) as DocBatch;
            if (_Batch == null) { return; }

            if (_Batch.ExpireDate.HasValue)
            {
                DateTime threshold = DateTime.Now.Date;
                if (_Batch.ExpireDate.Value <= threshold)
                {
                    e.Appearance.ForeColor = Color.Red;
                }
                else if (_Batch.ExpireDate.Value >= threshold)
                {
                    if (_Batch.ExpireDate.Value <= threshold.AddMonths(1)) 
                    {
                        e.Appearance.ForeColor = Color.DeepPink;
                    }
                }
            }
        }

        /// <summary>
        /// Writes the checkbox state straight to the focused row's object as soon as it is clicked,
        /// without waiting for the editor to post its value.
        /// </summary>
        private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            if (sender is CheckEdit)
            {
                ((DocumentBatchGridView.GetRow(DocumentBatchGridView.FocusedRowHandle) as DocBatch)).IsActive = ((CheckEdit)sender).Checked;
                DocumentBatchGridView.RefreshData();
            }
        }

        private void button_Print_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Posts any pending cell edit, such as a typed BatchQuantity, into the bound object
            // before the list is read.
            DocumentBatchGridView.PostEditor();

            // Any DataSource that is not a List<DocBatch> makes Print do nothing.
            List<DocBatch> docBacthsList = DocumentBatchsGridControl.DataSource as List<DocBatch>;
            if (docBacthsList != null)
            {
                // Passes every row, ticked or not, together with the key of the selected report
                // layout.
                ReportHelper.ShowProductLabelsReport(docBacthsList, this.barlookUp_PriceLabelReports.EditValue.ToString());
            }
        }

        private void PriceTagPrintForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves system settings only when the selection differs from the stored value.
            if (Framework.Configuration.SettingManager.PriceLabelReport != this.barlookUp_PriceLabelReports.EditValue.ToString())
            {
                Framework.Configuration.SettingManager.PriceLabelReport = this.barlookUp_PriceLabelReports.EditValue.ToString();
                Framework.Configuration.SettingManager.SaveSystemSettings();
            }
        }
		private void DocumentBatchsGridControl_Click(object sender, EventArgs e)
		{

		}

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Of the columns, only IsActive, BatchQuantity (a calculator editor with an integer "d"
        /// mask) and Barcode can be edited; the rest are read-only and cannot take focus. The
        /// product and print bands are pinned to the left. The sum band is hidden, and so are the
        /// base-price and extra-charge columns. F1 to F3 trigger the three selection buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PriceTagPrintForm));
            this.DocumentBatchsGridControl = new DevExpress.XtraGrid.GridControl();
            this.DocumentBatchGridView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colProductID = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colProductName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colProductQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colUnit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colExpiryDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colIsActive = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colNewQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNewQuantityRepositoryItemCalcEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBasePrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colExtraCharge = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSellPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBaseSum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNewSellSum = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colFactoryName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCountryName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.adsfasdf = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barSelectAllButton = new DevExpress.XtraBars.BarButtonItem();
            this.barUnselectAllButton = new DevExpress.XtraBars.BarButtonItem();
            this.barInvertAllButton = new DevExpress.XtraBars.BarButtonItem();
            this.barlookUp_PriceLabelReports = new DevExpress.XtraBars.BarEditItem();
            this.lookUp_PriceLabelReports = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.button_Print = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentBatchsGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentBatchGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colNewQuantityRepositoryItemCalcEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_PriceLabelReports)).BeginInit();
            this.SuspendLayout();
            // 
            // DocumentBatchsGridControl
            // 
            this.DocumentBatchsGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DocumentBatchsGridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.DocumentBatchsGridControl.Location = new System.Drawing.Point(0, 50);
            this.DocumentBatchsGridControl.MainView = this.DocumentBatchGridView;
            this.DocumentBatchsGridControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.DocumentBatchsGridControl.Name = "DocumentBatchsGridControl";
            this.DocumentBatchsGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.colNewQuantityRepositoryItemCalcEdit,
            this.repositoryItemCheckEdit1});
            this.DocumentBatchsGridControl.Size = new System.Drawing.Size(1176, 642);
            this.DocumentBatchsGridControl.TabIndex = 18;
            this.DocumentBatchsGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.DocumentBatchGridView});
            this.DocumentBatchsGridControl.Click += new System.EventHandler(this.DocumentBatchsGridControl_Click);
            // 
            // DocumentBatchGridView
            // 
            this.DocumentBatchGridView.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.DocumentBatchGridView.Appearance.FocusedRow.Options.UseFont = true;
            this.DocumentBatchGridView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.DocumentBatchGridView.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.DocumentBatchGridView.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.DocumentBatchGridView.Appearance.Row.Options.UseFont = true;
            this.DocumentBatchGridView.Appearance.Row.Options.UseTextOptions = true;
            this.DocumentBatchGridView.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.DocumentBatchGridView.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.DocumentBatchGridView.AppearancePrint.Row.Options.UseTextOptions = true;
            this.DocumentBatchGridView.AppearancePrint.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.DocumentBatchGridView.AppearancePrint.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.DocumentBatchGridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand2,
            this.gridBand1,
            this.gridBand3,
            this.gridBand4,
            this.gridBand5,
            this.adsfasdf});
            this.DocumentBatchGridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colProductID,
            this.colProductName,
            this.colProductQuantity,
            this.colIsActive,
            this.colNewQuantity,
            this.colUnit,
            this.colBasePrice,
            this.colExtraCharge,
            this.colSellPrice,
            this.colBaseSum,
            this.colNewSellSum,
            this.colExpiryDate,
            this.colFactoryName,
            this.colCountryName,
            this.bandedGridColumn1});
            this.DocumentBatchGridView.DetailHeight = 431;
            this.DocumentBatchGridView.GridControl = this.DocumentBatchsGridControl;
            this.DocumentBatchGridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BaseSum", null, " ( Итого Покупная {0:c}"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SellSum", null, "Итого Продажная {0:c} ) ")});
            this.DocumentBatchGridView.Name = "DocumentBatchGridView";
            this.DocumentBatchGridView.NewItemRowText = "Новая запись";
            this.DocumentBatchGridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.DocumentBatchGridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.DocumentBatchGridView.OptionsBehavior.AutoExpandAllGroups = true;
            this.DocumentBatchGridView.OptionsBehavior.AutoPopulateColumns = false;
            this.DocumentBatchGridView.OptionsBehavior.FocusLeaveOnTab = true;
            this.DocumentBatchGridView.OptionsDetail.AllowZoomDetail = false;
            this.DocumentBatchGridView.OptionsDetail.EnableMasterViewMode = false;
            this.DocumentBatchGridView.OptionsDetail.ShowDetailTabs = false;
            this.DocumentBatchGridView.OptionsDetail.SmartDetailExpand = false;
            this.DocumentBatchGridView.OptionsFind.AlwaysVisible = true;
            this.DocumentBatchGridView.OptionsNavigation.EnterMoveNextColumn = true;
            this.DocumentBatchGridView.OptionsView.AllowHtmlDrawHeaders = true;
            this.DocumentBatchGridView.OptionsView.ColumnAutoWidth = false;
            this.DocumentBatchGridView.OptionsView.EnableAppearanceEvenRow = true;
            this.DocumentBatchGridView.OptionsView.EnableAppearanceOddRow = true;
            this.DocumentBatchGridView.OptionsView.RowAutoHeight = true;
            this.DocumentBatchGridView.OptionsView.ShowDetailButtons = false;
            this.DocumentBatchGridView.OptionsView.ShowFooter = true;
            this.DocumentBatchGridView.OptionsView.ShowGroupPanel = false;
            this.DocumentBatchGridView.OptionsView.ShowIndicator = false;
            this.DocumentBatchGridView.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.DocumentBatchGridView.SynchronizeClones = false;
            this.DocumentBatchGridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.DocumentBatchGridView_RowStyle);
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand2.Caption = "Товар";
            this.gridBand2.Columns.Add(this.colProductID);
            this.gridBand2.Columns.Add(this.colProductName);
            this.gridBand2.Columns.Add(this.colProductQuantity);
            this.gridBand2.Columns.Add(this.colUnit);
            this.gridBand2.Columns.Add(this.colExpiryDate);
            this.gridBand2.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridBand2.MinWidth = 12;
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 0;
            this.gridBand2.Width = 670;
            // 
            // colProductID
            // 
            this.colProductID.AppearanceCell.Options.UseTextOptions = true;
            this.colProductID.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colProductID.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colProductID.AppearanceHeader.Options.UseTextOptions = true;
            this.colProductID.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colProductID.Caption = "Код";
            this.colProductID.FieldName = "ProductCode";
            this.colProductID.MinWidth = 23;
            this.colProductID.Name = "colProductID";
            this.colProductID.OptionsColumn.AllowEdit = false;
            this.colProductID.OptionsColumn.AllowFocus = false;
            this.colProductID.OptionsColumn.ReadOnly = true;
            this.colProductID.Visible = true;
            this.colProductID.Width = 78;
            // 
            // colProductName
            // 
            this.colProductName.AppearanceCell.Options.UseTextOptions = true;
            this.colProductName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colProductName.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colProductName.AppearanceHeader.Options.UseTextOptions = true;
            this.colProductName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colProductName.Caption = "Наименования";
            this.colProductName.FieldName = "ProductName";
            this.colProductName.MinWidth = 23;
            this.colProductName.Name = "colProductName";
            this.colProductName.OptionsColumn.AllowEdit = false;
            this.colProductName.OptionsColumn.AllowFocus = false;
            this.colProductName.OptionsColumn.ReadOnly = true;
            this.colProductName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "ProductName", "Количество {0}")});
            this.colProductName.Visible = true;
            this.colProductName.Width = 332;
            // 
            // colProductQuantity
            // 
            this.colProductQuantity.AppearanceCell.Options.UseTextOptions = true;
            this.colProductQuantity.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colProductQuantity.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colProductQuantity.Caption = "Количество";
            this.colProductQuantity.DisplayFormat.FormatString = "n0";
            this.colProductQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colProductQuantity.FieldName = "Quantity";
            this.colProductQuantity.MinWidth = 23;
            this.colProductQuantity.Name = "colProductQuantity";
            this.colProductQuantity.OptionsColumn.AllowEdit = false;
            this.colProductQuantity.OptionsColumn.AllowFocus = false;
            this.colProductQuantity.OptionsColumn.ReadOnly = true;
            this.colProductQuantity.Visible = true;
            this.colProductQuantity.Width = 89;
            // 
            // colUnit
            // 
            this.colUnit.AppearanceCell.Options.UseTextOptions = true;
            this.colUnit.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colUnit.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colUnit.AppearanceHeader.Options.UseTextOptions = true;
            this.colUnit.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colUnit.Caption = "Ед. изм.";
            this.colUnit.FieldName = "UnitName";
            this.colUnit.MinWidth = 23;
            this.colUnit.Name = "colUnit";
            this.colUnit.OptionsColumn.AllowEdit = false;
            this.colUnit.OptionsColumn.AllowFocus = false;
            this.colUnit.OptionsColumn.ReadOnly = true;
            this.colUnit.Visible = true;
            this.colUnit.Width = 54;
            // 
            // colExpiryDate
            // 
            this.colExpiryDate.AppearanceCell.Options.UseTextOptions = true;
            this.colExpiryDate.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colExpiryDate.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colExpiryDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colExpiryDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colExpiryDate.Caption = "Срок годности";
            this.colExpiryDate.DisplayFormat.FormatString = "d";
            this.colExpiryDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colExpiryDate.FieldName = "ExpireDate";
            this.colExpiryDate.MinWidth = 23;
            this.colExpiryDate.Name = "colExpiryDate";
            this.colExpiryDate.OptionsColumn.AllowEdit = false;
            this.colExpiryDate.OptionsColumn.AllowFocus = false;
            this.colExpiryDate.OptionsColumn.ReadOnly = true;
            this.colExpiryDate.Visible = true;
            this.colExpiryDate.Width = 117;
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "Печать";
            this.gridBand1.Columns.Add(this.colIsActive);
            this.gridBand1.Columns.Add(this.colNewQuantity);
            this.gridBand1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridBand1.MinWidth = 12;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 1;
            this.gridBand1.Width = 134;
            // 
            // colIsActive
            // 
            this.colIsActive.Caption = " ";
            this.colIsActive.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colIsActive.FieldName = "IsActive";
            this.colIsActive.MinWidth = 23;
            this.colIsActive.Name = "colIsActive";
            this.colIsActive.Visible = true;
            this.colIsActive.Width = 33;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEdit1_CheckedChanged);
            // 
            // colNewQuantity
            // 
            this.colNewQuantity.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.colNewQuantity.AppearanceCell.Options.UseBackColor = true;
            this.colNewQuantity.AppearanceCell.Options.UseTextOptions = true;
            this.colNewQuantity.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colNewQuantity.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colNewQuantity.Caption = "Количество";
            this.colNewQuantity.ColumnEdit = this.colNewQuantityRepositoryItemCalcEdit;
            this.colNewQuantity.DisplayFormat.FormatString = "n0";
            this.colNewQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNewQuantity.FieldName = "BatchQuantity";
            this.colNewQuantity.MinWidth = 23;
            this.colNewQuantity.Name = "colNewQuantity";
            this.colNewQuantity.Visible = true;
            this.colNewQuantity.Width = 101;
            // 
            // colNewQuantityRepositoryItemCalcEdit
            // 
            this.colNewQuantityRepositoryItemCalcEdit.AutoHeight = false;
            this.colNewQuantityRepositoryItemCalcEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colNewQuantityRepositoryItemCalcEdit.Mask.EditMask = "d";
            this.colNewQuantityRepositoryItemCalcEdit.Name = "colNewQuantityRepositoryItemCalcEdit";
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand3.Caption = "Цена";
            this.gridBand3.Columns.Add(this.colBasePrice);
            this.gridBand3.Columns.Add(this.colExtraCharge);
            this.gridBand3.Columns.Add(this.colSellPrice);
            this.gridBand3.MinWidth = 12;
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 2;
            this.gridBand3.Width = 117;
            // 
            // colBasePrice
            // 
            this.colBasePrice.AppearanceCell.Options.UseTextOptions = true;
            this.colBasePrice.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colBasePrice.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colBasePrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colBasePrice.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colBasePrice.Caption = "Покупная";
            this.colBasePrice.DisplayFormat.FormatString = "c";
            this.colBasePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colBasePrice.FieldName = "BasePrice";
            this.colBasePrice.MinWidth = 23;
            this.colBasePrice.Name = "colBasePrice";
            this.colBasePrice.OptionsColumn.AllowEdit = false;
            this.colBasePrice.OptionsColumn.AllowFocus = false;
            this.colBasePrice.OptionsColumn.ReadOnly = true;
            this.colBasePrice.Width = 117;
            // 
            // colExtraCharge
            // 
            this.colExtraCharge.AppearanceCell.Options.UseTextOptions = true;
            this.colExtraCharge.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colExtraCharge.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colExtraCharge.Caption = "Наценка";
            this.colExtraCharge.DisplayFormat.FormatString = "0.00%";
            this.colExtraCharge.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colExtraCharge.FieldName = "ExtraCharge";
            this.colExtraCharge.MinWidth = 23;
            this.colExtraCharge.Name = "colExtraCharge";
            this.colExtraCharge.OptionsColumn.AllowEdit = false;
            this.colExtraCharge.OptionsColumn.AllowFocus = false;
            this.colExtraCharge.OptionsColumn.ReadOnly = true;
            this.colExtraCharge.Width = 87;
            // 
            // colSellPrice
            // 
            this.colSellPrice.AppearanceCell.Options.UseTextOptions = true;
            this.colSellPrice.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colSellPrice.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSellPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colSellPrice.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSellPrice.Caption = "Продажная";
            this.colSellPrice.DisplayFormat.FormatString = "c";
            this.colSellPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colSellPrice.FieldName = "SellPrice";
            this.colSellPrice.MinWidth = 23;
            this.colSellPrice.Name = "colSellPrice";
            this.colSellPrice.OptionsColumn.AllowEdit = false;
            this.colSellPrice.OptionsColumn.AllowFocus = false;
            this.colSellPrice.OptionsColumn.ReadOnly = true;
            this.colSellPrice.Visible = true;
            this.colSellPrice.Width = 117;
            // 
            // gridBand4
            // 
            this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand4.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand4.Caption = "Сумма";
            this.gridBand4.Columns.Add(this.colBaseSum);
            this.gridBand4.Columns.Add(this.colNewSellSum);
            this.gridBand4.MinWidth = 12;
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.Visible = false;
            this.gridBand4.VisibleIndex = -1;
            this.gridBand4.Width = 175;
            // 
            // colBaseSum
            // 
            this.colBaseSum.AppearanceCell.Options.UseTextOptions = true;
            this.colBaseSum.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colBaseSum.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colBaseSum.AppearanceHeader.Options.UseTextOptions = true;
            this.colBaseSum.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colBaseSum.Caption = "Покупная";
            this.colBaseSum.DisplayFormat.FormatString = "c";
            this.colBaseSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colBaseSum.FieldName = "BaseSum";
            this.colBaseSum.MinWidth = 23;
            this.colBaseSum.Name = "colBaseSum";
            this.colBaseSum.OptionsColumn.AllowEdit = false;
            this.colBaseSum.OptionsColumn.AllowFocus = false;
            this.colBaseSum.OptionsColumn.ReadOnly = true;
            this.colBaseSum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BaseSum", "{0:c}")});
            this.colBaseSum.Visible = true;
            this.colBaseSum.Width = 87;
            // 
            // colNewSellSum
            // 
            this.colNewSellSum.AppearanceCell.Options.UseTextOptions = true;
            this.colNewSellSum.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colNewSellSum.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colNewSellSum.AppearanceHeader.Options.UseTextOptions = true;
            this.colNewSellSum.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colNewSellSum.Caption = "Продажная";
            this.colNewSellSum.DisplayFormat.FormatString = "c";
            this.colNewSellSum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colNewSellSum.FieldName = "SellSum";
            this.colNewSellSum.MinWidth = 23;
            this.colNewSellSum.Name = "colNewSellSum";
            this.colNewSellSum.OptionsColumn.AllowEdit = false;
            this.colNewSellSum.OptionsColumn.AllowFocus = false;
            this.colNewSellSum.OptionsColumn.ReadOnly = true;
            this.colNewSellSum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SellSum", "{0:c}")});
            this.colNewSellSum.Visible = true;
            this.colNewSellSum.Width = 87;
            // 
            // gridBand5
            // 
            this.gridBand5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand5.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand5.Caption = "Производитель";
            this.gridBand5.Columns.Add(this.colFactoryName);
            this.gridBand5.Columns.Add(this.colCountryName);
            this.gridBand5.MinWidth = 12;
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.VisibleIndex = 3;
            this.gridBand5.Width = 294;
            // 
            // colFactoryName
            // 
            this.colFactoryName.AppearanceCell.Options.UseTextOptions = true;
            this.colFactoryName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colFactoryName.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colFactoryName.AppearanceHeader.Options.UseTextOptions = true;
            this.colFactoryName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colFactoryName.Caption = "Наименования";
            this.colFactoryName.FieldName = "FactoryName";
            this.colFactoryName.MinWidth = 23;
            this.colFactoryName.Name = "colFactoryName";
            this.colFactoryName.OptionsColumn.AllowEdit = false;
            this.colFactoryName.OptionsColumn.AllowFocus = false;
            this.colFactoryName.OptionsColumn.ReadOnly = true;
            this.colFactoryName.Visible = true;
            this.colFactoryName.Width = 146;
            // 
            // colCountryName
            // 
            this.colCountryName.AppearanceCell.Options.UseTextOptions = true;
            this.colCountryName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colCountryName.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colCountryName.Caption = "Страна";
            this.colCountryName.FieldName = "CountryName";
            this.colCountryName.MinWidth = 23;
            this.colCountryName.Name = "colCountryName";
            this.colCountryName.OptionsColumn.AllowEdit = false;
            this.colCountryName.OptionsColumn.AllowFocus = false;
            this.colCountryName.OptionsColumn.ReadOnly = true;
            this.colCountryName.Visible = true;
            this.colCountryName.Width = 148;
            // 
            // adsfasdf
            // 
            this.adsfasdf.Caption = " ";
            this.adsfasdf.Columns.Add(this.bandedGridColumn1);
            this.adsfasdf.MinWidth = 12;
            this.adsfasdf.Name = "adsfasdf";
            this.adsfasdf.VisibleIndex = 4;
            this.adsfasdf.Width = 125;
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.Caption = "Штрих-код";
            this.bandedGridColumn1.FieldName = "Barcode";
            this.bandedGridColumn1.MinWidth = 23;
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.Visible = true;
            this.bandedGridColumn1.Width = 125;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSelectAllButton,
            this.barUnselectAllButton,
            this.barInvertAllButton,
            this.barStaticItem1,
            this.barlookUp_PriceLabelReports,
            this.button_Print});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 6;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lookUp_PriceLabelReports});
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.FloatLocation = new System.Drawing.Point(261, 187);
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSelectAllButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.barUnselectAllButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.barInvertAllButton),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Width, this.barlookUp_PriceLabelReports, "", true, true, true, 145, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.button_Print, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Товары";
            // 
            // barSelectAllButton
            // 
            this.barSelectAllButton.Caption = "Выбрать все";
            this.barSelectAllButton.Id = 0;
            this.barSelectAllButton.ImageOptions.Image = TelneVik.BackOffice.Properties.Resources.select_all_32;
            this.barSelectAllButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F1);
            this.barSelectAllButton.Name = "barSelectAllButton";
            this.barSelectAllButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSelectAllButton_ItemClick);
            // 
            // barUnselectAllButton
            // 
            this.barUnselectAllButton.Caption = "Снять все";
            this.barUnselectAllButton.Id = 1;
            this.barUnselectAllButton.ImageOptions.Image = TelneVik.BackOffice.Properties.Resources.unselect_all_32;
            this.barUnselectAllButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.barUnselectAllButton.Name = "barUnselectAllButton";
            this.barUnselectAllButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barUnselectAllButton_ItemClick);
            // 
            // barInvertAllButton
            // 
            this.barInvertAllButton.Caption = "Инвертировать все";
            this.barInvertAllButton.Id = 2;
            this.barInvertAllButton.ImageOptions.Image = TelneVik.BackOffice.Properties.Resources.invert;
            this.barInvertAllButton.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F3);
            this.barInvertAllButton.Name = "barInvertAllButton";
            this.barInvertAllButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barInvertAllButton_ItemClick);
            // 
            // barlookUp_PriceLabelReports
            // 
            this.barlookUp_PriceLabelReports.Caption = "Тип бумаги";
            this.barlookUp_PriceLabelReports.Edit = this.lookUp_PriceLabelReports;
            this.barlookUp_PriceLabelReports.Id = 4;
            this.barlookUp_PriceLabelReports.Name = "barlookUp_PriceLabelReports";
            // 
            // lookUp_PriceLabelReports
            // 
            this.lookUp_PriceLabelReports.AutoHeight = false;
            this.lookUp_PriceLabelReports.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUp_PriceLabelReports.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Name3")});
            this.lookUp_PriceLabelReports.Name = "lookUp_PriceLabelReports";
            this.lookUp_PriceLabelReports.NullText = "";
            this.lookUp_PriceLabelReports.ShowFooter = false;
            this.lookUp_PriceLabelReports.ShowHeader = false;
            this.lookUp_PriceLabelReports.ShowLines = false;
            // 
            // button_Print
            // 
            this.button_Print.Caption = "Печать";
            this.button_Print.Id = 5;
            this.button_Print.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_Print.ImageOptions.Image")));
            this.button_Print.Name = "button_Print";
            this.button_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_Print_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlTop.Size = new System.Drawing.Size(1176, 50);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 692);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlBottom.Size = new System.Drawing.Size(1176, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 50);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 642);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1176, 50);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 642);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Закрыть: Esc; Выбрать все: F1; Снять все: F2; Инвертировать все: F3;";
            this.barStaticItem1.Id = 3;
            this.barStaticItem1.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.barStaticItem1.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // PriceTagPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1176, 692);
            this.Controls.Add(this.DocumentBatchsGridControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "PriceTagPrintForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Печать ценников";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PriceTagPrintForm_FormClosing);
            this.Load += new System.EventHandler(this.PriceTagPrintForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DocumentBatchsGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentBatchGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colNewQuantityRepositoryItemCalcEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUp_PriceLabelReports)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraGrid.GridControl DocumentBatchsGridControl;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView DocumentBatchGridView;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductID;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductQuantity;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUnit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colExpiryDate;
        /// <summary>
        /// Bound to BatchQuantity, which PopulateDocBatchs sets to 1 for every row.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNewQuantity;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit colNewQuantityRepositoryItemCalcEdit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBasePrice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colExtraCharge;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSellPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBaseSum;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNewSellSum;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFactoryName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCountryName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIsActive;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barSelectAllButton;
        private DevExpress.XtraBars.BarButtonItem barUnselectAllButton;
        private DevExpress.XtraBars.BarButtonItem barInvertAllButton;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarEditItem barlookUp_PriceLabelReports;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lookUp_PriceLabelReports;
        private DevExpress.XtraBars.BarButtonItem button_Print;
        /// <summary>
        /// Bound to Barcode inside the adsfasdf band. It is the one data column in the grid that is
        /// left editable.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand adsfasdf;
    }
}
