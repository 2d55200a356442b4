using DevExpress.XtraGrid.Columns;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using System.ComponentModel;
using DevExpress.Utils;
using System;


namespace TelneVik.BackOffice.Export {
    public partial class ExportRestForm : XtraForm {
        
        private void InitializeComponent() {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ExportRestForm));
            this.gridControl1 = new GridControl();
            this.importItemBindingSource = new BindingSource(this.components);
            this.bandedGridView1 = new BandedGridView();
            this.gridBand1 = new GridBand();
            this.colIdentityCode = new BandedGridColumn();
            this.colPackageCode = new BandedGridColumn();
            this.colBarcode = new BandedGridColumn();
            this.colProductCode = new BandedGridColumn();
            this.colProductName = new BandedGridColumn();
            this.gridColumn1 = new BandedGridColumn();
            this.colUnitPieces = new BandedGridColumn();
            this.colGroup = new BandedGridColumn();
            this.bandedGridColumn1 = new BandedGridColumn();
            this.colBarcodes = new BandedGridColumn();
            this.colWholeSellPrice = new BandedGridColumn();
            this.colWeight = new BandedGridColumn();
            this.colVolume = new BandedGridColumn();
            this.colExtra1 = new BandedGridColumn();
            this.colExtra2 = new BandedGridColumn();
            this.colMinQuantity = new BandedGridColumn();
            this.gridBand2 = new GridBand();
            this.colBaseCurrencyPrice = new BandedGridColumn();
            this.colSettlementCurrency = new BandedGridColumn();
            this.colCurrencyRate = new BandedGridColumn();
            this.colBuyPrice = new BandedGridColumn();
            this.colPrice = new BandedGridColumn();
            this.gridBand3 = new GridBand();
            this.colQuantity = new BandedGridColumn();
            this.colUnit = new BandedGridColumn();
            this.colPieceQuantity = new BandedGridColumn();
            this.colPieceUnit = new BandedGridColumn();
            this.gridBand4 = new GridBand();
            this.colShelfLife = new BandedGridColumn();
            this.gridColumn2 = new BandedGridColumn();
            this.colFactory = new BandedGridColumn();
            this.colVAT = new BandedGridColumn();
            this.barManager1 = new BarManager(this.components);
            this.bar2 = new Bar();
            this.button_Export = new BarButtonItem();
            this.bar3 = new Bar();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.colNotes = new BandedGridColumn();
            ((ISupportInitialize)(this.gridControl1)).BeginInit();
            ((ISupportInitialize)(this.importItemBindingSource)).BeginInit();
            ((ISupportInitialize)(this.bandedGridView1)).BeginInit();
            ((ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.importItemBindingSource;
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new Padding(4);
            this.gridControl1.Location = new Point(0, 34);
            this.gridControl1.MainView = this.bandedGridView1;
            this.gridControl1.Margin = new Padding(4);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new Size(1886, 761);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.ViewCollection.AddRange(new BaseView[] {
            this.bandedGridView1});
            // 
            // importItemBindingSource
            // 
            this.importItemBindingSource.DataSource = typeof(ExportItem);
            // 
            // bandedGridView1
            // 
            this.bandedGridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.bandedGridView1.Appearance.HeaderPanel.TextOptions.WordWrap = WordWrap.Wrap;
            this.bandedGridView1.Bands.AddRange(new GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4});
            this.bandedGridView1.Columns.AddRange(new BandedGridColumn[] {
            this.colBarcode,
            this.colProductCode,
            this.colProductName,
            this.gridColumn1,
            this.colUnit,
            this.colUnitPieces,
            this.colPieceUnit,
            this.colGroup,
            this.bandedGridColumn1,
            this.colFactory,
            this.colBarcodes,
            this.colShelfLife,
            this.colQuantity,
            this.colPieceQuantity,
            this.colBuyPrice,
            this.colPrice,
            this.colWholeSellPrice,
            this.gridColumn2,
            this.colWeight,
            this.colVolume,
            this.colExtra1,
            this.colExtra2,
            this.colMinQuantity,
            this.colVAT,
            this.colIdentityCode,
            this.colBaseCurrencyPrice,
            this.colSettlementCurrency,
            this.colCurrencyRate,
            this.colPackageCode,
            this.colNotes});
            this.bandedGridView1.DetailHeight = 512;
            this.bandedGridView1.FixedLineWidth = 3;
            this.bandedGridView1.GridControl = this.gridControl1;
            this.bandedGridView1.Name = "bandedGridView1";
            this.bandedGridView1.OptionsView.ColumnHeaderAutoHeight = DefaultBoolean.True;
            this.bandedGridView1.OptionsView.ShowGroupPanel = false;
            this.bandedGridView1.SortInfo.AddRange(new GridColumnSortInfo[] {
            new GridColumnSortInfo(this.colPrice, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "Товар";
            this.gridBand1.Columns.Add(this.colIdentityCode);
            this.gridBand1.Columns.Add(this.colPackageCode);
            this.gridBand1.Columns.Add(this.colBarcode);
            this.gridBand1.Columns.Add(this.colProductCode);
            this.gridBand1.Columns.Add(this.colProductName);
            this.gridBand1.Columns.Add(this.gridColumn1);
            this.gridBand1.Columns.Add(this.colUnitPieces);
            this.gridBand1.Columns.Add(this.colGroup);
            this.gridBand1.Columns.Add(this.bandedGridColumn1);
            this.gridBand1.Columns.Add(this.colBarcodes);
            this.gridBand1.Columns.Add(this.colWholeSellPrice);
            this.gridBand1.Columns.Add(this.colWeight);
            this.gridBand1.Columns.Add(this.colVolume);
            this.gridBand1.Columns.Add(this.colExtra1);
            this.gridBand1.Columns.Add(this.colExtra2);
            this.gridBand1.Columns.Add(this.colMinQuantity);
            this.gridBand1.MinWidth = 15;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 1372;
            // 
            // colIdentityCode
            // 
            this.colIdentityCode.Caption = "Код ИКПУ";
            this.colIdentityCode.FieldName = "IdentityCode";
            this.colIdentityCode.MinWidth = 30;
            this.colIdentityCode.Name = "colIdentityCode";
            this.colIdentityCode.Visible = true;
            this.colIdentityCode.Width = 112;
            // 
            // colPackageCode
            // 
            this.colPackageCode.FieldName = "PackageCode";
            this.colPackageCode.MinWidth = 30;
            this.colPackageCode.Name = "colPackageCode";
            this.colPackageCode.Visible = true;
            this.colPackageCode.Width = 168;
            // 
            // colBarcode
            // 
            this.colBarcode.Caption = "Штрих-код";
            this.colBarcode.FieldName = "Barcode";
            this.colBarcode.MinWidth = 30;
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.Visible = true;
            this.colBarcode.Width = 157;
            // 
            // colProductCode
            // 
            this.colProductCode.Caption = "Код";
            this.colProductCode.FieldName = "ProductCode";
            this.colProductCode.MinWidth = 30;
            this.colProductCode.Name = "colProductCode";
            this.colProductCode.Visible = true;
            this.colProductCode.Width = 88;
            // 
            // colProductName
            // 
            this.colProductName.Caption = "Наименование";
            this.colProductName.FieldName = "ProductName";
            this.colProductName.MinWidth = 30;
            this.colProductName.Name = "colProductName";
            this.colProductName.Visible = true;
            this.colProductName.Width = 351;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Модел";
            this.gridColumn1.FieldName = "Model";
            this.gridColumn1.MinWidth = 30;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Width = 64;
            // 
            // colUnitPieces
            // 
            this.colUnitPieces.Caption = "Кол-во в упаковке";
            this.colUnitPieces.FieldName = "UnitPieces";
            this.colUnitPieces.MinWidth = 30;
            this.colUnitPieces.Name = "colUnitPieces";
            this.colUnitPieces.Visible = true;
            this.colUnitPieces.Width = 141;
            // 
            // colGroup
            // 
            this.colGroup.Caption = "Группа";
            this.colGroup.FieldName = "Group";
            this.colGroup.MinWidth = 30;
            this.colGroup.Name = "colGroup";
            this.colGroup.Visible = true;
            this.colGroup.Width = 144;
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.Caption = "Поставщик";
            this.bandedGridColumn1.FieldName = "Supplier";
            this.bandedGridColumn1.MinWidth = 30;
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.Visible = true;
            this.bandedGridColumn1.Width = 211;
            // 
            // colBarcodes
            // 
            this.colBarcodes.Caption = "Штрих-коды";
            this.colBarcodes.FieldName = "Barcodes";
            this.colBarcodes.MinWidth = 30;
            this.colBarcodes.Name = "colBarcodes";
            this.colBarcodes.Width = 112;
            // 
            // colWholeSellPrice
            // 
            this.colWholeSellPrice.Caption = "Оптовая";
            this.colWholeSellPrice.FieldName = "WholeSellPrice";
            this.colWholeSellPrice.MinWidth = 30;
            this.colWholeSellPrice.Name = "colWholeSellPrice";
            this.colWholeSellPrice.Width = 94;
            // 
            // colWeight
            // 
            this.colWeight.Caption = "Вес";
            this.colWeight.FieldName = "Weight";
            this.colWeight.MinWidth = 30;
            this.colWeight.Name = "colWeight";
            this.colWeight.Width = 81;
            // 
            // colVolume
            // 
            this.colVolume.Caption = "Объем";
            this.colVolume.FieldName = "Volume";
            this.colVolume.MinWidth = 30;
            this.colVolume.Name = "colVolume";
            this.colVolume.Width = 94;
            // 
            // colExtra1
            // 
            this.colExtra1.Caption = "Доп. поля 1";
            this.colExtra1.FieldName = "Extra1";
            this.colExtra1.MinWidth = 30;
            this.colExtra1.Name = "colExtra1";
            this.colExtra1.Width = 114;
            // 
            // colExtra2
            // 
            this.colExtra2.Caption = "Доп. поля 2";
            this.colExtra2.FieldName = "Extra2";
            this.colExtra2.MinWidth = 30;
            this.colExtra2.Name = "colExtra2";
            this.colExtra2.Width = 151;
            // 
            // colMinQuantity
            // 
            this.colMinQuantity.Caption = "Неснижаемый остаток";
            this.colMinQuantity.FieldName = "MinQuantity";
            this.colMinQuantity.MinWidth = 30;
            this.colMinQuantity.Name = "colMinQuantity";
            this.colMinQuantity.Width = 126;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "Цена";
            this.gridBand2.Columns.Add(this.colBaseCurrencyPrice);
            this.gridBand2.Columns.Add(this.colSettlementCurrency);
            this.gridBand2.Columns.Add(this.colCurrencyRate);
            this.gridBand2.Columns.Add(this.colBuyPrice);
            this.gridBand2.Columns.Add(this.colPrice);
            this.gridBand2.MinWidth = 15;
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 728;
            // 
            // colBaseCurrencyPrice
            // 
            this.colBaseCurrencyPrice.Caption = "Покупная, валюта";
            this.colBaseCurrencyPrice.FieldName = "BaseCurrencyPrice";
            this.colBaseCurrencyPrice.MinWidth = 30;
            this.colBaseCurrencyPrice.Name = "colBaseCurrencyPrice";
            this.colBaseCurrencyPrice.Visible = true;
            this.colBaseCurrencyPrice.Width = 112;
            // 
            // colSettlementCurrency
            // 
            this.colSettlementCurrency.Caption = "Валюта";
            this.colSettlementCurrency.FieldName = "SettlementCurrency";
            this.colSettlementCurrency.MinWidth = 30;
            this.colSettlementCurrency.Name = "colSettlementCurrency";
            this.colSettlementCurrency.Visible = true;
            this.colSettlementCurrency.Width = 112;
            // 
            // colCurrencyRate
            // 
            this.colCurrencyRate.Caption = "Курс";
            this.colCurrencyRate.FieldName = "CurrencyRate";
            this.colCurrencyRate.MinWidth = 30;
            this.colCurrencyRate.Name = "colCurrencyRate";
            this.colCurrencyRate.Visible = true;
            this.colCurrencyRate.Width = 112;
            // 
            // colBuyPrice
            // 
            this.colBuyPrice.Caption = "Покупная";
            this.colBuyPrice.FieldName = "BuyPrice";
            this.colBuyPrice.MinWidth = 30;
            this.colBuyPrice.Name = "colBuyPrice";
            this.colBuyPrice.Visible = true;
            this.colBuyPrice.Width = 178;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "Продажная";
            this.colPrice.FieldName = "Price";
            this.colPrice.MinWidth = 30;
            this.colPrice.Name = "colPrice";
            this.colPrice.Visible = true;
            this.colPrice.Width = 214;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "Количество";
            this.gridBand3.Columns.Add(this.colQuantity);
            this.gridBand3.Columns.Add(this.colUnit);
            this.gridBand3.Columns.Add(this.colPieceQuantity);
            this.gridBand3.Columns.Add(this.colPieceUnit);
            this.gridBand3.MinWidth = 15;
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 2;
            this.gridBand3.Width = 723;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "Упаковок";
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.MinWidth = 30;
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Visible = true;
            this.colQuantity.Width = 175;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "Ед. уп.";
            this.colUnit.FieldName = "Unit";
            this.colUnit.MinWidth = 30;
            this.colUnit.Name = "colUnit";
            this.colUnit.Visible = true;
            this.colUnit.Width = 153;
            // 
            // colPieceQuantity
            // 
            this.colPieceQuantity.Caption = "Единиц";
            this.colPieceQuantity.FieldName = "PieceQuantity";
            this.colPieceQuantity.MinWidth = 30;
            this.colPieceQuantity.Name = "colPieceQuantity";
            this.colPieceQuantity.Visible = true;
            this.colPieceQuantity.Width = 178;
            // 
            // colPieceUnit
            // 
            this.colPieceUnit.Caption = "Ед. ед.";
            this.colPieceUnit.FieldName = "PieceUnit";
            this.colPieceUnit.MinWidth = 30;
            this.colPieceUnit.Name = "colPieceUnit";
            this.colPieceUnit.Visible = true;
            this.colPieceUnit.Width = 217;
            // 
            // gridBand4
            // 
            this.gridBand4.Caption = " ";
            this.gridBand4.Columns.Add(this.colShelfLife);
            this.gridBand4.Columns.Add(this.gridColumn2);
            this.gridBand4.Columns.Add(this.colFactory);
            this.gridBand4.Columns.Add(this.colVAT);
            this.gridBand4.MinWidth = 15;
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 3;
            this.gridBand4.Width = 345;
            // 
            // colShelfLife
            // 
            this.colShelfLife.Caption = "Срок";
            this.colShelfLife.FieldName = "ShelfLife";
            this.colShelfLife.MinWidth = 30;
            this.colShelfLife.Name = "colShelfLife";
            this.colShelfLife.Visible = true;
            this.colShelfLife.Width = 93;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "PLU";
            this.gridColumn2.FieldName = "PLU";
            this.gridColumn2.MinWidth = 30;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.Width = 61;
            // 
            // colFactory
            // 
            this.colFactory.Caption = "Завод";
            this.colFactory.FieldName = "Factory";
            this.colFactory.MinWidth = 30;
            this.colFactory.Name = "colFactory";
            this.colFactory.Visible = true;
            this.colFactory.Width = 79;
            // 
            // colVAT
            // 
            this.colVAT.Caption = "НДС";
            this.colVAT.FieldName = "VAT";
            this.colVAT.MinWidth = 30;
            this.colVAT.Name = "colVAT";
            this.colVAT.Visible = true;
            this.colVAT.Width = 112;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new Bar[] {
            this.bar2,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new BarItem[] {
            this.button_Export});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 1;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.button_Export, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawBorder = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // button_Export
            // 
            this.button_Export.Caption = "Экспорт";
            this.button_Export.Id = 0;
            this.button_Export.ImageOptions.Image = ((Image)(resources.GetObject("button_Export.ImageOptions.Image")));
            this.button_Export.ImageOptions.LargeImage = ((Image)(resources.GetObject("button_Export.ImageOptions.LargeImage")));
            this.button_Export.Name = "button_Export";
            this.button_Export.ItemClick += new ItemClickEventHandler(this.button_Export_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new Padding(4);
            this.barDockControlTop.Size = new Size(1886, 34);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new Point(0, 795);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new Padding(4);
            this.barDockControlBottom.Size = new Size(1886, 25);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new Point(0, 34);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new Padding(4);
            this.barDockControlLeft.Size = new Size(0, 761);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new Point(1886, 34);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new Padding(4);
            this.barDockControlRight.Size = new Size(0, 761);
            // 
            // colNotes
            // 
            this.colNotes.FieldName = "Notes";
            this.colNotes.MinWidth = 30;
            this.colNotes.Name = "colNotes";
            this.colNotes.Visible = true;
            this.colNotes.Width = 112;
            // 
            // ExportRestForm
            // 
            this.AutoScaleDimensions = new SizeF(9F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1886, 820);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(4);
            this.Name = "ExportRestForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Экспорт данных - предварительный просмотр";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.ExportRestForm_Load);
            ((ISupportInitialize)(this.gridControl1)).EndInit();
            ((ISupportInitialize)(this.importItemBindingSource)).EndInit();
            ((ISupportInitialize)(this.bandedGridView1)).EndInit();
            ((ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
