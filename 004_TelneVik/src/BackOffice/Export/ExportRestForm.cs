/*
 * A DevExpress form that shows stock rows in a banded grid and saves that grid as an Excel
 * workbook. The constructor builds the controls, then sets the window icon, sets two column
 * captions from settings and decides whether two columns are visible. The export handler asks the
 * user for a folder and writes the grid to a dated .xlsx file there. The grid's contents and the
 * settings that shape its columns are the only state the two methods share.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TelneVik.Framework;
using DevExpress.XtraEditors;
using TelneVik.Framework.Configuration;
using System.IO;

namespace TelneVik.BackOffice.Export
{
    public partial class ExportRestForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Container for the form's designer components.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gridControl1;
        /// <summary>
        /// Binding source between the grid and its rows; the name is kept as it stands.
        /// </summary>
        private BindingSource importItemBindingSource;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem button_Export;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBarcode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUnitPieces;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGroup;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBarcodes;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWholeSellPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWeight;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colVolume;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colExtra1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colExtra2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMinQuantity;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBuyPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colQuantity;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUnit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPieceQuantity;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPieceUnit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colShelfLife;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFactory;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colVAT;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIdentityCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBaseCurrencyPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSettlementCurrency;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCurrencyRate;
        /// <summary>
        /// Bands group the banded columns under shared headers in the grid view.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPackageCode;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNotes;
        /// <summary>
        /// Sets up the form and then adjusts the grid columns from application settings.
        /// </summary>
        public ExportRestForm()
        {
            // The column fields changed below are built here, so this call must come first or
            // those assignments would hit null fields.
            InitializeComponent();

            base.Icon = Session.GetAppIcon;

            // The two extra columns take their header text from settings rather than fixed
            // captions.
            colExtra1.Caption = SettingManager.DocBatchExtra1Caption;
            colExtra2.Caption = SettingManager.DocBatchExtra2Caption;

            // A chained assignment gives both columns the same flag, so they are shown or hidden
            // together; a false setting hides both.
            colIdentityCode.Visible = colPackageCode.Visible = SettingManager.ProductIdentityCodeVisible;
        }

        /// <summary>
        /// Asks for a target folder and writes the grid there; if the dialog returns anything other
        /// than OK, nothing is written.
        /// </summary>
        void button_Export_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var folder = new FolderBrowserDialog();
            if (folder.ShowDialog() == DialogResult.OK)
            {

                // The file name holds the current local date as two-digit day, two-digit month and
                // four-digit year joined by dots, so exports made on the same day into the same
                // folder get the same path.
                var path = Path.Combine(folder.SelectedPath, string.Format("Остаток ({0:dd.MM.yyyy}) TelneVik.xlsx", DateTime.Now));

                // Writes the grid's contents to the chosen path as an .xlsx workbook.
                gridControl1.ExportToXlsx(path);
            }
        }
    }
}
