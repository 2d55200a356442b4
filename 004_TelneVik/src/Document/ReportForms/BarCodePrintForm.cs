/*
 * Shows barcode rows in a grid where the user ticks rows and edits print counts, then prints
 * labels with a chosen report. Rows come straight from the caller's list, or, for the document-ID
 * constructor, from a database query run in Load after the report lookup is filled. The select,
 * unselect and invert buttons rewrite IsActive on every data row in the view, and the check editor
 * writes the focused row. Printing hands over the whole bound list, unticked rows included, with
 * the chosen report key. On close, that key is saved to settings only if it changed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using TelneVik.Data;
using TelneVik.Data.Models;
using System.Transactions;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using TelneVik.Framework;
using TelneVik.Framework.Configuration;
using TelneVik.Report;
using Session = TelneVik.Framework.Session;

namespace TelneVik.Document.ReportForms
{
    public partial class BarCodePrintForm : XtraForm
    {
        #region Мембранные переменные



        /// <summary>
        /// Stays zero unless the document constructor sets it, and Load queries the database only
        /// when it is above zero, so the list constructor never runs the query.
        /// </summary>
        private int _documentID { get; set; }
        #endregion




        #region Конструкторы

        /// <summary>
        /// Инициализирует новый экземпляр класса BarCodePrintForm
        /// </summary>
        public BarCodePrintForm(int DocumentID)
        {
            InitializeComponent();
            Icon = Session.GetAppIcon;
            _documentID = DocumentID;
            SettingManager.SetGridViewSettings(DocumentBatchGridView);
        }

        public BarCodePrintForm(List<DocBatch> items)
        {
            InitializeComponent();
            Icon = Session.GetAppIcon;
            SettingManager.SetGridViewSettings(DocumentBatchGridView);
            // Print later reads this same list back from DataSource as a List<DocBatch>, so the
            // bound object must stay of that type or printing does nothing.
            DocumentBatchsGridControl.DataSource = items;
        }
        #endregion




        #region Обработчики событий
        private void BarCodePrintForm_Load(object sender, EventArgs e)
        {
            // The lookup rows are key/value pairs: the grid shows Value, while EditValue holds
            // Key, which is also the form the saved setting takes.
            lookUp_BarcodeReports.DataSource = ReportHelper.GetBarcodeReports();
            lookUp_BarcodeReports.DisplayMember = "Value";
            lookUp_BarcodeReports.ValueMember = "Key";
            barlookUp_BarcodeReports.EditValue = SettingManager.BarcodeReport;
            if (_documentID > 0)
            {
                PopulateDocBatchs();
            }
        }

        private void PopulateDocBatchs()
        {
            try
            {
                using (var dc = Program.GetDboDataContext())
                {
                    // Every row starts ticked, and amounts are turned into pieces: quantity is
                    // divided by PieceQuantity and prices are multiplied by it. For example,
                    // Quantity 24 with PieceQuantity 12 gives Quantity 2, and a price of 10
                    // becomes 120. Quantity2 starts equal to Quantity and is the editable print
                    // count.
                    DocumentBatchsGridControl.DataSource = (from batch in dc.DocumentBatches where batch.DocumentID == _documentID orderby batch.ID
                                                            select
                                                            new DocBatch()
                                                            {
                                                                IsActive = true,
                                                                ProductID = batch.Product.Code,
                                                                ProductCode = batch.Product.Code,
                                                                ProductName = batch.Product.Name,
                                                                Modification = batch.Modification,
                                                                PLU = batch.Product.PLU,
                                                                BatchQuantity = Convert.ToDecimal(batch.Quantity),
                                                                UnitName = batch.Unit.Name,
                                                                ExpireDate = batch.ExpireDate,
                                                                Quantity = batch.Quantity / batch.Product.PieceQuantity,
                                                                Quantity2 = batch.Quantity / batch.Product.PieceQuantity,
                                                                BasePrice = batch.BasePrice * Convert.ToDecimal(batch.Product.PieceQuantity),
                                                                SellPrice = batch.SellPrice * Convert.ToDecimal(batch.Product.PieceQuantity),
                                                                WholeSellPrice = batch.WholeSellPrice * Convert.ToDecimal(batch.Product.PieceQuantity),
                                                                CountryName = batch.Country.Name,
                                                                FactoryName = batch.Factory.Name,
                                                                Barcode = batch.Barcode,
                                                                Weight = batch.Weight,
                                                                Volume = batch.Volume,
                                                                CertificateSeries = batch.CertificateSeries,
                                                                CertificateNumber = batch.CertificateNumber
                                                            }).ToList();
                }
            }
            catch (Exception ex)
            {
                // A failed query is only logged, so the grid keeps whatever source it had and the
                // column sizing below still runs.
                Logger.LogException(ex);
            }

            // Fits columns to their content, then caps the three long text columns at 300 so long
            // names cannot stretch the grid.
            DocumentBatchGridView.BestFitColumns();
            if (colProductName.Width > 300) colProductName.Width = 300;
            if (colFactoryName.Width > 300) colFactoryName.Width = 300;
            if (colCountryName.Width > 300) colCountryName.Width = 300;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }


        private void barSelectAllButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Ends any open cell edit before the rows are rewritten, and RefreshData afterwards
            // redraws the changed checkboxes. The other two buttons follow the same order.
            DocumentBatchGridView.CloseEditor();
            var currentRows = GetDataRows(DocumentBatchGridView);
            if (currentRows == null) return;
            currentRows.ForEach(item => { item.IsActive = true; });
            DocumentBatchGridView.RefreshData();
        }
        private void barUnselectAllButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            DocumentBatchGridView.CloseEditor();
            var currentRows = GetDataRows(DocumentBatchGridView);
            if (currentRows == null) return;
            currentRows.ForEach(item => { item.IsActive = false; });
            DocumentBatchGridView.RefreshData();
        }
        private void barInvertAllButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            DocumentBatchGridView.CloseEditor();
            var currentRows = GetDataRows(DocumentBatchGridView);
            if (currentRows == null) return;
            currentRows.ForEach(item => { item.IsActive = !item.IsActive; });
            DocumentBatchGridView.RefreshData();
        }

        /// <summary>
        /// Walks data rows up to DataRowCount in the view's current order, so a find-panel filter
        /// limits the bulk buttons to the rows that match. It returns null only for a null view.
        /// </summary>
        private List<DocBatch> GetDataRows(ColumnView view)
        {
            if (view == null) return null;
            var result = new List<DocBatch>();
            for (var i = 0; i < view.DataRowCount; i++)
                result.Add(view.GetRow(i) as DocBatch);
            return result;
        }


        /// <summary>
        /// Expired rows (on or before today) turn red, and rows expiring within a month turn pink.
        /// With today as 10 March, an expiry of 10 March is red, 10 April is pink and 11 April
        /// keeps the default colour. Rows without an expiry date are left unchanged.
        /// </summary>
        private void DocumentBatchGridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            var doc = DocumentBatchGridView.GetRow(e.RowHandle) as DocBatch;
            if (doc == null) return;
            if (doc.ExpireDate.HasValue)
            {
                var today = DateTime.Now.Date;
                if (doc.ExpireDate.Value <= today) e.Appearance.ForeColor = Color.Red;
                else if (doc.ExpireDate.Value >= today && doc.ExpireDate.Value <= today.AddMonths(1)) e.Appearance.ForeColor = Color.DeepPink;
            }
        }

        private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            if (sender is CheckEdit)
            {
                // Writes the tick to the focused row's object as soon as the box changes, instead
                // of waiting for the cell edit to be posted.
                var doc = DocumentBatchGridView.GetRow(DocumentBatchGridView.FocusedRowHandle) as DocBatch;
                doc.IsActive = (sender as CheckEdit).Checked;
                DocumentBatchGridView.RefreshData();
            }
        }
        #endregion

        #region Buttons
        private void button_Print_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Commits a value still open in a cell, such as an edited Quantity2, so the report
            // receives it.
            DocumentBatchGridView.PostEditor();
            var dataSource = DocumentBatchsGridControl.DataSource as List<DocBatch>;
            if (dataSource != null) ReportHelper.ShowBarCodeReport(dataSource, barlookUp_BarcodeReports.EditValue.ToString());
        }
        #endregion

        private void barEditItem1_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void BarCodePrintForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Compares the stored key with the current choice as strings and writes the settings
            // only when they differ.
            if (SettingManager.BarcodeReport != barlookUp_BarcodeReports.EditValue.ToString())
            {
                SettingManager.BarcodeReport = barlookUp_BarcodeReports.EditValue.ToString();
                SettingManager.SaveSystemSettings();
            }
        }
    }
}
