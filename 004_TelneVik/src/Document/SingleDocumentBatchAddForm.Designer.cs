namespace TelneVik.Document
{
    partial class SingleDocumentBatchAddForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            this.button_Clone = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.calc_RemainsPieces = new DevExpress.XtraEditors.CalcEdit();
            this.calc_Remains = new DevExpress.XtraEditors.CalcEdit();
            this.calc_WholeSaleMarkup = new DevExpress.XtraEditors.CalcEdit();
            this.calc_FactoryPrice = new DevExpress.XtraEditors.CalcEdit();
            this.calc_Volume = new DevExpress.XtraEditors.CalcEdit();
            this.calc_Weight = new DevExpress.XtraEditors.CalcEdit();
            this.calc_WholeSalePrice = new DevExpress.XtraEditors.CalcEdit();
            this.text_Modification = new DevExpress.XtraEditors.TextEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.grid_Modifications = new DevExpress.XtraGrid.GridControl();
            this.productModificationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colModification = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.spin_ModificationQuantity = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.calcBaseCurrencyPrice = new DevExpress.XtraEditors.CalcEdit();
            this.lupProduct = new DevExpress.XtraEditors.LookUpEdit();
            this.textComent = new DevExpress.XtraEditors.TextEdit();
            this.calcExtraCharge = new DevExpress.XtraEditors.CalcEdit();
            this.calcEdit_PieceQuantitiy = new DevExpress.XtraEditors.CalcEdit();
            this.calcQuantity = new DevExpress.XtraEditors.CalcEdit();
            this.calcEdit_PieceSalePrice = new DevExpress.XtraEditors.CalcEdit();
            this.calcSellPrice = new DevExpress.XtraEditors.CalcEdit();
            this.calcBasePrice = new DevExpress.XtraEditors.CalcEdit();
            this.dateCertDate = new DevExpress.XtraEditors.DateEdit();
            this.txtCertSerial = new DevExpress.XtraEditors.TextEdit();
            this.dateExpiry = new DevExpress.XtraEditors.DateEdit();
            this.txtCertNumber = new DevExpress.XtraEditors.TextEdit();
            this.lookUpEdit_PieceProductUnit = new DevExpress.XtraEditors.LookUpEdit();
            this.lupCountry = new DevExpress.XtraEditors.LookUpEdit();
            this.lupFactory = new DevExpress.XtraEditors.LookUpEdit();
            this.calcEdit_PiceValue = new DevExpress.XtraEditors.CalcEdit();
            this.lupUnit = new DevExpress.XtraEditors.LookUpEdit();
            this.txtBarCode = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemBarcode = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExpiry = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPieces = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPieceUnit = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBuyPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.item_RetailSale = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSellPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFactory = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCountry = new DevExpress.XtraLayout.LayoutControlItem();
            this.layout_Extra2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layout_Extra1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCertDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemComent = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPieceCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItemBuyPrice = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItemPieceCount = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemBuyCurrencyPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItemBuyCurrencyPrice = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_buttonClone = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layout_Modifications = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItemSellPrice = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItem_Modification = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.item_WholeSale = new DevExpress.XtraLayout.LayoutControlItem();
            this.space_WholeSale = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layout_Weight = new DevExpress.XtraLayout.LayoutControlItem();
            this.layout_Volume = new DevExpress.XtraLayout.LayoutControlItem();
            this.layout_FactoryPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpace_FactoryPrice = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemExtraCharge = new DevExpress.XtraLayout.LayoutControlItem();
            this.layout_WholeSaleMarkup = new DevExpress.XtraLayout.LayoutControlItem();
            this.layout_Remains = new DevExpress.XtraLayout.LayoutControlItem();
            this.layout_RemainsPieces = new DevExpress.XtraLayout.LayoutControlItem();
            this.empty_Remains = new DevExpress.XtraLayout.EmptySpaceItem();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calc_RemainsPieces.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calc_Remains.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calc_WholeSaleMarkup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calc_FactoryPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calc_Volume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calc_Weight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calc_WholeSalePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.text_Modification.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_Modifications)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productModificationBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spin_ModificationQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcBaseCurrencyPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textComent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcExtraCharge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_PieceQuantitiy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcQuantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_PieceSalePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcSellPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcBasePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateCertDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateCertDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCertSerial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateExpiry.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateExpiry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCertNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_PieceProductUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupFactory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_PiceValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBarcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExpiry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPieces)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPieceUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBuyPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.item_RetailSale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSellPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFactory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout_Extra2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout_Extra1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCertDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemComent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPieceCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemBuyPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemPieceCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBuyCurrencyPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemBuyCurrencyPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_buttonClone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout_Modifications)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemSellPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItem_Modification)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.item_WholeSale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.space_WholeSale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout_Weight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout_Volume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout_FactoryPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpace_FactoryPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExtraCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout_WholeSaleMarkup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout_Remains)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout_RemainsPieces)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.empty_Remains)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // button_Clone
            // 
            this.button_Clone.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button_Clone.Appearance.Options.UseFont = true;
            this.button_Clone.Location = new System.Drawing.Point(12, 629);
            this.button_Clone.MaximumSize = new System.Drawing.Size(150, 40);
            this.button_Clone.MinimumSize = new System.Drawing.Size(150, 40);
            this.button_Clone.Name = "button_Clone";
            this.button_Clone.Size = new System.Drawing.Size(150, 40);
            this.button_Clone.StyleController = this.layoutControl5;
            this.button_Clone.TabIndex = 24;
            this.button_Clone.Text = "Добавить новый";
            this.button_Clone.Click += new System.EventHandler(this.button_Clone_Click);
            // 
            // layoutControl5
            // 
            this.layoutControl5.Appearance.Control.Font = new System.Drawing.Font("Tahoma", 12F);
            this.layoutControl5.Appearance.Control.Options.UseFont = true;
            this.layoutControl5.Controls.Add(this.calc_RemainsPieces);
            this.layoutControl5.Controls.Add(this.calc_Remains);
            this.layoutControl5.Controls.Add(this.calc_WholeSaleMarkup);
            this.layoutControl5.Controls.Add(this.calc_FactoryPrice);
            this.layoutControl5.Controls.Add(this.calc_Volume);
            this.layoutControl5.Controls.Add(this.calc_Weight);
            this.layoutControl5.Controls.Add(this.calc_WholeSalePrice);
            this.layoutControl5.Controls.Add(this.text_Modification);
            this.layoutControl5.Controls.Add(this.grid_Modifications);
            this.layoutControl5.Controls.Add(this.btnCancel);
            this.layoutControl5.Controls.Add(this.btnOk);
            this.layoutControl5.Controls.Add(this.button_Clone);
            this.layoutControl5.Controls.Add(this.calcBaseCurrencyPrice);
            this.layoutControl5.Controls.Add(this.lupProduct);
            this.layoutControl5.Controls.Add(this.textComent);
            this.layoutControl5.Controls.Add(this.calcExtraCharge);
            this.layoutControl5.Controls.Add(this.calcEdit_PieceQuantitiy);
            this.layoutControl5.Controls.Add(this.calcQuantity);
            this.layoutControl5.Controls.Add(this.calcEdit_PieceSalePrice);
            this.layoutControl5.Controls.Add(this.calcSellPrice);
            this.layoutControl5.Controls.Add(this.calcBasePrice);
            this.layoutControl5.Controls.Add(this.dateCertDate);
            this.layoutControl5.Controls.Add(this.txtCertSerial);
            this.layoutControl5.Controls.Add(this.dateExpiry);
            this.layoutControl5.Controls.Add(this.txtCertNumber);
            this.layoutControl5.Controls.Add(this.lookUpEdit_PieceProductUnit);
            this.layoutControl5.Controls.Add(this.lupCountry);
            this.layoutControl5.Controls.Add(this.lupFactory);
            this.layoutControl5.Controls.Add(this.calcEdit_PiceValue);
            this.layoutControl5.Controls.Add(this.lupUnit);
            this.layoutControl5.Controls.Add(this.txtBarCode);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl5.Location = new System.Drawing.Point(0, 0);
            this.layoutControl5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(903, 297, 812, 500);
            this.layoutControl5.Root = this.layoutControlGroup5;
            this.layoutControl5.Size = new System.Drawing.Size(983, 681);
            this.layoutControl5.TabIndex = 0;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // calc_RemainsPieces
            // 
            this.calc_RemainsPieces.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calc_RemainsPieces.EnterMoveNextControl = true;
            this.calc_RemainsPieces.Location = new System.Drawing.Point(453, 162);
            this.calc_RemainsPieces.Name = "calc_RemainsPieces";
            this.calc_RemainsPieces.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.calc_RemainsPieces.Properties.Appearance.Options.UseFont = true;
            this.calc_RemainsPieces.Properties.Appearance.Options.UseTextOptions = true;
            this.calc_RemainsPieces.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.calc_RemainsPieces.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calc_RemainsPieces.Properties.DisplayFormat.FormatString = "n0";
            this.calc_RemainsPieces.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calc_RemainsPieces.Properties.Mask.EditMask = "[0-9]+";
            this.calc_RemainsPieces.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.calc_RemainsPieces.Properties.ReadOnly = true;
            this.calc_RemainsPieces.Size = new System.Drawing.Size(144, 26);
            this.calc_RemainsPieces.StyleController = this.layoutControl5;
            this.calc_RemainsPieces.TabIndex = 26;
            this.calc_RemainsPieces.TabStop = false;
            // 
            // calc_Remains
            // 
            this.calc_Remains.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calc_Remains.EnterMoveNextControl = true;
            this.calc_Remains.Location = new System.Drawing.Point(162, 162);
            this.calc_Remains.Name = "calc_Remains";
            this.calc_Remains.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.calc_Remains.Properties.Appearance.Options.UseFont = true;
            this.calc_Remains.Properties.Appearance.Options.UseTextOptions = true;
            this.calc_Remains.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.calc_Remains.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calc_Remains.Properties.DisplayFormat.FormatString = "n0";
            this.calc_Remains.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calc_Remains.Properties.Mask.EditMask = "[0-9]+";
            this.calc_Remains.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.calc_Remains.Properties.ReadOnly = true;
            this.calc_Remains.Size = new System.Drawing.Size(239, 26);
            this.calc_Remains.StyleController = this.layoutControl5;
            this.calc_Remains.TabIndex = 25;
            this.calc_Remains.TabStop = false;
            // 
            // calc_WholeSaleMarkup
            // 
            this.calc_WholeSaleMarkup.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calc_WholeSaleMarkup.EnterMoveNextControl = true;
            this.calc_WholeSaleMarkup.Location = new System.Drawing.Point(316, 342);
            this.calc_WholeSaleMarkup.Name = "calc_WholeSaleMarkup";
            this.calc_WholeSaleMarkup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.calc_WholeSaleMarkup.Properties.Appearance.Options.UseFont = true;
            this.calc_WholeSaleMarkup.Properties.Appearance.Options.UseTextOptions = true;
            this.calc_WholeSaleMarkup.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.calc_WholeSaleMarkup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calc_WholeSaleMarkup.Properties.DisplayFormat.FormatString = "{0} %";
            this.calc_WholeSaleMarkup.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.calc_WholeSaleMarkup.Properties.Mask.EditMask = "n";
            this.calc_WholeSaleMarkup.Size = new System.Drawing.Size(85, 26);
            this.calc_WholeSaleMarkup.StyleController = this.layoutControl5;
            this.calc_WholeSaleMarkup.TabIndex = 13;
            this.calc_WholeSaleMarkup.ValueChanged += new System.EventHandler(this.calc_WholeSaleMarkup_ValueChanged);
            // 
            // calc_FactoryPrice
            // 
            this.calc_FactoryPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calc_FactoryPrice.EnterMoveNextControl = true;
            this.calc_FactoryPrice.Location = new System.Drawing.Point(162, 222);
            this.calc_FactoryPrice.Name = "calc_FactoryPrice";
            this.calc_FactoryPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.calc_FactoryPrice.Properties.Appearance.Options.UseFont = true;
            this.calc_FactoryPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.calc_FactoryPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.calc_FactoryPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calc_FactoryPrice.Properties.DisplayFormat.FormatString = "n2";
            this.calc_FactoryPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calc_FactoryPrice.Size = new System.Drawing.Size(239, 26);
            this.calc_FactoryPrice.StyleController = this.layoutControl5;
            this.calc_FactoryPrice.TabIndex = 6;
            // 
            // calc_Volume
            // 
            this.calc_Volume.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calc_Volume.EnterMoveNextControl = true;
            this.calc_Volume.Location = new System.Drawing.Point(162, 462);
            this.calc_Volume.Name = "calc_Volume";
            this.calc_Volume.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.calc_Volume.Properties.Appearance.Options.UseFont = true;
            this.calc_Volume.Properties.Appearance.Options.UseTextOptions = true;
            this.calc_Volume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.calc_Volume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calc_Volume.Properties.DisplayFormat.FormatString = "0.########";
            this.calc_Volume.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calc_Volume.Properties.EditFormat.FormatString = "0.########";
            this.calc_Volume.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calc_Volume.Size = new System.Drawing.Size(435, 26);
            this.calc_Volume.StyleController = this.layoutControl5;
            this.calc_Volume.TabIndex = 17;
            // 
            // calc_Weight
            // 
            this.calc_Weight.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calc_Weight.EnterMoveNextControl = true;
            this.calc_Weight.Location = new System.Drawing.Point(162, 432);
            this.calc_Weight.Name = "calc_Weight";
            this.calc_Weight.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.calc_Weight.Properties.Appearance.Options.UseFont = true;
            this.calc_Weight.Properties.Appearance.Options.UseTextOptions = true;
            this.calc_Weight.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.calc_Weight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calc_Weight.Properties.DisplayFormat.FormatString = "0.########";
            this.calc_Weight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calc_Weight.Properties.EditFormat.FormatString = "0.########";
            this.calc_Weight.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calc_Weight.Size = new System.Drawing.Size(435, 26);
            this.calc_Weight.StyleController = this.layoutControl5;
            this.calc_Weight.TabIndex = 16;
            // 
            // calc_WholeSalePrice
            // 
            this.calc_WholeSalePrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calc_WholeSalePrice.EnterMoveNextControl = true;
            this.calc_WholeSalePrice.Location = new System.Drawing.Point(162, 342);
            this.calc_WholeSalePrice.Name = "calc_WholeSalePrice";
            this.calc_WholeSalePrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.calc_WholeSalePrice.Properties.Appearance.Options.UseFont = true;
            this.calc_WholeSalePrice.Properties.Appearance.Options.UseTextOptions = true;
            this.calc_WholeSalePrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.calc_WholeSalePrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calc_WholeSalePrice.Properties.DisplayFormat.FormatString = "n2";
            this.calc_WholeSalePrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calc_WholeSalePrice.Size = new System.Drawing.Size(150, 26);
            this.calc_WholeSalePrice.StyleController = this.layoutControl5;
            this.calc_WholeSalePrice.TabIndex = 12;
            this.calc_WholeSalePrice.ValueChanged += new System.EventHandler(this.calc_WholeSalePrice_ValueChanged);
            this.calc_WholeSalePrice.EditValueChanged += new System.EventHandler(this.calc_WholeSalePrice_EditValueChanged);
            this.calc_WholeSalePrice.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.calc_WholeSalePrice_EditValueChanging);
            // 
            // text_Modification
            // 
            this.text_Modification.EnterMoveNextControl = true;
            this.text_Modification.Location = new System.Drawing.Point(162, 72);
            this.text_Modification.MenuManager = this.barManager1;
            this.text_Modification.Name = "text_Modification";
            this.text_Modification.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.text_Modification.Properties.Appearance.Options.UseFont = true;
            this.text_Modification.Properties.ReadOnly = true;
            this.text_Modification.Size = new System.Drawing.Size(435, 26);
            this.text_Modification.StyleController = this.layoutControl5;
            this.text_Modification.TabIndex = 2;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItem1});
            this.barManager1.MaxItemId = 1;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Принять: F1; Отмена: Esc; +: F2";
            this.barStaticItem1.Id = 0;
            this.barStaticItem1.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.barStaticItem1.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(983, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 681);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(983, 23);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 681);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(983, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 681);
            // 
            // grid_Modifications
            // 
            this.grid_Modifications.DataSource = this.productModificationBindingSource;
            this.grid_Modifications.Font = new System.Drawing.Font("Tahoma", 12F);
            this.grid_Modifications.Location = new System.Drawing.Point(621, 12);
            this.grid_Modifications.MainView = this.gridView1;
            this.grid_Modifications.MaximumSize = new System.Drawing.Size(350, 0);
            this.grid_Modifications.MenuManager = this.barManager1;
            this.grid_Modifications.MinimumSize = new System.Drawing.Size(350, 0);
            this.grid_Modifications.Name = "grid_Modifications";
            this.grid_Modifications.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.spin_ModificationQuantity});
            this.grid_Modifications.Size = new System.Drawing.Size(350, 657);
            this.grid_Modifications.TabIndex = 24;
            this.grid_Modifications.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // productModificationBindingSource
            // 
            this.productModificationBindingSource.DataSource = typeof(TelneVik.Models.ProductModification);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colModification,
            this.colQuantity,
            this.colBarcode});
            this.gridView1.GridControl = this.grid_Modifications;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowViewCaption = true;
            this.gridView1.ViewCaption = "Количество модификации";
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            // 
            // colModification
            // 
            this.colModification.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 12F);
            this.colModification.AppearanceCell.Options.UseFont = true;
            this.colModification.Caption = "Модификация";
            this.colModification.FieldName = "Modification";
            this.colModification.MinWidth = 100;
            this.colModification.Name = "colModification";
            this.colModification.OptionsColumn.TabStop = false;
            this.colModification.Visible = true;
            this.colModification.VisibleIndex = 0;
            this.colModification.Width = 102;
            // 
            // colQuantity
            // 
            this.colQuantity.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 12F);
            this.colQuantity.AppearanceCell.Options.UseFont = true;
            this.colQuantity.Caption = "Количество";
            this.colQuantity.ColumnEdit = this.spin_ModificationQuantity;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.MaxWidth = 80;
            this.colQuantity.MinWidth = 80;
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 1;
            this.colQuantity.Width = 80;
            // 
            // spin_ModificationQuantity
            // 
            this.spin_ModificationQuantity.AutoHeight = false;
            this.spin_ModificationQuantity.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spin_ModificationQuantity.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spin_ModificationQuantity.IsFloatValue = false;
            this.spin_ModificationQuantity.Mask.EditMask = "N00";
            this.spin_ModificationQuantity.Name = "spin_ModificationQuantity";
            // 
            // colBarcode
            // 
            this.colBarcode.Caption = "Штрих-код";
            this.colBarcode.FieldName = "Barcode";
            this.colBarcode.MaxWidth = 80;
            this.colBarcode.MinWidth = 100;
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.OptionsColumn.TabStop = false;
            this.colBarcode.Visible = true;
            this.colBarcode.VisibleIndex = 2;
            this.colBarcode.Width = 100;
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(447, 629);
            this.btnCancel.MaximumSize = new System.Drawing.Size(150, 40);
            this.btnCancel.MinimumSize = new System.Drawing.Size(150, 40);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(150, 40);
            this.btnCancel.StyleController = this.layoutControl5;
            this.btnCancel.TabIndex = 23;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnOk.Appearance.Options.UseFont = true;
            this.btnOk.Location = new System.Drawing.Point(293, 629);
            this.btnOk.MaximumSize = new System.Drawing.Size(150, 40);
            this.btnOk.MinimumSize = new System.Drawing.Size(150, 40);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(150, 40);
            this.btnOk.StyleController = this.layoutControl5;
            this.btnOk.TabIndex = 22;
            this.btnOk.Text = "Принять";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // calcBaseCurrencyPrice
            // 
            this.calcBaseCurrencyPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcBaseCurrencyPrice.EnterMoveNextControl = true;
            this.calcBaseCurrencyPrice.Location = new System.Drawing.Point(162, 252);
            this.calcBaseCurrencyPrice.Name = "calcBaseCurrencyPrice";
            this.calcBaseCurrencyPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.calcBaseCurrencyPrice.Properties.Appearance.Options.UseFont = true;
            this.calcBaseCurrencyPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.calcBaseCurrencyPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.calcBaseCurrencyPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcBaseCurrencyPrice.Properties.DisplayFormat.FormatString = "n2";
            this.calcBaseCurrencyPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcBaseCurrencyPrice.Size = new System.Drawing.Size(239, 26);
            this.calcBaseCurrencyPrice.StyleController = this.layoutControl5;
            this.calcBaseCurrencyPrice.TabIndex = 7;
            this.calcBaseCurrencyPrice.ValueChanged += new System.EventHandler(this.calcBaseCurrencyPrice_ValueChanged);
            // 
            // lupProduct
            // 
            this.lupProduct.EnterMoveNextControl = true;
            this.lupProduct.Location = new System.Drawing.Point(162, 42);
            this.lupProduct.Name = "lupProduct";
            this.lupProduct.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lupProduct.Properties.Appearance.Options.UseFont = true;
            this.lupProduct.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F2), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lupProduct.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.lupProduct.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.lupProduct.Properties.DisplayMember = "Name";
            this.lupProduct.Properties.NullText = "";
            this.lupProduct.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lupProduct.Properties.ShowFooter = false;
            this.lupProduct.Properties.ShowHeader = false;
            this.lupProduct.Properties.ShowLines = false;
            this.lupProduct.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lupProduct.Properties.ValueMember = "ID";
            this.lupProduct.Size = new System.Drawing.Size(435, 26);
            this.lupProduct.StyleController = this.layoutControl5;
            this.lupProduct.TabIndex = 1;
            this.lupProduct.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lupProduct_ButtonClick);
            this.lupProduct.EditValueChanged += new System.EventHandler(this.lupProduct_EditValueChanged);
            this.lupProduct.Leave += new System.EventHandler(this.lupProduct_Leave);
            // 
            // textComent
            // 
            this.textComent.EnterMoveNextControl = true;
            this.textComent.Location = new System.Drawing.Point(162, 582);
            this.textComent.MenuManager = this.barManager1;
            this.textComent.Name = "textComent";
            this.textComent.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.textComent.Properties.Appearance.Options.UseFont = true;
            this.textComent.Size = new System.Drawing.Size(435, 26);
            this.textComent.StyleController = this.layoutControl5;
            this.textComent.TabIndex = 21;
            // 
            // calcExtraCharge
            // 
            this.calcExtraCharge.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcExtraCharge.EnterMoveNextControl = true;
            this.calcExtraCharge.Location = new System.Drawing.Point(316, 312);
            this.calcExtraCharge.Name = "calcExtraCharge";
            this.calcExtraCharge.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.calcExtraCharge.Properties.Appearance.Options.UseFont = true;
            this.calcExtraCharge.Properties.Appearance.Options.UseTextOptions = true;
            this.calcExtraCharge.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.calcExtraCharge.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcExtraCharge.Properties.DisplayFormat.FormatString = "{0} %";
            this.calcExtraCharge.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.calcExtraCharge.Properties.Mask.EditMask = "n";
            this.calcExtraCharge.Size = new System.Drawing.Size(85, 26);
            this.calcExtraCharge.StyleController = this.layoutControl5;
            this.calcExtraCharge.TabIndex = 10;
            this.calcExtraCharge.ValueChanged += new System.EventHandler(this.calcExtraCharge_ValueChanged);
            // 
            // calcEdit_PieceQuantitiy
            // 
            this.calcEdit_PieceQuantitiy.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcEdit_PieceQuantitiy.EnterMoveNextControl = true;
            this.calcEdit_PieceQuantitiy.Location = new System.Drawing.Point(453, 192);
            this.calcEdit_PieceQuantitiy.Name = "calcEdit_PieceQuantitiy";
            this.calcEdit_PieceQuantitiy.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.calcEdit_PieceQuantitiy.Properties.Appearance.Options.UseFont = true;
            this.calcEdit_PieceQuantitiy.Properties.Appearance.Options.UseTextOptions = true;
            this.calcEdit_PieceQuantitiy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.calcEdit_PieceQuantitiy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_PieceQuantitiy.Properties.DisplayFormat.FormatString = "n0";
            this.calcEdit_PieceQuantitiy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcEdit_PieceQuantitiy.Properties.Mask.EditMask = "[0-9]+";
            this.calcEdit_PieceQuantitiy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.calcEdit_PieceQuantitiy.Size = new System.Drawing.Size(144, 26);
            this.calcEdit_PieceQuantitiy.StyleController = this.layoutControl5;
            this.calcEdit_PieceQuantitiy.TabIndex = 5;
            this.calcEdit_PieceQuantitiy.EditValueChanged += new System.EventHandler(this.calcEdit_PieceQuantitiy_EditValueChanged);
            // 
            // calcQuantity
            // 
            this.calcQuantity.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcQuantity.EnterMoveNextControl = true;
            this.calcQuantity.Location = new System.Drawing.Point(162, 192);
            this.calcQuantity.Name = "calcQuantity";
            this.calcQuantity.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.calcQuantity.Properties.Appearance.Options.UseFont = true;
            this.calcQuantity.Properties.Appearance.Options.UseTextOptions = true;
            this.calcQuantity.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.calcQuantity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcQuantity.Properties.DisplayFormat.FormatString = "n0";
            this.calcQuantity.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcQuantity.Properties.Mask.EditMask = "[0-9]+";
            this.calcQuantity.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.calcQuantity.Size = new System.Drawing.Size(239, 26);
            this.calcQuantity.StyleController = this.layoutControl5;
            this.calcQuantity.TabIndex = 4;
            this.calcQuantity.EditValueChanged += new System.EventHandler(this.calcQuantity_EditValueChanged);
            // 
            // calcEdit_PieceSalePrice
            // 
            this.calcEdit_PieceSalePrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcEdit_PieceSalePrice.EnterMoveNextControl = true;
            this.calcEdit_PieceSalePrice.Location = new System.Drawing.Point(453, 312);
            this.calcEdit_PieceSalePrice.Name = "calcEdit_PieceSalePrice";
            this.calcEdit_PieceSalePrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.calcEdit_PieceSalePrice.Properties.Appearance.Options.UseFont = true;
            this.calcEdit_PieceSalePrice.Properties.Appearance.Options.UseTextOptions = true;
            this.calcEdit_PieceSalePrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.calcEdit_PieceSalePrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_PieceSalePrice.Properties.DisplayFormat.FormatString = "n2";
            this.calcEdit_PieceSalePrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcEdit_PieceSalePrice.Size = new System.Drawing.Size(144, 26);
            this.calcEdit_PieceSalePrice.StyleController = this.layoutControl5;
            this.calcEdit_PieceSalePrice.TabIndex = 11;
            this.calcEdit_PieceSalePrice.EditValueChanged += new System.EventHandler(this.calcEdit_PieceSalePrice_EditValueChanged);
            // 
            // calcSellPrice
            // 
            this.calcSellPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcSellPrice.EnterMoveNextControl = true;
            this.calcSellPrice.Location = new System.Drawing.Point(162, 312);
            this.calcSellPrice.Name = "calcSellPrice";
            this.calcSellPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.calcSellPrice.Properties.Appearance.Options.UseFont = true;
            this.calcSellPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.calcSellPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.calcSellPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcSellPrice.Properties.DisplayFormat.FormatString = "n2";
            this.calcSellPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcSellPrice.Size = new System.Drawing.Size(150, 26);
            this.calcSellPrice.StyleController = this.layoutControl5;
            this.calcSellPrice.TabIndex = 9;
            this.calcSellPrice.ValueChanged += new System.EventHandler(this.calcSellPrice_ValueChanged);
            this.calcSellPrice.EditValueChanged += new System.EventHandler(this.calcSellPrice_EditValueChanged);
            this.calcSellPrice.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.calcSellPrice_EditValueChanging);
            this.calcSellPrice.Leave += new System.EventHandler(this.calcSellPrice_Leave);
            // 
            // calcBasePrice
            // 
            this.calcBasePrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcBasePrice.EnterMoveNextControl = true;
            this.calcBasePrice.Location = new System.Drawing.Point(162, 282);
            this.calcBasePrice.Name = "calcBasePrice";
            this.calcBasePrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.calcBasePrice.Properties.Appearance.Options.UseFont = true;
            this.calcBasePrice.Properties.Appearance.Options.UseTextOptions = true;
            this.calcBasePrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.calcBasePrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcBasePrice.Properties.DisplayFormat.FormatString = "n2";
            this.calcBasePrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.calcBasePrice.Size = new System.Drawing.Size(239, 26);
            this.calcBasePrice.StyleController = this.layoutControl5;
            this.calcBasePrice.TabIndex = 8;
            this.calcBasePrice.ValueChanged += new System.EventHandler(this.calcBasePrice_ValueChanged);
            // 
            // dateCertDate
            // 
            this.dateCertDate.EditValue = null;
            this.dateCertDate.EnterMoveNextControl = true;
            this.dateCertDate.Location = new System.Drawing.Point(162, 552);
            this.dateCertDate.Name = "dateCertDate";
            this.dateCertDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dateCertDate.Properties.Appearance.Options.UseFont = true;
            this.dateCertDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateCertDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateCertDate.Size = new System.Drawing.Size(435, 26);
            this.dateCertDate.StyleController = this.layoutControl5;
            this.dateCertDate.TabIndex = 20;
            // 
            // txtCertSerial
            // 
            this.txtCertSerial.EnterMoveNextControl = true;
            this.txtCertSerial.Location = new System.Drawing.Point(162, 522);
            this.txtCertSerial.Name = "txtCertSerial";
            this.txtCertSerial.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.txtCertSerial.Properties.Appearance.Options.UseFont = true;
            this.txtCertSerial.Size = new System.Drawing.Size(435, 26);
            this.txtCertSerial.StyleController = this.layoutControl5;
            this.txtCertSerial.TabIndex = 19;
            // 
            // dateExpiry
            // 
            this.dateExpiry.EditValue = null;
            this.dateExpiry.EnterMoveNextControl = true;
            this.dateExpiry.Location = new System.Drawing.Point(162, 102);
            this.dateExpiry.Name = "dateExpiry";
            this.dateExpiry.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dateExpiry.Properties.Appearance.Options.UseFont = true;
            this.dateExpiry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateExpiry.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateExpiry.Properties.Mask.EditMask = "dd.MM.yy";
            this.dateExpiry.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dateExpiry.Size = new System.Drawing.Size(435, 26);
            this.dateExpiry.StyleController = this.layoutControl5;
            this.dateExpiry.TabIndex = 3;
            // 
            // txtCertNumber
            // 
            this.txtCertNumber.EnterMoveNextControl = true;
            this.txtCertNumber.Location = new System.Drawing.Point(162, 492);
            this.txtCertNumber.Name = "txtCertNumber";
            this.txtCertNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.txtCertNumber.Properties.Appearance.Options.UseFont = true;
            this.txtCertNumber.Size = new System.Drawing.Size(435, 26);
            this.txtCertNumber.StyleController = this.layoutControl5;
            this.txtCertNumber.TabIndex = 18;
            // 
            // lookUpEdit_PieceProductUnit
            // 
            this.lookUpEdit_PieceProductUnit.EnterMoveNextControl = true;
            this.lookUpEdit_PieceProductUnit.Location = new System.Drawing.Point(485, 132);
            this.lookUpEdit_PieceProductUnit.Name = "lookUpEdit_PieceProductUnit";
            this.lookUpEdit_PieceProductUnit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lookUpEdit_PieceProductUnit.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit_PieceProductUnit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.lookUpEdit_PieceProductUnit.Properties.DisplayMember = "Name";
            this.lookUpEdit_PieceProductUnit.Properties.NullText = "";
            this.lookUpEdit_PieceProductUnit.Properties.ReadOnly = true;
            this.lookUpEdit_PieceProductUnit.Properties.ShowFooter = false;
            this.lookUpEdit_PieceProductUnit.Properties.ShowHeader = false;
            this.lookUpEdit_PieceProductUnit.Properties.ShowLines = false;
            this.lookUpEdit_PieceProductUnit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lookUpEdit_PieceProductUnit.Properties.ValueMember = "ID";
            this.lookUpEdit_PieceProductUnit.Size = new System.Drawing.Size(112, 26);
            this.lookUpEdit_PieceProductUnit.StyleController = this.layoutControl5;
            this.lookUpEdit_PieceProductUnit.TabIndex = 5;
            this.lookUpEdit_PieceProductUnit.TabStop = false;
            // 
            // lupCountry
            // 
            this.lupCountry.EnterMoveNextControl = true;
            this.lupCountry.Location = new System.Drawing.Point(162, 402);
            this.lupCountry.Name = "lupCountry";
            this.lupCountry.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lupCountry.Properties.Appearance.Options.UseFont = true;
            this.lupCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F2), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lupCountry.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.lupCountry.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.lupCountry.Properties.DisplayMember = "Name";
            this.lupCountry.Properties.NullText = "";
            this.lupCountry.Properties.ShowFooter = false;
            this.lupCountry.Properties.ShowHeader = false;
            this.lupCountry.Properties.ShowLines = false;
            this.lupCountry.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lupCountry.Properties.ValueMember = "ID";
            this.lupCountry.Size = new System.Drawing.Size(435, 26);
            this.lupCountry.StyleController = this.layoutControl5;
            this.lupCountry.TabIndex = 15;
            this.lupCountry.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lupCountry_ButtonClick);
            this.lupCountry.EditValueChanged += new System.EventHandler(this.lupCountry_EditValueChanged);
            // 
            // lupFactory
            // 
            this.lupFactory.EnterMoveNextControl = true;
            this.lupFactory.Location = new System.Drawing.Point(162, 372);
            this.lupFactory.Name = "lupFactory";
            this.lupFactory.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lupFactory.Properties.Appearance.Options.UseFont = true;
            this.lupFactory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F2), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lupFactory.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.lupFactory.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.lupFactory.Properties.DisplayMember = "Name";
            this.lupFactory.Properties.NullText = "";
            this.lupFactory.Properties.ShowFooter = false;
            this.lupFactory.Properties.ShowHeader = false;
            this.lupFactory.Properties.ShowLines = false;
            this.lupFactory.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lupFactory.Properties.ValueMember = "ID";
            this.lupFactory.Size = new System.Drawing.Size(435, 26);
            this.lupFactory.StyleController = this.layoutControl5;
            this.lupFactory.TabIndex = 14;
            this.lupFactory.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lupFactory_ButtonClick);
            this.lupFactory.EditValueChanged += new System.EventHandler(this.lupFactory_EditValueChanged);
            // 
            // calcEdit_PiceValue
            // 
            this.calcEdit_PiceValue.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.calcEdit_PiceValue.EnterMoveNextControl = true;
            this.calcEdit_PiceValue.Location = new System.Drawing.Point(365, 132);
            this.calcEdit_PiceValue.Name = "calcEdit_PiceValue";
            this.calcEdit_PiceValue.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.calcEdit_PiceValue.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.calcEdit_PiceValue.Properties.Appearance.Options.UseFont = true;
            this.calcEdit_PiceValue.Properties.NullText = "1";
            this.calcEdit_PiceValue.Properties.ReadOnly = true;
            this.calcEdit_PiceValue.Size = new System.Drawing.Size(116, 26);
            this.calcEdit_PiceValue.StyleController = this.layoutControl5;
            this.calcEdit_PiceValue.TabIndex = 4;
            this.calcEdit_PiceValue.TabStop = false;
            // 
            // lupUnit
            // 
            this.lupUnit.EnterMoveNextControl = true;
            this.lupUnit.Location = new System.Drawing.Point(162, 132);
            this.lupUnit.Name = "lupUnit";
            this.lupUnit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lupUnit.Properties.Appearance.Options.UseFont = true;
            this.lupUnit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.lupUnit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.lupUnit.Properties.DisplayMember = "Name";
            this.lupUnit.Properties.NullText = "";
            this.lupUnit.Properties.ReadOnly = true;
            this.lupUnit.Properties.ShowFooter = false;
            this.lupUnit.Properties.ShowHeader = false;
            this.lupUnit.Properties.ShowLines = false;
            this.lupUnit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lupUnit.Properties.ValueMember = "ID";
            this.lupUnit.Size = new System.Drawing.Size(172, 26);
            this.lupUnit.StyleController = this.layoutControl5;
            this.lupUnit.TabIndex = 4;
            this.lupUnit.TabStop = false;
            // 
            // txtBarCode
            // 
            this.txtBarCode.EditValue = "";
            this.txtBarCode.Location = new System.Drawing.Point(162, 12);
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.txtBarCode.Properties.Appearance.Options.UseFont = true;
            this.txtBarCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtBarCode.Properties.MaxLength = 250;
            this.txtBarCode.Size = new System.Drawing.Size(435, 26);
            this.txtBarCode.StyleController = this.layoutControl5;
            this.txtBarCode.TabIndex = 0;
            this.txtBarCode.TabStop = false;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.layoutControlGroup5.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemBarcode,
            this.emptySpaceItem1,
            this.layoutControlItem12,
            this.layoutControlItemExpiry,
            this.layoutControlItem14,
            this.layoutControlItemPieces,
            this.layoutControlItemPieceUnit,
            this.layoutControlItemBuyPrice,
            this.item_RetailSale,
            this.layoutControlItemSellPrice,
            this.layoutControlItemFactory,
            this.layoutControlItemCountry,
            this.layout_Extra2,
            this.layout_Extra1,
            this.layoutControlItemCertDate,
            this.layoutControlItemComent,
            this.layoutControlItem7,
            this.layoutControlItemPieceCount,
            this.emptySpaceItemBuyPrice,
            this.emptySpaceItemPieceCount,
            this.layoutControlItemBuyCurrencyPrice,
            this.emptySpaceItemBuyCurrencyPrice,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem_buttonClone,
            this.emptySpaceItem2,
            this.layout_Modifications,
            this.emptySpaceItemSellPrice,
            this.layoutItem_Modification,
            this.emptySpaceItem3,
            this.item_WholeSale,
            this.space_WholeSale,
            this.layout_Weight,
            this.layout_Volume,
            this.layout_FactoryPrice,
            this.emptySpace_FactoryPrice,
            this.layoutControlItemExtraCharge,
            this.layout_WholeSaleMarkup,
            this.layout_Remains,
            this.layout_RemainsPieces,
            this.empty_Remains});
            this.layoutControlGroup5.Name = "Root";
            this.layoutControlGroup5.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup5.Size = new System.Drawing.Size(983, 681);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItemBarcode
            // 
            this.layoutControlItemBarcode.Control = this.txtBarCode;
            this.layoutControlItemBarcode.CustomizationFormText = "Штрих-коды";
            this.layoutControlItemBarcode.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemBarcode.MaxSize = new System.Drawing.Size(589, 30);
            this.layoutControlItemBarcode.MinSize = new System.Drawing.Size(589, 30);
            this.layoutControlItemBarcode.Name = "layoutControlItemBarcode";
            this.layoutControlItemBarcode.Size = new System.Drawing.Size(589, 30);
            this.layoutControlItemBarcode.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemBarcode.Text = "Штрих-код";
            this.layoutControlItemBarcode.TextSize = new System.Drawing.Size(146, 19);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 600);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(589, 17);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.lupProduct;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(589, 30);
            this.layoutControlItem12.Text = "Товар";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(146, 19);
            // 
            // layoutControlItemExpiry
            // 
            this.layoutControlItemExpiry.Control = this.dateExpiry;
            this.layoutControlItemExpiry.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItemExpiry.Name = "layoutControlItemExpiry";
            this.layoutControlItemExpiry.Size = new System.Drawing.Size(589, 30);
            this.layoutControlItemExpiry.Text = "Срок годности";
            this.layoutControlItemExpiry.TextSize = new System.Drawing.Size(146, 19);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.lupUnit;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(326, 30);
            this.layoutControlItem14.Text = "Единица измерения";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(146, 19);
            // 
            // layoutControlItemPieces
            // 
            this.layoutControlItemPieces.Control = this.calcEdit_PiceValue;
            this.layoutControlItemPieces.Location = new System.Drawing.Point(326, 120);
            this.layoutControlItemPieces.Name = "layoutControlItemPieces";
            this.layoutControlItemPieces.Size = new System.Drawing.Size(147, 30);
            this.layoutControlItemPieces.Text = " = ";
            this.layoutControlItemPieces.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemPieces.TextSize = new System.Drawing.Size(22, 19);
            this.layoutControlItemPieces.TextToControlDistance = 5;
            // 
            // layoutControlItemPieceUnit
            // 
            this.layoutControlItemPieceUnit.Control = this.lookUpEdit_PieceProductUnit;
            this.layoutControlItemPieceUnit.Location = new System.Drawing.Point(473, 120);
            this.layoutControlItemPieceUnit.Name = "layoutControlItemPieceUnit";
            this.layoutControlItemPieceUnit.Size = new System.Drawing.Size(116, 30);
            this.layoutControlItemPieceUnit.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemPieceUnit.TextVisible = false;
            // 
            // layoutControlItemBuyPrice
            // 
            this.layoutControlItemBuyPrice.Control = this.calcBasePrice;
            this.layoutControlItemBuyPrice.Location = new System.Drawing.Point(0, 270);
            this.layoutControlItemBuyPrice.Name = "layoutControlItemBuyPrice";
            this.layoutControlItemBuyPrice.Size = new System.Drawing.Size(393, 30);
            this.layoutControlItemBuyPrice.Text = "Покупная цена";
            this.layoutControlItemBuyPrice.TextSize = new System.Drawing.Size(146, 19);
            // 
            // item_RetailSale
            // 
            this.item_RetailSale.Control = this.calcSellPrice;
            this.item_RetailSale.Location = new System.Drawing.Point(0, 300);
            this.item_RetailSale.Name = "item_RetailSale";
            this.item_RetailSale.Size = new System.Drawing.Size(304, 30);
            this.item_RetailSale.Text = "Розничная цена";
            this.item_RetailSale.TextSize = new System.Drawing.Size(146, 19);
            // 
            // layoutControlItemSellPrice
            // 
            this.layoutControlItemSellPrice.Control = this.calcEdit_PieceSalePrice;
            this.layoutControlItemSellPrice.CustomizationFormText = " / ";
            this.layoutControlItemSellPrice.Location = new System.Drawing.Point(441, 300);
            this.layoutControlItemSellPrice.Name = "layoutControlItemSellPrice";
            this.layoutControlItemSellPrice.Size = new System.Drawing.Size(148, 30);
            this.layoutControlItemSellPrice.Text = " / ";
            this.layoutControlItemSellPrice.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemSellPrice.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSellPrice.TextToControlDistance = 0;
            this.layoutControlItemSellPrice.TextVisible = false;
            // 
            // layoutControlItemFactory
            // 
            this.layoutControlItemFactory.Control = this.lupFactory;
            this.layoutControlItemFactory.Location = new System.Drawing.Point(0, 360);
            this.layoutControlItemFactory.Name = "layoutControlItemFactory";
            this.layoutControlItemFactory.Size = new System.Drawing.Size(589, 30);
            this.layoutControlItemFactory.Text = "Производитель";
            this.layoutControlItemFactory.TextSize = new System.Drawing.Size(146, 19);
            // 
            // layoutControlItemCountry
            // 
            this.layoutControlItemCountry.Control = this.lupCountry;
            this.layoutControlItemCountry.Location = new System.Drawing.Point(0, 390);
            this.layoutControlItemCountry.Name = "layoutControlItemCountry";
            this.layoutControlItemCountry.Size = new System.Drawing.Size(589, 30);
            this.layoutControlItemCountry.Text = "Страна";
            this.layoutControlItemCountry.TextSize = new System.Drawing.Size(146, 19);
            // 
            // layout_Extra2
            // 
            this.layout_Extra2.Control = this.txtCertNumber;
            this.layout_Extra2.Location = new System.Drawing.Point(0, 480);
            this.layout_Extra2.Name = "layout_Extra2";
            this.layout_Extra2.Size = new System.Drawing.Size(589, 30);
            this.layout_Extra2.Text = "Номер сертификата";
            this.layout_Extra2.TextSize = new System.Drawing.Size(146, 19);
            // 
            // layout_Extra1
            // 
            this.layout_Extra1.Control = this.txtCertSerial;
            this.layout_Extra1.Location = new System.Drawing.Point(0, 510);
            this.layout_Extra1.Name = "layout_Extra1";
            this.layout_Extra1.Size = new System.Drawing.Size(589, 30);
            this.layout_Extra1.Text = "Серия сертификата";
            this.layout_Extra1.TextSize = new System.Drawing.Size(146, 19);
            // 
            // layoutControlItemCertDate
            // 
            this.layoutControlItemCertDate.Control = this.dateCertDate;
            this.layoutControlItemCertDate.Location = new System.Drawing.Point(0, 540);
            this.layoutControlItemCertDate.Name = "layoutControlItemCertDate";
            this.layoutControlItemCertDate.Size = new System.Drawing.Size(589, 30);
            this.layoutControlItemCertDate.Text = "Дата сертификата";
            this.layoutControlItemCertDate.TextSize = new System.Drawing.Size(146, 19);
            // 
            // layoutControlItemComent
            // 
            this.layoutControlItemComent.Control = this.textComent;
            this.layoutControlItemComent.Location = new System.Drawing.Point(0, 570);
            this.layoutControlItemComent.Name = "layoutControlItemComent";
            this.layoutControlItemComent.Size = new System.Drawing.Size(589, 30);
            this.layoutControlItemComent.Text = "Описание";
            this.layoutControlItemComent.TextSize = new System.Drawing.Size(146, 19);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.calcQuantity;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 180);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(393, 30);
            this.layoutControlItem7.Text = "Количество";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(146, 19);
            // 
            // layoutControlItemPieceCount
            // 
            this.layoutControlItemPieceCount.Control = this.calcEdit_PieceQuantitiy;
            this.layoutControlItemPieceCount.Location = new System.Drawing.Point(441, 180);
            this.layoutControlItemPieceCount.Name = "layoutControlItemPieceCount";
            this.layoutControlItemPieceCount.Size = new System.Drawing.Size(148, 30);
            this.layoutControlItemPieceCount.Text = " / ";
            this.layoutControlItemPieceCount.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItemPieceCount.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemPieceCount.TextToControlDistance = 0;
            this.layoutControlItemPieceCount.TextVisible = false;
            // 
            // emptySpaceItemBuyPrice
            // 
            this.emptySpaceItemBuyPrice.AllowHotTrack = false;
            this.emptySpaceItemBuyPrice.Location = new System.Drawing.Point(393, 270);
            this.emptySpaceItemBuyPrice.Name = "emptySpaceItemBuyPrice";
            this.emptySpaceItemBuyPrice.Size = new System.Drawing.Size(196, 30);
            this.emptySpaceItemBuyPrice.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItemPieceCount
            // 
            this.emptySpaceItemPieceCount.AllowHotTrack = false;
            this.emptySpaceItemPieceCount.AppearanceItemCaption.Options.UseTextOptions = true;
            this.emptySpaceItemPieceCount.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.emptySpaceItemPieceCount.Location = new System.Drawing.Point(393, 180);
            this.emptySpaceItemPieceCount.Name = "emptySpaceItemPieceCount";
            this.emptySpaceItemPieceCount.Size = new System.Drawing.Size(48, 30);
            this.emptySpaceItemPieceCount.Text = "/";
            this.emptySpaceItemPieceCount.TextSize = new System.Drawing.Size(146, 0);
            this.emptySpaceItemPieceCount.TextVisible = true;
            // 
            // layoutControlItemBuyCurrencyPrice
            // 
            this.layoutControlItemBuyCurrencyPrice.Control = this.calcBaseCurrencyPrice;
            this.layoutControlItemBuyCurrencyPrice.Location = new System.Drawing.Point(0, 240);
            this.layoutControlItemBuyCurrencyPrice.Name = "layoutControlItemBuyCurrencyPrice";
            this.layoutControlItemBuyCurrencyPrice.Size = new System.Drawing.Size(393, 30);
            this.layoutControlItemBuyCurrencyPrice.Text = "Покупная цена";
            this.layoutControlItemBuyCurrencyPrice.TextSize = new System.Drawing.Size(146, 19);
            // 
            // emptySpaceItemBuyCurrencyPrice
            // 
            this.emptySpaceItemBuyCurrencyPrice.AllowHotTrack = false;
            this.emptySpaceItemBuyCurrencyPrice.Location = new System.Drawing.Point(393, 240);
            this.emptySpaceItemBuyCurrencyPrice.Name = "emptySpaceItemBuyCurrencyPrice";
            this.emptySpaceItemBuyCurrencyPrice.Size = new System.Drawing.Size(196, 30);
            this.emptySpaceItemBuyCurrencyPrice.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnOk;
            this.layoutControlItem2.Location = new System.Drawing.Point(281, 617);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(154, 44);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnCancel;
            this.layoutControlItem3.Location = new System.Drawing.Point(435, 617);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(154, 44);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem_buttonClone
            // 
            this.layoutControlItem_buttonClone.Control = this.button_Clone;
            this.layoutControlItem_buttonClone.Location = new System.Drawing.Point(0, 617);
            this.layoutControlItem_buttonClone.Name = "layoutControlItem_buttonClone";
            this.layoutControlItem_buttonClone.Size = new System.Drawing.Size(154, 44);
            this.layoutControlItem_buttonClone.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_buttonClone.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(154, 617);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(127, 44);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layout_Modifications
            // 
            this.layout_Modifications.Control = this.grid_Modifications;
            this.layout_Modifications.Location = new System.Drawing.Point(609, 0);
            this.layout_Modifications.Name = "layout_Modifications";
            this.layout_Modifications.Size = new System.Drawing.Size(354, 661);
            this.layout_Modifications.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layout_Modifications.TextSize = new System.Drawing.Size(0, 0);
            this.layout_Modifications.TextToControlDistance = 0;
            this.layout_Modifications.TextVisible = false;
            this.layout_Modifications.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItemSellPrice
            // 
            this.emptySpaceItemSellPrice.AllowHotTrack = false;
            this.emptySpaceItemSellPrice.AppearanceItemCaption.Options.UseTextOptions = true;
            this.emptySpaceItemSellPrice.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.emptySpaceItemSellPrice.Location = new System.Drawing.Point(393, 300);
            this.emptySpaceItemSellPrice.Name = "emptySpaceItemSellPrice";
            this.emptySpaceItemSellPrice.Size = new System.Drawing.Size(48, 30);
            this.emptySpaceItemSellPrice.Text = "/";
            this.emptySpaceItemSellPrice.TextSize = new System.Drawing.Size(146, 0);
            this.emptySpaceItemSellPrice.TextVisible = true;
            // 
            // layoutItem_Modification
            // 
            this.layoutItem_Modification.Control = this.text_Modification;
            this.layoutItem_Modification.Location = new System.Drawing.Point(0, 60);
            this.layoutItem_Modification.Name = "layoutItem_Modification";
            this.layoutItem_Modification.Size = new System.Drawing.Size(589, 30);
            this.layoutItem_Modification.Text = "Модификация";
            this.layoutItem_Modification.TextSize = new System.Drawing.Size(146, 19);
            this.layoutItem_Modification.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(589, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(20, 661);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // item_WholeSale
            // 
            this.item_WholeSale.Control = this.calc_WholeSalePrice;
            this.item_WholeSale.Location = new System.Drawing.Point(0, 330);
            this.item_WholeSale.Name = "item_WholeSale";
            this.item_WholeSale.Size = new System.Drawing.Size(304, 30);
            this.item_WholeSale.Text = "Оптовая цена";
            this.item_WholeSale.TextSize = new System.Drawing.Size(146, 19);
            // 
            // space_WholeSale
            // 
            this.space_WholeSale.AllowHotTrack = false;
            this.space_WholeSale.Location = new System.Drawing.Point(393, 330);
            this.space_WholeSale.Name = "space_WholeSale";
            this.space_WholeSale.Size = new System.Drawing.Size(196, 30);
            this.space_WholeSale.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layout_Weight
            // 
            this.layout_Weight.Control = this.calc_Weight;
            this.layout_Weight.Location = new System.Drawing.Point(0, 420);
            this.layout_Weight.Name = "layout_Weight";
            this.layout_Weight.Size = new System.Drawing.Size(589, 30);
            this.layout_Weight.Text = "Вес";
            this.layout_Weight.TextSize = new System.Drawing.Size(146, 19);
            // 
            // layout_Volume
            // 
            this.layout_Volume.Control = this.calc_Volume;
            this.layout_Volume.Location = new System.Drawing.Point(0, 450);
            this.layout_Volume.Name = "layout_Volume";
            this.layout_Volume.Size = new System.Drawing.Size(589, 30);
            this.layout_Volume.Text = "Объем";
            this.layout_Volume.TextSize = new System.Drawing.Size(146, 19);
            // 
            // layout_FactoryPrice
            // 
            this.layout_FactoryPrice.Control = this.calc_FactoryPrice;
            this.layout_FactoryPrice.Location = new System.Drawing.Point(0, 210);
            this.layout_FactoryPrice.Name = "layout_FactoryPrice";
            this.layout_FactoryPrice.Size = new System.Drawing.Size(393, 30);
            this.layout_FactoryPrice.Text = "Базовая цена";
            this.layout_FactoryPrice.TextSize = new System.Drawing.Size(146, 19);
            // 
            // emptySpace_FactoryPrice
            // 
            this.emptySpace_FactoryPrice.AllowHotTrack = false;
            this.emptySpace_FactoryPrice.Location = new System.Drawing.Point(393, 210);
            this.emptySpace_FactoryPrice.Name = "emptySpace_FactoryPrice";
            this.emptySpace_FactoryPrice.Size = new System.Drawing.Size(196, 30);
            this.emptySpace_FactoryPrice.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemExtraCharge
            // 
            this.layoutControlItemExtraCharge.Control = this.calcExtraCharge;
            this.layoutControlItemExtraCharge.Location = new System.Drawing.Point(304, 300);
            this.layoutControlItemExtraCharge.Name = "layoutControlItemExtraCharge";
            this.layoutControlItemExtraCharge.Size = new System.Drawing.Size(89, 30);
            this.layoutControlItemExtraCharge.Text = "Розничная цена";
            this.layoutControlItemExtraCharge.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemExtraCharge.TextVisible = false;
            // 
            // layout_WholeSaleMarkup
            // 
            this.layout_WholeSaleMarkup.Control = this.calc_WholeSaleMarkup;
            this.layout_WholeSaleMarkup.Location = new System.Drawing.Point(304, 330);
            this.layout_WholeSaleMarkup.Name = "layout_WholeSaleMarkup";
            this.layout_WholeSaleMarkup.Size = new System.Drawing.Size(89, 30);
            this.layout_WholeSaleMarkup.Text = "Оптовая цена";
            this.layout_WholeSaleMarkup.TextSize = new System.Drawing.Size(0, 0);
            this.layout_WholeSaleMarkup.TextVisible = false;
            // 
            // layout_Remains
            // 
            this.layout_Remains.AppearanceItemCaption.ForeColor = System.Drawing.Color.Chocolate;
            this.layout_Remains.AppearanceItemCaption.Options.UseForeColor = true;
            this.layout_Remains.Control = this.calc_Remains;
            this.layout_Remains.Location = new System.Drawing.Point(0, 150);
            this.layout_Remains.Name = "layout_Remains";
            this.layout_Remains.Size = new System.Drawing.Size(393, 30);
            this.layout_Remains.Text = "Остаток товара";
            this.layout_Remains.TextSize = new System.Drawing.Size(146, 19);
            // 
            // layout_RemainsPieces
            // 
            this.layout_RemainsPieces.Control = this.calc_RemainsPieces;
            this.layout_RemainsPieces.Location = new System.Drawing.Point(441, 150);
            this.layout_RemainsPieces.Name = "layout_RemainsPieces";
            this.layout_RemainsPieces.Size = new System.Drawing.Size(148, 30);
            this.layout_RemainsPieces.TextSize = new System.Drawing.Size(0, 0);
            this.layout_RemainsPieces.TextVisible = false;
            // 
            // empty_Remains
            // 
            this.empty_Remains.AllowHotTrack = false;
            this.empty_Remains.AppearanceItemCaption.ForeColor = System.Drawing.Color.Chocolate;
            this.empty_Remains.AppearanceItemCaption.Options.UseForeColor = true;
            this.empty_Remains.AppearanceItemCaption.Options.UseTextOptions = true;
            this.empty_Remains.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.empty_Remains.Location = new System.Drawing.Point(393, 150);
            this.empty_Remains.Name = "empty_Remains";
            this.empty_Remains.Size = new System.Drawing.Size(48, 30);
            this.empty_Remains.Text = "/";
            this.empty_Remains.TextSize = new System.Drawing.Size(146, 0);
            this.empty_Remains.TextVisible = true;
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // SingleDocumentBatchAddForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(983, 704);
            this.Controls.Add(this.layoutControl5);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SingleDocumentBatchAddForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Товар";
            this.Shown += new System.EventHandler(this.SingleDocumentBatchAddForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.calc_RemainsPieces.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calc_Remains.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calc_WholeSaleMarkup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calc_FactoryPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calc_Volume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calc_Weight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calc_WholeSalePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.text_Modification.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_Modifications)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productModificationBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spin_ModificationQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcBaseCurrencyPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textComent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcExtraCharge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_PieceQuantitiy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_PieceSalePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcSellPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcBasePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateCertDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateCertDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCertSerial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateExpiry.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateExpiry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCertNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_PieceProductUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupFactory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_PiceValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBarcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExpiry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPieces)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPieceUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBuyPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.item_RetailSale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSellPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFactory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout_Extra2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout_Extra1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCertDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemComent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPieceCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemBuyPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemPieceCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBuyCurrencyPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemBuyCurrencyPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_buttonClone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout_Modifications)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemSellPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItem_Modification)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.item_WholeSale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.space_WholeSale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout_Weight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout_Volume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout_FactoryPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpace_FactoryPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExtraCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout_WholeSaleMarkup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout_Remains)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout_RemainsPieces)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.empty_Remains)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton button_Clone;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraEditors.CalcEdit calc_RemainsPieces;
        private DevExpress.XtraEditors.CalcEdit calc_Remains;
        private DevExpress.XtraEditors.CalcEdit calc_WholeSaleMarkup;
        private DevExpress.XtraEditors.CalcEdit calc_FactoryPrice;
        private DevExpress.XtraEditors.CalcEdit calc_Volume;
        private DevExpress.XtraEditors.CalcEdit calc_Weight;
        private DevExpress.XtraEditors.CalcEdit calc_WholeSalePrice;
        private DevExpress.XtraEditors.TextEdit text_Modification;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.GridControl grid_Modifications;
        private System.Windows.Forms.BindingSource productModificationBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colModification;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit spin_ModificationQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.CalcEdit calcBaseCurrencyPrice;
        private DevExpress.XtraEditors.LookUpEdit lupProduct;
        private DevExpress.XtraEditors.TextEdit textComent;
        private DevExpress.XtraEditors.CalcEdit calcExtraCharge;
        private DevExpress.XtraEditors.CalcEdit calcEdit_PieceQuantitiy;
        private DevExpress.XtraEditors.CalcEdit calcQuantity;
        private DevExpress.XtraEditors.CalcEdit calcEdit_PieceSalePrice;
        private DevExpress.XtraEditors.CalcEdit calcSellPrice;
        private DevExpress.XtraEditors.CalcEdit calcBasePrice;
        private DevExpress.XtraEditors.DateEdit dateCertDate;
        private DevExpress.XtraEditors.TextEdit txtCertSerial;
        private DevExpress.XtraEditors.DateEdit dateExpiry;
        private DevExpress.XtraEditors.TextEdit txtCertNumber;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_PieceProductUnit;
        private DevExpress.XtraEditors.LookUpEdit lupCountry;
        private DevExpress.XtraEditors.LookUpEdit lupFactory;
        private DevExpress.XtraEditors.CalcEdit calcEdit_PiceValue;
        private DevExpress.XtraEditors.LookUpEdit lupUnit;
        private DevExpress.XtraEditors.ButtonEdit txtBarCode;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBarcode;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExpiry;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPieces;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPieceUnit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBuyPrice;
        private DevExpress.XtraLayout.LayoutControlItem item_RetailSale;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSellPrice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFactory;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCountry;
        private DevExpress.XtraLayout.LayoutControlItem layout_Extra2;
        private DevExpress.XtraLayout.LayoutControlItem layout_Extra1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCertDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemComent;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPieceCount;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItemBuyPrice;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItemPieceCount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBuyCurrencyPrice;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItemBuyCurrencyPrice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_buttonClone;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layout_Modifications;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItemSellPrice;
        private DevExpress.XtraLayout.LayoutControlItem layoutItem_Modification;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem item_WholeSale;
        private DevExpress.XtraLayout.EmptySpaceItem space_WholeSale;
        private DevExpress.XtraLayout.LayoutControlItem layout_Weight;
        private DevExpress.XtraLayout.LayoutControlItem layout_Volume;
        private DevExpress.XtraLayout.LayoutControlItem layout_FactoryPrice;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpace_FactoryPrice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExtraCharge;
        private DevExpress.XtraLayout.LayoutControlItem layout_WholeSaleMarkup;
        private DevExpress.XtraLayout.LayoutControlItem layout_Remains;
        private DevExpress.XtraLayout.LayoutControlItem layout_RemainsPieces;
        private DevExpress.XtraLayout.EmptySpaceItem empty_Remains;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
    }
}
