namespace TelneVik.BackOffice.Import
{
    partial class ImportRestForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportRestForm));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.button_ImportToDoc = new DevExpress.XtraEditors.SimpleButton();
            this.button_OpenFile = new DevExpress.XtraEditors.SimpleButton();
            this.button_GeneretaTemplete = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.importItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.Товар = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colIdentityCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPackageCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBarcode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colProductCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colProductName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colUnitPieces = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colGroup = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMinQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBuyPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colWholeSellPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colUnit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPieceQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPieceUnit = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colShelfLife = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colFactory = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colVAT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBarcodes = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colExtra2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colExtra1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colVolume = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colWeight = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNotes = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.importItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.button_ImportToDoc);
            this.layoutControl1.Controls.Add(this.button_OpenFile);
            this.layoutControl1.Controls.Add(this.button_GeneretaTemplete);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1080, 350, 650, 400);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1932, 820);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // button_ImportToDoc
            // 
            this.button_ImportToDoc.Location = new System.Drawing.Point(182, 12);
            this.button_ImportToDoc.Margin = new System.Windows.Forms.Padding(4);
            this.button_ImportToDoc.Name = "button_ImportToDoc";
            this.button_ImportToDoc.Size = new System.Drawing.Size(240, 32);
            this.button_ImportToDoc.StyleController = this.layoutControl1;
            this.button_ImportToDoc.TabIndex = 7;
            this.button_ImportToDoc.Text = "Загрузить в документ";
            this.button_ImportToDoc.Click += new System.EventHandler(this.button_ImportToDoc_Click);
            // 
            // button_OpenFile
            // 
            this.button_OpenFile.Location = new System.Drawing.Point(12, 12);
            this.button_OpenFile.Margin = new System.Windows.Forms.Padding(4);
            this.button_OpenFile.Name = "button_OpenFile";
            this.button_OpenFile.Size = new System.Drawing.Size(166, 32);
            this.button_OpenFile.StyleController = this.layoutControl1;
            this.button_OpenFile.TabIndex = 6;
            this.button_OpenFile.Text = "Открыть файл";
            this.button_OpenFile.Click += new System.EventHandler(this.button_OpenFile_Click);
            // 
            // button_GeneretaTemplete
            // 
            this.button_GeneretaTemplete.Location = new System.Drawing.Point(1674, 12);
            this.button_GeneretaTemplete.Margin = new System.Windows.Forms.Padding(4);
            this.button_GeneretaTemplete.Name = "button_GeneretaTemplete";
            this.button_GeneretaTemplete.Size = new System.Drawing.Size(246, 32);
            this.button_GeneretaTemplete.StyleController = this.layoutControl1;
            this.button_GeneretaTemplete.TabIndex = 5;
            this.button_GeneretaTemplete.Text = "Генерация шаблона";
            this.button_GeneretaTemplete.Click += new System.EventHandler(this.button_GeneretaTemplete_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.importItemBindingSource;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(6);
            this.gridControl1.Location = new System.Drawing.Point(12, 48);
            this.gridControl1.MainView = this.bandedGridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1908, 760);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView1});
            // 
            // importItemBindingSource
            // 
            this.importItemBindingSource.DataSource = typeof(ImportItem);
            // 
            // bandedGridView1
            // 
            this.bandedGridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.bandedGridView1.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.Товар,
            this.gridBand2,
            this.gridBand4,
            this.gridBand3});
            this.bandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colBarcode,
            this.colProductCode,
            this.colProductName,
            this.gridColumn1,
            this.colUnitPieces,
            this.colGroup,
            this.colFactory,
            this.bandedGridColumn1,
            this.colBuyPrice,
            this.colPrice,
            this.colWholeSellPrice,
            this.colQuantity,
            this.colUnit,
            this.colPieceQuantity,
            this.colPieceUnit,
            this.colShelfLife,
            this.gridColumn2,
            this.colBarcodes,
            this.colWeight,
            this.colVolume,
            this.colExtra1,
            this.colExtra2,
            this.colMinQuantity,
            this.colIdentityCode,
            this.colVAT,
            this.colPackageCode,
            this.colNotes});
            this.bandedGridView1.DetailHeight = 512;
            this.bandedGridView1.FixedLineWidth = 3;
            this.bandedGridView1.GridControl = this.gridControl1;
            this.bandedGridView1.Name = "bandedGridView1";
            this.bandedGridView1.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.bandedGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // Товар
            // 
            this.Товар.Caption = "Товар";
            this.Товар.Columns.Add(this.colIdentityCode);
            this.Товар.Columns.Add(this.colPackageCode);
            this.Товар.Columns.Add(this.colBarcode);
            this.Товар.Columns.Add(this.colProductCode);
            this.Товар.Columns.Add(this.colProductName);
            this.Товар.Columns.Add(this.gridColumn1);
            this.Товар.Columns.Add(this.colUnitPieces);
            this.Товар.Columns.Add(this.colGroup);
            this.Товар.Columns.Add(this.bandedGridColumn1);
            this.Товар.Columns.Add(this.colMinQuantity);
            this.Товар.MinWidth = 15;
            this.Товар.Name = "Товар";
            this.Товар.VisibleIndex = 0;
            this.Товар.Width = 989;
            // 
            // colIdentityCode
            // 
            this.colIdentityCode.Caption = "Код ИКПУ";
            this.colIdentityCode.FieldName = "IdentityCode";
            this.colIdentityCode.MinWidth = 30;
            this.colIdentityCode.Name = "colIdentityCode";
            this.colIdentityCode.Visible = true;
            this.colIdentityCode.Width = 117;
            // 
            // colPackageCode
            // 
            this.colPackageCode.Caption = "Код единицы";
            this.colPackageCode.FieldName = "PackageCode";
            this.colPackageCode.MinWidth = 30;
            this.colPackageCode.Name = "colPackageCode";
            this.colPackageCode.Visible = true;
            this.colPackageCode.Width = 131;
            // 
            // colBarcode
            // 
            this.colBarcode.Caption = "Штрих-код";
            this.colBarcode.FieldName = "Barcode";
            this.colBarcode.MinWidth = 30;
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.Visible = true;
            this.colBarcode.Width = 132;
            // 
            // colProductCode
            // 
            this.colProductCode.Caption = "Код";
            this.colProductCode.FieldName = "ProductCode";
            this.colProductCode.MinWidth = 45;
            this.colProductCode.Name = "colProductCode";
            this.colProductCode.Visible = true;
            this.colProductCode.Width = 91;
            // 
            // colProductName
            // 
            this.colProductName.Caption = "Наименование";
            this.colProductName.FieldName = "ProductName";
            this.colProductName.MinWidth = 150;
            this.colProductName.Name = "colProductName";
            this.colProductName.Visible = true;
            this.colProductName.Width = 181;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Модел";
            this.gridColumn1.FieldName = "Model";
            this.gridColumn1.MinWidth = 30;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Width = 51;
            // 
            // colUnitPieces
            // 
            this.colUnitPieces.Caption = "Кол-во в упаковке";
            this.colUnitPieces.FieldName = "UnitPieces";
            this.colUnitPieces.MinWidth = 75;
            this.colUnitPieces.Name = "colUnitPieces";
            this.colUnitPieces.Visible = true;
            this.colUnitPieces.Width = 105;
            // 
            // colGroup
            // 
            this.colGroup.Caption = "Группа";
            this.colGroup.FieldName = "Group";
            this.colGroup.MinWidth = 30;
            this.colGroup.Name = "colGroup";
            this.colGroup.Visible = true;
            this.colGroup.Width = 96;
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.Caption = "Поставщик";
            this.bandedGridColumn1.FieldName = "Supplier";
            this.bandedGridColumn1.MinWidth = 30;
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.Visible = true;
            this.bandedGridColumn1.Width = 136;
            // 
            // colMinQuantity
            // 
            this.colMinQuantity.Caption = "Неснижаемый остаток";
            this.colMinQuantity.FieldName = "MinQuantity";
            this.colMinQuantity.MinWidth = 30;
            this.colMinQuantity.Name = "colMinQuantity";
            this.colMinQuantity.Width = 186;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "Цена";
            this.gridBand2.Columns.Add(this.colBuyPrice);
            this.gridBand2.Columns.Add(this.colPrice);
            this.gridBand2.Columns.Add(this.colWholeSellPrice);
            this.gridBand2.MinWidth = 15;
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 237;
            // 
            // colBuyPrice
            // 
            this.colBuyPrice.Caption = "Покупная";
            this.colBuyPrice.FieldName = "BuyPrice";
            this.colBuyPrice.MinWidth = 75;
            this.colBuyPrice.Name = "colBuyPrice";
            this.colBuyPrice.Visible = true;
            this.colBuyPrice.Width = 114;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "Продажная";
            this.colPrice.FieldName = "Price";
            this.colPrice.MinWidth = 75;
            this.colPrice.Name = "colPrice";
            this.colPrice.Visible = true;
            this.colPrice.Width = 123;
            // 
            // colWholeSellPrice
            // 
            this.colWholeSellPrice.Caption = "Оптовая";
            this.colWholeSellPrice.FieldName = "WholeSellPrice";
            this.colWholeSellPrice.MinWidth = 75;
            this.colWholeSellPrice.Name = "colWholeSellPrice";
            this.colWholeSellPrice.Width = 102;
            // 
            // gridBand4
            // 
            this.gridBand4.Caption = "Количество";
            this.gridBand4.Columns.Add(this.colQuantity);
            this.gridBand4.Columns.Add(this.colUnit);
            this.gridBand4.Columns.Add(this.colPieceQuantity);
            this.gridBand4.Columns.Add(this.colPieceUnit);
            this.gridBand4.MinWidth = 15;
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 2;
            this.gridBand4.Width = 457;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "Упаковок";
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.MinWidth = 75;
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Visible = true;
            this.colQuantity.Width = 147;
            // 
            // colUnit
            // 
            this.colUnit.Caption = "Ед. уп.";
            this.colUnit.FieldName = "Unit";
            this.colUnit.MinWidth = 45;
            this.colUnit.Name = "colUnit";
            this.colUnit.Visible = true;
            this.colUnit.Width = 81;
            // 
            // colPieceQuantity
            // 
            this.colPieceQuantity.Caption = "Единиц";
            this.colPieceQuantity.FieldName = "PieceQuantity";
            this.colPieceQuantity.MinWidth = 75;
            this.colPieceQuantity.Name = "colPieceQuantity";
            this.colPieceQuantity.Visible = true;
            this.colPieceQuantity.Width = 136;
            // 
            // colPieceUnit
            // 
            this.colPieceUnit.Caption = "Ед. ед.";
            this.colPieceUnit.FieldName = "PieceUnit";
            this.colPieceUnit.MinWidth = 45;
            this.colPieceUnit.Name = "colPieceUnit";
            this.colPieceUnit.Visible = true;
            this.colPieceUnit.Width = 93;
            // 
            // gridBand3
            // 
            this.gridBand3.Columns.Add(this.colShelfLife);
            this.gridBand3.Columns.Add(this.gridColumn2);
            this.gridBand3.Columns.Add(this.colFactory);
            this.gridBand3.Columns.Add(this.colVAT);
            this.gridBand3.Columns.Add(this.colBarcodes);
            this.gridBand3.Columns.Add(this.colExtra2);
            this.gridBand3.Columns.Add(this.colExtra1);
            this.gridBand3.Columns.Add(this.colVolume);
            this.gridBand3.Columns.Add(this.colWeight);
            this.gridBand3.MinWidth = 15;
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 3;
            this.gridBand3.Width = 299;
            // 
            // colShelfLife
            // 
            this.colShelfLife.Caption = "Срок";
            this.colShelfLife.FieldName = "ShelfLife";
            this.colShelfLife.MinWidth = 30;
            this.colShelfLife.Name = "colShelfLife";
            this.colShelfLife.Visible = true;
            this.colShelfLife.Width = 40;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "PLU";
            this.gridColumn2.FieldName = "PLU";
            this.gridColumn2.MinWidth = 30;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.Width = 88;
            // 
            // colFactory
            // 
            this.colFactory.Caption = "Завод";
            this.colFactory.FieldName = "Factory";
            this.colFactory.MinWidth = 30;
            this.colFactory.Name = "colFactory";
            this.colFactory.Visible = true;
            this.colFactory.Width = 111;
            // 
            // colVAT
            // 
            this.colVAT.Caption = "НДС";
            this.colVAT.FieldName = "VAT";
            this.colVAT.MinWidth = 30;
            this.colVAT.Name = "colVAT";
            this.colVAT.Visible = true;
            this.colVAT.Width = 60;
            // 
            // colBarcodes
            // 
            this.colBarcodes.Caption = "Штрих-коды";
            this.colBarcodes.FieldName = "Barcodes";
            this.colBarcodes.MinWidth = 30;
            this.colBarcodes.Name = "colBarcodes";
            this.colBarcodes.Width = 30;
            // 
            // colExtra2
            // 
            this.colExtra2.Caption = "Доп. поля 2";
            this.colExtra2.FieldName = "Extra2";
            this.colExtra2.MinWidth = 30;
            this.colExtra2.Name = "colExtra2";
            this.colExtra2.Width = 30;
            // 
            // colExtra1
            // 
            this.colExtra1.Caption = "Доп. поля 1";
            this.colExtra1.FieldName = "Extra1";
            this.colExtra1.MinWidth = 30;
            this.colExtra1.Name = "colExtra1";
            this.colExtra1.Width = 30;
            // 
            // colVolume
            // 
            this.colVolume.Caption = "Объем";
            this.colVolume.FieldName = "Volume";
            this.colVolume.MinWidth = 30;
            this.colVolume.Name = "colVolume";
            this.colVolume.Width = 30;
            // 
            // colWeight
            // 
            this.colWeight.Caption = "Вес";
            this.colWeight.FieldName = "Weight";
            this.colWeight.MinWidth = 30;
            this.colWeight.Name = "colWeight";
            this.colWeight.Width = 30;
            // 
            // colNotes
            // 
            this.colNotes.Caption = "Описание";
            this.colNotes.FieldName = "Notes";
            this.colNotes.MinWidth = 30;
            this.colNotes.Name = "colNotes";
            this.colNotes.Width = 112;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.emptySpaceItem1,
            this.layoutControlItem3,
            this.layoutControlItem4});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1932, 820);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 36);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1912, 764);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.button_GeneretaTemplete;
            this.layoutControlItem2.Location = new System.Drawing.Point(1662, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(250, 36);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(414, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(1248, 36);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.button_OpenFile;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(170, 36);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.button_ImportToDoc;
            this.layoutControlItem4.Location = new System.Drawing.Point(170, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(244, 36);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // ImportRestForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1932, 820);
            this.Controls.Add(this.layoutControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ImportRestForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Импорт данных - предварительный просмотр";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.importItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private System.Windows.Forms.BindingSource importItemBindingSource;
        private DevExpress.XtraEditors.SimpleButton button_GeneretaTemplete;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton button_ImportToDoc;
        private DevExpress.XtraEditors.SimpleButton button_OpenFile;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBarcode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProductName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUnitPieces;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGroup;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMinQuantity;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBuyPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWholeSellPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colQuantity;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUnit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPieceQuantity;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPieceUnit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colShelfLife;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumn2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFactory;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBarcodes;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colExtra2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colExtra1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colVolume;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWeight;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIdentityCode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colVAT;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand Товар;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPackageCode;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNotes;
    }
}
