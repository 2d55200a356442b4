namespace TelneVik.DocFlow.Didox
{
    partial class DidoxSendDocumentForm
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DidoxSendDocumentForm));
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.dataLayoutControl6 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.ItemReleasedFioTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.itemReleasedDocBindingSource = new System.Windows.Forms.BindingSource();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.button_Send = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.ItemReleasedPinflTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup13 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup14 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForItemReleasedFio = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForItemReleasedPinfl = new DevExpress.XtraLayout.LayoutControlItem();
            this.dataLayoutControl5 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.AgentFacturaIdTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.facturaEmpowermentDocBindingSource = new System.Windows.Forms.BindingSource();
            this.EmpowermentNoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.EmpowermentDateOfIssueDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.AgentFioTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.AgentTinTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForAgentFacturaId = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForEmpowermentNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForEmpowermentDateOfIssue = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAgentFio = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAgentTin = new DevExpress.XtraLayout.LayoutControlItem();
            this.dataLayoutControl4 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.TinTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.productListBindingSource = new System.Windows.Forms.BindingSource();
            this.HasVatCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.HasExciseCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.HasCommittentCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.HasMedicalCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.documentBindingSource = new System.Windows.Forms.BindingSource();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForTin = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForHasVat = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForHasExcise = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForHasCommittent = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForHasMedical = new DevExpress.XtraLayout.LayoutControlItem();
            this.dataLayoutControl3 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.FacturaNoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.facturaDocBindingSource = new System.Windows.Forms.BindingSource();
            this.FacturaDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForFacturaNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForFacturaDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.dataLayoutControl2 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.ContractNoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.contractDocBindingSource = new System.Windows.Forms.BindingSource();
            this.ContractDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForContractNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForContractDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.productsBindingSource = new System.Windows.Forms.BindingSource();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrdNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCommittentName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCommittentTin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCommittentVatRegCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCommittentVatRegStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCatalogCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCatalogName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMeasureId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPackageCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPackageName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBaseSumma = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProfitRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumma = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExciseRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExciseSum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliverySum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVatRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVatSum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliverySumWithVat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWithoutVat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FacturaTypeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SellerTinTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.BuyerTinTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.LotIdTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.look_DocType = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForFacturaType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSellerTin = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBuyerTin = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForLotId = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDocType = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabbedControlGroup2 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup12 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.colLgotaId = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl6)).BeginInit();
            this.dataLayoutControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ItemReleasedFioTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemReleasedDocBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemReleasedPinflTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForItemReleasedFio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForItemReleasedPinfl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl5)).BeginInit();
            this.dataLayoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AgentFacturaIdTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.facturaEmpowermentDocBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpowermentNoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpowermentDateOfIssueDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpowermentDateOfIssueDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgentFioTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgentTinTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAgentFacturaId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEmpowermentNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEmpowermentDateOfIssue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAgentFio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAgentTin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl4)).BeginInit();
            this.dataLayoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TinTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HasVatCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HasExciseCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HasCommittentCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HasMedicalCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHasVat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHasExcise)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHasCommittent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHasMedical)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl3)).BeginInit();
            this.dataLayoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FacturaNoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.facturaDocBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FacturaDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FacturaDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFacturaNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFacturaDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl2)).BeginInit();
            this.dataLayoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ContractNoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contractDocBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContractDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContractDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForContractNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForContractDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FacturaTypeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SellerTinTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BuyerTinTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LotIdTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_DocType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFacturaType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSellerTin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBuyerTin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLotId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDocType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.dataLayoutControl6);
            this.dataLayoutControl1.Controls.Add(this.dataLayoutControl5);
            this.dataLayoutControl1.Controls.Add(this.dataLayoutControl4);
            this.dataLayoutControl1.Controls.Add(this.dataLayoutControl3);
            this.dataLayoutControl1.Controls.Add(this.dataLayoutControl2);
            this.dataLayoutControl1.Controls.Add(this.gridControl1);
            this.dataLayoutControl1.Controls.Add(this.FacturaTypeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SellerTinTextEdit);
            this.dataLayoutControl1.Controls.Add(this.BuyerTinTextEdit);
            this.dataLayoutControl1.Controls.Add(this.LotIdTextEdit);
            this.dataLayoutControl1.Controls.Add(this.look_DocType);
            this.dataLayoutControl1.DataSource = this.documentBindingSource;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 40);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1153, -494, 650, 400);
            this.dataLayoutControl1.Root = this.layoutControlGroup1;
            this.dataLayoutControl1.Size = new System.Drawing.Size(1228, 525);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // dataLayoutControl6
            // 
            this.dataLayoutControl6.Controls.Add(this.ItemReleasedFioTextEdit);
            this.dataLayoutControl6.Controls.Add(this.ItemReleasedPinflTextEdit);
            this.dataLayoutControl6.DataSource = this.itemReleasedDocBindingSource;
            this.dataLayoutControl6.Location = new System.Drawing.Point(24, 275);
            this.dataLayoutControl6.Name = "dataLayoutControl6";
            this.dataLayoutControl6.Root = this.layoutControlGroup13;
            this.dataLayoutControl6.Size = new System.Drawing.Size(1180, 226);
            this.dataLayoutControl6.TabIndex = 16;
            this.dataLayoutControl6.Text = "dataLayoutControl6";
            // 
            // ItemReleasedFioTextEdit
            // 
            this.ItemReleasedFioTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.itemReleasedDocBindingSource, "ItemReleasedFio", true));
            this.ItemReleasedFioTextEdit.Location = new System.Drawing.Point(167, 12);
            this.ItemReleasedFioTextEdit.MenuManager = this.barManager1;
            this.ItemReleasedFioTextEdit.Name = "ItemReleasedFioTextEdit";
            this.ItemReleasedFioTextEdit.Size = new System.Drawing.Size(1001, 20);
            this.ItemReleasedFioTextEdit.StyleController = this.dataLayoutControl6;
            this.ItemReleasedFioTextEdit.TabIndex = 4;
            // 
            // itemReleasedDocBindingSource
            // 
            this.itemReleasedDocBindingSource.DataSource = typeof(TelneVik.DocFlow.Didox.SendDocument.ItemReleasedDoc);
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
            this.button_Send});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 1;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.button_Send, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawBorder = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // button_Send
            // 
            this.button_Send.Caption = "Отправить";
            this.button_Send.Id = 0;
            this.button_Send.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_Send.ImageOptions.Image")));
            this.button_Send.Name = "button_Send";
            this.button_Send.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_Send_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1228, 40);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 565);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1228, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 40);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 525);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1228, 40);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 525);
            // 
            // ItemReleasedPinflTextEdit
            // 
            this.ItemReleasedPinflTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.itemReleasedDocBindingSource, "ItemReleasedPinfl", true));
            this.ItemReleasedPinflTextEdit.Location = new System.Drawing.Point(167, 36);
            this.ItemReleasedPinflTextEdit.MenuManager = this.barManager1;
            this.ItemReleasedPinflTextEdit.Name = "ItemReleasedPinflTextEdit";
            this.ItemReleasedPinflTextEdit.Size = new System.Drawing.Size(1001, 20);
            this.ItemReleasedPinflTextEdit.StyleController = this.dataLayoutControl6;
            this.ItemReleasedPinflTextEdit.TabIndex = 5;
            // 
            // layoutControlGroup13
            // 
            this.layoutControlGroup13.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup13.GroupBordersVisible = false;
            this.layoutControlGroup13.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup14});
            this.layoutControlGroup13.Name = "layoutControlGroup13";
            this.layoutControlGroup13.Size = new System.Drawing.Size(1180, 226);
            this.layoutControlGroup13.TextVisible = false;
            // 
            // layoutControlGroup14
            // 
            this.layoutControlGroup14.AllowDrawBackground = false;
            this.layoutControlGroup14.GroupBordersVisible = false;
            this.layoutControlGroup14.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForItemReleasedFio,
            this.ItemForItemReleasedPinfl});
            this.layoutControlGroup14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup14.Name = "autoGeneratedGroup0";
            this.layoutControlGroup14.Size = new System.Drawing.Size(1160, 206);
            // 
            // ItemForItemReleasedFio
            // 
            this.ItemForItemReleasedFio.Control = this.ItemReleasedFioTextEdit;
            this.ItemForItemReleasedFio.Location = new System.Drawing.Point(0, 0);
            this.ItemForItemReleasedFio.Name = "ItemForItemReleasedFio";
            this.ItemForItemReleasedFio.Size = new System.Drawing.Size(1160, 24);
            this.ItemForItemReleasedFio.Text = "ФИО отпустившего товары";
            this.ItemForItemReleasedFio.TextSize = new System.Drawing.Size(152, 13);
            // 
            // ItemForItemReleasedPinfl
            // 
            this.ItemForItemReleasedPinfl.Control = this.ItemReleasedPinflTextEdit;
            this.ItemForItemReleasedPinfl.Location = new System.Drawing.Point(0, 24);
            this.ItemForItemReleasedPinfl.Name = "ItemForItemReleasedPinfl";
            this.ItemForItemReleasedPinfl.Size = new System.Drawing.Size(1160, 182);
            this.ItemForItemReleasedPinfl.Text = "ПИНФЛ отпустившего товары";
            this.ItemForItemReleasedPinfl.TextSize = new System.Drawing.Size(152, 13);
            // 
            // dataLayoutControl5
            // 
            this.dataLayoutControl5.Controls.Add(this.AgentFacturaIdTextEdit);
            this.dataLayoutControl5.Controls.Add(this.EmpowermentNoTextEdit);
            this.dataLayoutControl5.Controls.Add(this.EmpowermentDateOfIssueDateEdit);
            this.dataLayoutControl5.Controls.Add(this.AgentFioTextEdit);
            this.dataLayoutControl5.Controls.Add(this.AgentTinTextEdit);
            this.dataLayoutControl5.DataSource = this.facturaEmpowermentDocBindingSource;
            this.dataLayoutControl5.Location = new System.Drawing.Point(24, 275);
            this.dataLayoutControl5.Name = "dataLayoutControl5";
            this.dataLayoutControl5.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1204, -280, 650, 400);
            this.dataLayoutControl5.Root = this.layoutControlGroup8;
            this.dataLayoutControl5.Size = new System.Drawing.Size(1180, 226);
            this.dataLayoutControl5.TabIndex = 10;
            this.dataLayoutControl5.Text = "dataLayoutControl5";
            // 
            // AgentFacturaIdTextEdit
            // 
            this.AgentFacturaIdTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.facturaEmpowermentDocBindingSource, "AgentFacturaId", true));
            this.AgentFacturaIdTextEdit.Location = new System.Drawing.Point(227, 12);
            this.AgentFacturaIdTextEdit.MenuManager = this.barManager1;
            this.AgentFacturaIdTextEdit.Name = "AgentFacturaIdTextEdit";
            this.AgentFacturaIdTextEdit.Size = new System.Drawing.Size(941, 20);
            this.AgentFacturaIdTextEdit.StyleController = this.dataLayoutControl5;
            this.AgentFacturaIdTextEdit.TabIndex = 4;
            // 
            // facturaEmpowermentDocBindingSource
            // 
            this.facturaEmpowermentDocBindingSource.DataSource = typeof(TelneVik.DocFlow.Didox.SendDocument.FacturaEmpowermentDoc);
            // 
            // EmpowermentNoTextEdit
            // 
            this.EmpowermentNoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.facturaEmpowermentDocBindingSource, "EmpowermentNo", true));
            this.EmpowermentNoTextEdit.Location = new System.Drawing.Point(227, 36);
            this.EmpowermentNoTextEdit.MenuManager = this.barManager1;
            this.EmpowermentNoTextEdit.Name = "EmpowermentNoTextEdit";
            this.EmpowermentNoTextEdit.Size = new System.Drawing.Size(941, 20);
            this.EmpowermentNoTextEdit.StyleController = this.dataLayoutControl5;
            this.EmpowermentNoTextEdit.TabIndex = 5;
            // 
            // EmpowermentDateOfIssueDateEdit
            // 
            this.EmpowermentDateOfIssueDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.facturaEmpowermentDocBindingSource, "EmpowermentDateOfIssue", true));
            this.EmpowermentDateOfIssueDateEdit.EditValue = null;
            this.EmpowermentDateOfIssueDateEdit.Location = new System.Drawing.Point(227, 60);
            this.EmpowermentDateOfIssueDateEdit.MenuManager = this.barManager1;
            this.EmpowermentDateOfIssueDateEdit.Name = "EmpowermentDateOfIssueDateEdit";
            this.EmpowermentDateOfIssueDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EmpowermentDateOfIssueDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EmpowermentDateOfIssueDateEdit.Size = new System.Drawing.Size(941, 20);
            this.EmpowermentDateOfIssueDateEdit.StyleController = this.dataLayoutControl5;
            this.EmpowermentDateOfIssueDateEdit.TabIndex = 6;
            // 
            // AgentFioTextEdit
            // 
            this.AgentFioTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.facturaEmpowermentDocBindingSource, "AgentFio", true));
            this.AgentFioTextEdit.Location = new System.Drawing.Point(227, 84);
            this.AgentFioTextEdit.MenuManager = this.barManager1;
            this.AgentFioTextEdit.Name = "AgentFioTextEdit";
            this.AgentFioTextEdit.Size = new System.Drawing.Size(941, 20);
            this.AgentFioTextEdit.StyleController = this.dataLayoutControl5;
            this.AgentFioTextEdit.TabIndex = 7;
            // 
            // AgentTinTextEdit
            // 
            this.AgentTinTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.facturaEmpowermentDocBindingSource, "AgentTin", true));
            this.AgentTinTextEdit.Location = new System.Drawing.Point(227, 108);
            this.AgentTinTextEdit.MenuManager = this.barManager1;
            this.AgentTinTextEdit.Name = "AgentTinTextEdit";
            this.AgentTinTextEdit.Size = new System.Drawing.Size(941, 20);
            this.AgentTinTextEdit.StyleController = this.dataLayoutControl5;
            this.AgentTinTextEdit.TabIndex = 8;
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup8.GroupBordersVisible = false;
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup9});
            this.layoutControlGroup8.Name = "Root";
            this.layoutControlGroup8.Size = new System.Drawing.Size(1180, 226);
            this.layoutControlGroup8.TextVisible = false;
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.AllowDrawBackground = false;
            this.layoutControlGroup9.GroupBordersVisible = false;
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForAgentFacturaId,
            this.ItemForEmpowermentNo,
            this.ItemForEmpowermentDateOfIssue,
            this.ItemForAgentFio,
            this.ItemForAgentTin});
            this.layoutControlGroup9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup9.Name = "autoGeneratedGroup0";
            this.layoutControlGroup9.Size = new System.Drawing.Size(1160, 206);
            // 
            // ItemForAgentFacturaId
            // 
            this.ItemForAgentFacturaId.Control = this.AgentFacturaIdTextEdit;
            this.ItemForAgentFacturaId.Location = new System.Drawing.Point(0, 0);
            this.ItemForAgentFacturaId.Name = "ItemForAgentFacturaId";
            this.ItemForAgentFacturaId.Size = new System.Drawing.Size(1160, 24);
            this.ItemForAgentFacturaId.Text = "Уникальный ID (отличается от FacturaId)";
            this.ItemForAgentFacturaId.TextSize = new System.Drawing.Size(212, 13);
            // 
            // ItemForEmpowermentNo
            // 
            this.ItemForEmpowermentNo.Control = this.EmpowermentNoTextEdit;
            this.ItemForEmpowermentNo.Location = new System.Drawing.Point(0, 24);
            this.ItemForEmpowermentNo.Name = "ItemForEmpowermentNo";
            this.ItemForEmpowermentNo.Size = new System.Drawing.Size(1160, 24);
            this.ItemForEmpowermentNo.Text = "№ доверенности";
            this.ItemForEmpowermentNo.TextSize = new System.Drawing.Size(212, 13);
            // 
            // ItemForEmpowermentDateOfIssue
            // 
            this.ItemForEmpowermentDateOfIssue.Control = this.EmpowermentDateOfIssueDateEdit;
            this.ItemForEmpowermentDateOfIssue.Location = new System.Drawing.Point(0, 48);
            this.ItemForEmpowermentDateOfIssue.Name = "ItemForEmpowermentDateOfIssue";
            this.ItemForEmpowermentDateOfIssue.Size = new System.Drawing.Size(1160, 24);
            this.ItemForEmpowermentDateOfIssue.Text = "Дата доверенности";
            this.ItemForEmpowermentDateOfIssue.TextSize = new System.Drawing.Size(212, 13);
            // 
            // ItemForAgentFio
            // 
            this.ItemForAgentFio.Control = this.AgentFioTextEdit;
            this.ItemForAgentFio.Location = new System.Drawing.Point(0, 72);
            this.ItemForAgentFio.Name = "ItemForAgentFio";
            this.ItemForAgentFio.Size = new System.Drawing.Size(1160, 24);
            this.ItemForAgentFio.Text = "ФИО доверенного лица";
            this.ItemForAgentFio.TextSize = new System.Drawing.Size(212, 13);
            // 
            // ItemForAgentTin
            // 
            this.ItemForAgentTin.Control = this.AgentTinTextEdit;
            this.ItemForAgentTin.Location = new System.Drawing.Point(0, 96);
            this.ItemForAgentTin.Name = "ItemForAgentTin";
            this.ItemForAgentTin.Size = new System.Drawing.Size(1160, 110);
            this.ItemForAgentTin.Text = "ПИНФЛ доверенного лица";
            this.ItemForAgentTin.TextSize = new System.Drawing.Size(212, 13);
            // 
            // dataLayoutControl4
            // 
            this.dataLayoutControl4.Controls.Add(this.TinTextEdit);
            this.dataLayoutControl4.Controls.Add(this.HasVatCheckEdit);
            this.dataLayoutControl4.Controls.Add(this.HasExciseCheckEdit);
            this.dataLayoutControl4.Controls.Add(this.HasCommittentCheckEdit);
            this.dataLayoutControl4.Controls.Add(this.HasMedicalCheckEdit);
            this.dataLayoutControl4.DataBindings.Add(new System.Windows.Forms.Binding("DataSource", this.documentBindingSource, "ProductList", true));
            this.dataLayoutControl4.DataSource = this.productListBindingSource;
            this.dataLayoutControl4.Location = new System.Drawing.Point(407, 12);
            this.dataLayoutControl4.Name = "dataLayoutControl4";
            this.dataLayoutControl4.Root = this.layoutControlGroup6;
            this.dataLayoutControl4.Size = new System.Drawing.Size(809, 201);
            this.dataLayoutControl4.TabIndex = 14;
            this.dataLayoutControl4.Text = "dataLayoutControl4";
            // 
            // TinTextEdit
            // 
            this.TinTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.productListBindingSource, "Tin", true));
            this.TinTextEdit.Location = new System.Drawing.Point(173, 12);
            this.TinTextEdit.MenuManager = this.barManager1;
            this.TinTextEdit.Name = "TinTextEdit";
            this.TinTextEdit.Size = new System.Drawing.Size(624, 20);
            this.TinTextEdit.StyleController = this.dataLayoutControl4;
            this.TinTextEdit.TabIndex = 5;
            // 
            // productListBindingSource
            // 
            this.productListBindingSource.DataSource = typeof(TelneVik.DocFlow.Didox.SendDocument.ProductList);
            // 
            // HasVatCheckEdit
            // 
            this.HasVatCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.productListBindingSource, "HasVat", true));
            this.HasVatCheckEdit.Location = new System.Drawing.Point(12, 36);
            this.HasVatCheckEdit.MenuManager = this.barManager1;
            this.HasVatCheckEdit.Name = "HasVatCheckEdit";
            this.HasVatCheckEdit.Properties.Caption = "В списке товаров имеются позиции с НДС*";
            this.HasVatCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.HasVatCheckEdit.Size = new System.Drawing.Size(785, 19);
            this.HasVatCheckEdit.StyleController = this.dataLayoutControl4;
            this.HasVatCheckEdit.TabIndex = 6;
            // 
            // HasExciseCheckEdit
            // 
            this.HasExciseCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.productListBindingSource, "HasExcise", true));
            this.HasExciseCheckEdit.Location = new System.Drawing.Point(12, 59);
            this.HasExciseCheckEdit.MenuManager = this.barManager1;
            this.HasExciseCheckEdit.Name = "HasExciseCheckEdit";
            this.HasExciseCheckEdit.Properties.Caption = "В списке товаров имеются позиции с акцизным налогом*";
            this.HasExciseCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.HasExciseCheckEdit.Size = new System.Drawing.Size(785, 19);
            this.HasExciseCheckEdit.StyleController = this.dataLayoutControl4;
            this.HasExciseCheckEdit.TabIndex = 7;
            // 
            // HasCommittentCheckEdit
            // 
            this.HasCommittentCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.productListBindingSource, "HasCommittent", true));
            this.HasCommittentCheckEdit.Location = new System.Drawing.Point(12, 82);
            this.HasCommittentCheckEdit.MenuManager = this.barManager1;
            this.HasCommittentCheckEdit.Name = "HasCommittentCheckEdit";
            this.HasCommittentCheckEdit.Properties.Caption = "Счет-фактура является трехсторонним ЭСФ по договору комиссии, т.е. в списке товаров" +
    " имеются позиции, для которых указан комитент*";
            this.HasCommittentCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.HasCommittentCheckEdit.Size = new System.Drawing.Size(785, 19);
            this.HasCommittentCheckEdit.StyleController = this.dataLayoutControl4;
            this.HasCommittentCheckEdit.TabIndex = 8;
            // 
            // HasMedicalCheckEdit
            // 
            this.HasMedicalCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.productListBindingSource, "HasMedical", true));
            this.HasMedicalCheckEdit.Location = new System.Drawing.Point(12, 105);
            this.HasMedicalCheckEdit.MenuManager = this.barManager1;
            this.HasMedicalCheckEdit.Name = "HasMedicalCheckEdit";
            this.HasMedicalCheckEdit.Properties.Caption = "В списке товаров имеются позиции, для которых указаны: Серия товара, Базовая цена, " +
    "% добавленной стоимости*";
            this.HasMedicalCheckEdit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.HasMedicalCheckEdit.Size = new System.Drawing.Size(785, 19);
            this.HasMedicalCheckEdit.StyleController = this.dataLayoutControl4;
            this.HasMedicalCheckEdit.TabIndex = 9;
            // 
            // documentBindingSource
            // 
            this.documentBindingSource.DataSource = typeof(TelneVik.DocFlow.Didox.SendDocument.Request);
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup7});
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(809, 201);
            this.layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.AllowDrawBackground = false;
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForTin,
            this.ItemForHasVat,
            this.ItemForHasExcise,
            this.ItemForHasCommittent,
            this.ItemForHasMedical});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup7.Name = "autoGeneratedGroup0";
            this.layoutControlGroup7.Size = new System.Drawing.Size(789, 181);
            // 
            // ItemForTin
            // 
            this.ItemForTin.Control = this.TinTextEdit;
            this.ItemForTin.Location = new System.Drawing.Point(0, 0);
            this.ItemForTin.Name = "ItemForTin";
            this.ItemForTin.Size = new System.Drawing.Size(789, 24);
            this.ItemForTin.Text = "ИНН либо ПИНФЛ поставщика*";
            this.ItemForTin.TextSize = new System.Drawing.Size(158, 13);
            // 
            // ItemForHasVat
            // 
            this.ItemForHasVat.Control = this.HasVatCheckEdit;
            this.ItemForHasVat.Location = new System.Drawing.Point(0, 24);
            this.ItemForHasVat.Name = "ItemForHasVat";
            this.ItemForHasVat.Size = new System.Drawing.Size(789, 23);
            this.ItemForHasVat.Text = "В списке товаров имеются позиции с НДС*";
            this.ItemForHasVat.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForHasVat.TextVisible = false;
            // 
            // ItemForHasExcise
            // 
            this.ItemForHasExcise.Control = this.HasExciseCheckEdit;
            this.ItemForHasExcise.Location = new System.Drawing.Point(0, 47);
            this.ItemForHasExcise.Name = "ItemForHasExcise";
            this.ItemForHasExcise.Size = new System.Drawing.Size(789, 23);
            this.ItemForHasExcise.Text = "В списке товаров имеются позиции с акцизным налогом*";
            this.ItemForHasExcise.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForHasExcise.TextVisible = false;
            // 
            // ItemForHasCommittent
            // 
            this.ItemForHasCommittent.Control = this.HasCommittentCheckEdit;
            this.ItemForHasCommittent.Location = new System.Drawing.Point(0, 70);
            this.ItemForHasCommittent.Name = "ItemForHasCommittent";
            this.ItemForHasCommittent.Size = new System.Drawing.Size(789, 23);
            this.ItemForHasCommittent.Text = "Счет-фактура является трехсторонним ЭСФ по договору комиссии, т.е. в списке товар" +
    "ов имеются позиции, для которых указан комитент*";
            this.ItemForHasCommittent.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForHasCommittent.TextVisible = false;
            // 
            // ItemForHasMedical
            // 
            this.ItemForHasMedical.Control = this.HasMedicalCheckEdit;
            this.ItemForHasMedical.Location = new System.Drawing.Point(0, 93);
            this.ItemForHasMedical.Name = "ItemForHasMedical";
            this.ItemForHasMedical.Size = new System.Drawing.Size(789, 88);
            this.ItemForHasMedical.Text = "В списке товаров имеются позиции, для которых указаны: Серия товара, Базовая цена" +
    ", % добавленной стоимости*";
            this.ItemForHasMedical.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForHasMedical.TextVisible = false;
            // 
            // dataLayoutControl3
            // 
            this.dataLayoutControl3.Controls.Add(this.FacturaNoTextEdit);
            this.dataLayoutControl3.Controls.Add(this.FacturaDateDateEdit);
            this.dataLayoutControl3.DataBindings.Add(new System.Windows.Forms.Binding("DataSource", this.documentBindingSource, "FacturaDoc", true));
            this.dataLayoutControl3.DataSource = this.facturaDocBindingSource;
            this.dataLayoutControl3.Location = new System.Drawing.Point(12, 12);
            this.dataLayoutControl3.Name = "dataLayoutControl3";
            this.dataLayoutControl3.Root = this.layoutControlGroup4;
            this.dataLayoutControl3.Size = new System.Drawing.Size(391, 50);
            this.dataLayoutControl3.TabIndex = 13;
            this.dataLayoutControl3.Text = "dataLayoutControl3";
            // 
            // FacturaNoTextEdit
            // 
            this.FacturaNoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.facturaDocBindingSource, "FacturaNo", true));
            this.FacturaNoTextEdit.Location = new System.Drawing.Point(118, 2);
            this.FacturaNoTextEdit.MenuManager = this.barManager1;
            this.FacturaNoTextEdit.Name = "FacturaNoTextEdit";
            this.FacturaNoTextEdit.Size = new System.Drawing.Size(271, 20);
            this.FacturaNoTextEdit.StyleController = this.dataLayoutControl3;
            this.FacturaNoTextEdit.TabIndex = 4;
            // 
            // facturaDocBindingSource
            // 
            this.facturaDocBindingSource.DataSource = typeof(TelneVik.DocFlow.Didox.SendDocument.FacturaDoc);
            // 
            // FacturaDateDateEdit
            // 
            this.FacturaDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.facturaDocBindingSource, "FacturaDate", true));
            this.FacturaDateDateEdit.EditValue = null;
            this.FacturaDateDateEdit.Location = new System.Drawing.Point(118, 26);
            this.FacturaDateDateEdit.MenuManager = this.barManager1;
            this.FacturaDateDateEdit.Name = "FacturaDateDateEdit";
            this.FacturaDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FacturaDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FacturaDateDateEdit.Size = new System.Drawing.Size(271, 20);
            this.FacturaDateDateEdit.StyleController = this.dataLayoutControl3;
            this.FacturaDateDateEdit.TabIndex = 5;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup5});
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Size = new System.Drawing.Size(391, 50);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.AllowDrawBackground = false;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForFacturaNo,
            this.ItemForFacturaDate});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "autoGeneratedGroup0";
            this.layoutControlGroup5.Size = new System.Drawing.Size(391, 50);
            // 
            // ItemForFacturaNo
            // 
            this.ItemForFacturaNo.Control = this.FacturaNoTextEdit;
            this.ItemForFacturaNo.Location = new System.Drawing.Point(0, 0);
            this.ItemForFacturaNo.Name = "ItemForFacturaNo";
            this.ItemForFacturaNo.Size = new System.Drawing.Size(391, 24);
            this.ItemForFacturaNo.Text = "Номер счета-фактуры";
            this.ItemForFacturaNo.TextSize = new System.Drawing.Size(113, 13);
            // 
            // ItemForFacturaDate
            // 
            this.ItemForFacturaDate.Control = this.FacturaDateDateEdit;
            this.ItemForFacturaDate.Location = new System.Drawing.Point(0, 24);
            this.ItemForFacturaDate.Name = "ItemForFacturaDate";
            this.ItemForFacturaDate.Size = new System.Drawing.Size(391, 26);
            this.ItemForFacturaDate.Text = "Дата счета-фактуры";
            this.ItemForFacturaDate.TextSize = new System.Drawing.Size(113, 13);
            // 
            // dataLayoutControl2
            // 
            this.dataLayoutControl2.Controls.Add(this.ContractNoTextEdit);
            this.dataLayoutControl2.Controls.Add(this.ContractDateDateEdit);
            this.dataLayoutControl2.DataBindings.Add(new System.Windows.Forms.Binding("DataSource", this.documentBindingSource, "ContractDoc", true));
            this.dataLayoutControl2.DataSource = this.contractDocBindingSource;
            this.dataLayoutControl2.Location = new System.Drawing.Point(12, 66);
            this.dataLayoutControl2.Name = "dataLayoutControl2";
            this.dataLayoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1270, -1050, 650, 400);
            this.dataLayoutControl2.Root = this.Root;
            this.dataLayoutControl2.Size = new System.Drawing.Size(391, 51);
            this.dataLayoutControl2.TabIndex = 12;
            this.dataLayoutControl2.Text = "dataLayoutControl2";
            // 
            // ContractNoTextEdit
            // 
            this.ContractNoTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.contractDocBindingSource, "ContractNo", true));
            this.ContractNoTextEdit.Location = new System.Drawing.Point(87, 2);
            this.ContractNoTextEdit.MenuManager = this.barManager1;
            this.ContractNoTextEdit.Name = "ContractNoTextEdit";
            this.ContractNoTextEdit.Size = new System.Drawing.Size(302, 20);
            this.ContractNoTextEdit.StyleController = this.dataLayoutControl2;
            this.ContractNoTextEdit.TabIndex = 4;
            // 
            // contractDocBindingSource
            // 
            this.contractDocBindingSource.DataSource = typeof(TelneVik.DocFlow.Didox.SendDocument.ContractDoc);
            // 
            // ContractDateDateEdit
            // 
            this.ContractDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.contractDocBindingSource, "ContractDate", true));
            this.ContractDateDateEdit.EditValue = null;
            this.ContractDateDateEdit.Location = new System.Drawing.Point(87, 26);
            this.ContractDateDateEdit.MenuManager = this.barManager1;
            this.ContractDateDateEdit.Name = "ContractDateDateEdit";
            this.ContractDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ContractDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ContractDateDateEdit.Size = new System.Drawing.Size(302, 20);
            this.ContractDateDateEdit.StyleController = this.dataLayoutControl2;
            this.ContractDateDateEdit.TabIndex = 5;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(391, 51);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.AllowDrawBackground = false;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForContractNo,
            this.ItemForContractDate});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "autoGeneratedGroup0";
            this.layoutControlGroup3.Size = new System.Drawing.Size(391, 51);
            // 
            // ItemForContractNo
            // 
            this.ItemForContractNo.Control = this.ContractNoTextEdit;
            this.ItemForContractNo.Location = new System.Drawing.Point(0, 0);
            this.ItemForContractNo.Name = "ItemForContractNo";
            this.ItemForContractNo.Size = new System.Drawing.Size(391, 24);
            this.ItemForContractNo.Text = "Номер договора";
            this.ItemForContractNo.TextSize = new System.Drawing.Size(82, 13);
            // 
            // ItemForContractDate
            // 
            this.ItemForContractDate.Control = this.ContractDateDateEdit;
            this.ItemForContractDate.Location = new System.Drawing.Point(0, 24);
            this.ItemForContractDate.Name = "ItemForContractDate";
            this.ItemForContractDate.Size = new System.Drawing.Size(391, 27);
            this.ItemForContractDate.Text = "Дата договора";
            this.ItemForContractDate.TextSize = new System.Drawing.Size(82, 13);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.productsBindingSource;
            this.gridControl1.Location = new System.Drawing.Point(24, 275);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1180, 226);
            this.gridControl1.TabIndex = 11;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // productsBindingSource
            // 
            this.productsBindingSource.DataMember = "Products";
            this.productsBindingSource.DataSource = this.productListBindingSource;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrdNo,
            this.colCommittentName,
            this.colCommittentTin,
            this.colCommittentVatRegCode,
            this.colCommittentVatRegStatus,
            this.colCatalogCode,
            this.colCatalogName,
            this.colBarcode,
            this.colName,
            this.colSerial,
            this.colMeasureId,
            this.colPackageCode,
            this.colPackageName,
            this.colBaseSumma,
            this.colProfitRate,
            this.colCount,
            this.colSumma,
            this.colExciseRate,
            this.colExciseSum,
            this.colDeliverySum,
            this.colVatRate,
            this.colVatSum,
            this.colDeliverySumWithVat,
            this.colWithoutVat,
            this.colLgotaId});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // colOrdNo
            // 
            this.colOrdNo.FieldName = "OrdNo";
            this.colOrdNo.Name = "colOrdNo";
            this.colOrdNo.Visible = true;
            this.colOrdNo.VisibleIndex = 0;
            // 
            // colCommittentName
            // 
            this.colCommittentName.FieldName = "CommittentName";
            this.colCommittentName.Name = "colCommittentName";
            // 
            // colCommittentTin
            // 
            this.colCommittentTin.FieldName = "CommittentTin";
            this.colCommittentTin.Name = "colCommittentTin";
            // 
            // colCommittentVatRegCode
            // 
            this.colCommittentVatRegCode.FieldName = "CommittentVatRegCode";
            this.colCommittentVatRegCode.Name = "colCommittentVatRegCode";
            // 
            // colCommittentVatRegStatus
            // 
            this.colCommittentVatRegStatus.FieldName = "CommittentVatRegStatus";
            this.colCommittentVatRegStatus.Name = "colCommittentVatRegStatus";
            // 
            // colCatalogCode
            // 
            this.colCatalogCode.FieldName = "CatalogCode";
            this.colCatalogCode.Name = "colCatalogCode";
            this.colCatalogCode.Visible = true;
            this.colCatalogCode.VisibleIndex = 1;
            // 
            // colCatalogName
            // 
            this.colCatalogName.FieldName = "CatalogName";
            this.colCatalogName.Name = "colCatalogName";
            this.colCatalogName.Visible = true;
            this.colCatalogName.VisibleIndex = 2;
            // 
            // colBarcode
            // 
            this.colBarcode.FieldName = "Barcode";
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.Visible = true;
            this.colBarcode.VisibleIndex = 3;
            // 
            // colName
            // 
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 4;
            // 
            // colSerial
            // 
            this.colSerial.FieldName = "Serial";
            this.colSerial.Name = "colSerial";
            this.colSerial.Visible = true;
            this.colSerial.VisibleIndex = 5;
            // 
            // colMeasureId
            // 
            this.colMeasureId.FieldName = "MeasureId";
            this.colMeasureId.Name = "colMeasureId";
            this.colMeasureId.Visible = true;
            this.colMeasureId.VisibleIndex = 6;
            // 
            // colPackageCode
            // 
            this.colPackageCode.FieldName = "PackageCode";
            this.colPackageCode.Name = "colPackageCode";
            // 
            // colPackageName
            // 
            this.colPackageName.FieldName = "PackageName";
            this.colPackageName.Name = "colPackageName";
            // 
            // colBaseSumma
            // 
            this.colBaseSumma.FieldName = "BaseSumma";
            this.colBaseSumma.Name = "colBaseSumma";
            this.colBaseSumma.Visible = true;
            this.colBaseSumma.VisibleIndex = 7;
            // 
            // colProfitRate
            // 
            this.colProfitRate.FieldName = "ProfitRate";
            this.colProfitRate.Name = "colProfitRate";
            // 
            // colCount
            // 
            this.colCount.FieldName = "Count";
            this.colCount.Name = "colCount";
            this.colCount.Visible = true;
            this.colCount.VisibleIndex = 8;
            // 
            // colSumma
            // 
            this.colSumma.FieldName = "Summa";
            this.colSumma.Name = "colSumma";
            this.colSumma.Visible = true;
            this.colSumma.VisibleIndex = 9;
            // 
            // colExciseRate
            // 
            this.colExciseRate.FieldName = "ExciseRate";
            this.colExciseRate.Name = "colExciseRate";
            // 
            // colExciseSum
            // 
            this.colExciseSum.FieldName = "ExciseSum";
            this.colExciseSum.Name = "colExciseSum";
            // 
            // colDeliverySum
            // 
            this.colDeliverySum.FieldName = "DeliverySum";
            this.colDeliverySum.Name = "colDeliverySum";
            this.colDeliverySum.Visible = true;
            this.colDeliverySum.VisibleIndex = 10;
            // 
            // colVatRate
            // 
            this.colVatRate.FieldName = "VatRate";
            this.colVatRate.Name = "colVatRate";
            this.colVatRate.Visible = true;
            this.colVatRate.VisibleIndex = 11;
            // 
            // colVatSum
            // 
            this.colVatSum.FieldName = "VatSum";
            this.colVatSum.Name = "colVatSum";
            this.colVatSum.Visible = true;
            this.colVatSum.VisibleIndex = 12;
            // 
            // colDeliverySumWithVat
            // 
            this.colDeliverySumWithVat.FieldName = "DeliverySumWithVat";
            this.colDeliverySumWithVat.Name = "colDeliverySumWithVat";
            this.colDeliverySumWithVat.Visible = true;
            this.colDeliverySumWithVat.VisibleIndex = 13;
            // 
            // colWithoutVat
            // 
            this.colWithoutVat.FieldName = "WithoutVat";
            this.colWithoutVat.Name = "colWithoutVat";
            // 
            // FacturaTypeTextEdit
            // 
            this.FacturaTypeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.documentBindingSource, "FacturaType", true));
            this.FacturaTypeTextEdit.Location = new System.Drawing.Point(117, 145);
            this.FacturaTypeTextEdit.Name = "FacturaTypeTextEdit";
            this.FacturaTypeTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.FacturaTypeTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.FacturaTypeTextEdit.Properties.Mask.EditMask = "N0";
            this.FacturaTypeTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.FacturaTypeTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.FacturaTypeTextEdit.Size = new System.Drawing.Size(286, 20);
            this.FacturaTypeTextEdit.StyleController = this.dataLayoutControl1;
            this.FacturaTypeTextEdit.TabIndex = 6;
            // 
            // SellerTinTextEdit
            // 
            this.SellerTinTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.documentBindingSource, "SellerTin", true));
            this.SellerTinTextEdit.Location = new System.Drawing.Point(214, 169);
            this.SellerTinTextEdit.Name = "SellerTinTextEdit";
            this.SellerTinTextEdit.Size = new System.Drawing.Size(189, 20);
            this.SellerTinTextEdit.StyleController = this.dataLayoutControl1;
            this.SellerTinTextEdit.TabIndex = 8;
            // 
            // BuyerTinTextEdit
            // 
            this.BuyerTinTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.documentBindingSource, "BuyerTin", true));
            this.BuyerTinTextEdit.Location = new System.Drawing.Point(218, 193);
            this.BuyerTinTextEdit.Name = "BuyerTinTextEdit";
            this.BuyerTinTextEdit.Size = new System.Drawing.Size(185, 20);
            this.BuyerTinTextEdit.StyleController = this.dataLayoutControl1;
            this.BuyerTinTextEdit.TabIndex = 9;
            // 
            // LotIdTextEdit
            // 
            this.LotIdTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.documentBindingSource, "LotId", true));
            this.LotIdTextEdit.Location = new System.Drawing.Point(394, 217);
            this.LotIdTextEdit.Name = "LotIdTextEdit";
            this.LotIdTextEdit.Size = new System.Drawing.Size(822, 20);
            this.LotIdTextEdit.StyleController = this.dataLayoutControl1;
            this.LotIdTextEdit.TabIndex = 10;
            // 
            // look_DocType
            // 
            this.look_DocType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.documentBindingSource, "DocType", true));
            this.look_DocType.Location = new System.Drawing.Point(97, 121);
            this.look_DocType.MenuManager = this.barManager1;
            this.look_DocType.Name = "look_DocType";
            this.look_DocType.Properties.Appearance.Options.UseTextOptions = true;
            this.look_DocType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.look_DocType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.look_DocType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.look_DocType.Properties.DisplayMember = "Name";
            this.look_DocType.Properties.NullText = "";
            this.look_DocType.Properties.PopupSizeable = false;
            this.look_DocType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.look_DocType.Properties.ValueMember = "Id";
            this.look_DocType.Size = new System.Drawing.Size(306, 20);
            this.look_DocType.StyleController = this.dataLayoutControl1;
            this.look_DocType.TabIndex = 15;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1228, 525);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForFacturaType,
            this.ItemForSellerTin,
            this.ItemForBuyerTin,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem2,
            this.ItemForLotId,
            this.ItemForDocType,
            this.tabbedControlGroup2});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1208, 505);
            // 
            // ItemForFacturaType
            // 
            this.ItemForFacturaType.Control = this.FacturaTypeTextEdit;
            this.ItemForFacturaType.Location = new System.Drawing.Point(0, 133);
            this.ItemForFacturaType.MaxSize = new System.Drawing.Size(395, 24);
            this.ItemForFacturaType.MinSize = new System.Drawing.Size(395, 24);
            this.ItemForFacturaType.Name = "ItemForFacturaType";
            this.ItemForFacturaType.Size = new System.Drawing.Size(395, 24);
            this.ItemForFacturaType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForFacturaType.Text = "Тип счета-фактуры";
            this.ItemForFacturaType.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForFacturaType.TextSize = new System.Drawing.Size(100, 13);
            this.ItemForFacturaType.TextToControlDistance = 5;
            // 
            // ItemForSellerTin
            // 
            this.ItemForSellerTin.Control = this.SellerTinTextEdit;
            this.ItemForSellerTin.Location = new System.Drawing.Point(0, 157);
            this.ItemForSellerTin.Name = "ItemForSellerTin";
            this.ItemForSellerTin.Size = new System.Drawing.Size(395, 24);
            this.ItemForSellerTin.Text = "Поставщик: ИНН юр.лица либо ПИНФЛ";
            this.ItemForSellerTin.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForSellerTin.TextSize = new System.Drawing.Size(197, 13);
            this.ItemForSellerTin.TextToControlDistance = 5;
            // 
            // ItemForBuyerTin
            // 
            this.ItemForBuyerTin.Control = this.BuyerTinTextEdit;
            this.ItemForBuyerTin.Location = new System.Drawing.Point(0, 181);
            this.ItemForBuyerTin.Name = "ItemForBuyerTin";
            this.ItemForBuyerTin.Size = new System.Drawing.Size(395, 24);
            this.ItemForBuyerTin.Text = "Покупатель: ИНН юр.лица либо ПИНФЛ";
            this.ItemForBuyerTin.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForBuyerTin.TextSize = new System.Drawing.Size(201, 13);
            this.ItemForBuyerTin.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.dataLayoutControl3;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 54);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(24, 54);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(395, 54);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.dataLayoutControl4;
            this.layoutControlItem4.Location = new System.Drawing.Point(395, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(813, 205);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.dataLayoutControl2;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 54);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 55);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(24, 55);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(395, 55);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // ItemForLotId
            // 
            this.ItemForLotId.Control = this.LotIdTextEdit;
            this.ItemForLotId.Location = new System.Drawing.Point(0, 205);
            this.ItemForLotId.Name = "ItemForLotId";
            this.ItemForLotId.Size = new System.Drawing.Size(1208, 24);
            this.ItemForLotId.Text = "ID лота (используется для ЭСФ, если р/с покупателя состоит из 27 цифр)";
            this.ItemForLotId.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForLotId.TextSize = new System.Drawing.Size(377, 13);
            this.ItemForLotId.TextToControlDistance = 5;
            // 
            // ItemForDocType
            // 
            this.ItemForDocType.Control = this.look_DocType;
            this.ItemForDocType.Location = new System.Drawing.Point(0, 109);
            this.ItemForDocType.Name = "ItemForDocType";
            this.ItemForDocType.Size = new System.Drawing.Size(395, 24);
            this.ItemForDocType.Text = "Тип документа*";
            this.ItemForDocType.TextSize = new System.Drawing.Size(82, 13);
            // 
            // tabbedControlGroup2
            // 
            this.tabbedControlGroup2.Location = new System.Drawing.Point(0, 229);
            this.tabbedControlGroup2.Name = "tabbedControlGroup2";
            this.tabbedControlGroup2.SelectedTabPage = this.layoutControlGroup11;
            this.tabbedControlGroup2.SelectedTabPageIndex = 0;
            this.tabbedControlGroup2.Size = new System.Drawing.Size(1208, 276);
            this.tabbedControlGroup2.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup11,
            this.layoutControlGroup12,
            this.layoutControlGroup10});
            // 
            // layoutControlGroup11
            // 
            this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup11.Name = "layoutControlGroup11";
            this.layoutControlGroup11.Size = new System.Drawing.Size(1184, 230);
            this.layoutControlGroup11.Text = "Товары";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1184, 230);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroup12
            // 
            this.layoutControlGroup12.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5});
            this.layoutControlGroup12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup12.Name = "layoutControlGroup12";
            this.layoutControlGroup12.Size = new System.Drawing.Size(1184, 230);
            this.layoutControlGroup12.Text = "Доверенность";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.dataLayoutControl5;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(1184, 230);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6});
            this.layoutControlGroup10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.Size = new System.Drawing.Size(1184, 230);
            this.layoutControlGroup10.Text = "ФИО отпустившего товары";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.dataLayoutControl6;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(1184, 230);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // colLgotaId
            // 
            this.colLgotaId.FieldName = "LgotaId";
            this.colLgotaId.Name = "colLgotaId";
            this.colLgotaId.Visible = true;
            this.colLgotaId.VisibleIndex = 14;
            // 
            // DidoxSendDocumentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1228, 565);
            this.Controls.Add(this.dataLayoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "DidoxSendDocumentForm";
            this.ShowIcon = false;
            this.Text = "Отправка документа через Didox";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl6)).EndInit();
            this.dataLayoutControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ItemReleasedFioTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemReleasedDocBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemReleasedPinflTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForItemReleasedFio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForItemReleasedPinfl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl5)).EndInit();
            this.dataLayoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AgentFacturaIdTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.facturaEmpowermentDocBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpowermentNoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpowermentDateOfIssueDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpowermentDateOfIssueDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgentFioTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgentTinTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAgentFacturaId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEmpowermentNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEmpowermentDateOfIssue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAgentFio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAgentTin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl4)).EndInit();
            this.dataLayoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TinTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HasVatCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HasExciseCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HasCommittentCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HasMedicalCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHasVat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHasExcise)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHasCommittent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHasMedical)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl3)).EndInit();
            this.dataLayoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FacturaNoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.facturaDocBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FacturaDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FacturaDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFacturaNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFacturaDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl2)).EndInit();
            this.dataLayoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ContractNoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contractDocBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContractDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContractDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForContractNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForContractDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FacturaTypeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SellerTinTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BuyerTinTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LotIdTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_DocType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFacturaType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSellerTin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBuyerTin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLotId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDocType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.TextEdit FacturaTypeTextEdit;
        private DevExpress.XtraEditors.TextEdit SellerTinTextEdit;
        private DevExpress.XtraEditors.TextEdit BuyerTinTextEdit;
        private DevExpress.XtraEditors.TextEdit LotIdTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFacturaType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSellerTin;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBuyerTin;
        private DevExpress.XtraLayout.LayoutControlItem ItemForLotId;
        private System.Windows.Forms.BindingSource productsBindingSource;
        private System.Windows.Forms.BindingSource productListBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdNo;
        private DevExpress.XtraGrid.Columns.GridColumn colCommittentName;
        private DevExpress.XtraGrid.Columns.GridColumn colCommittentTin;
        private DevExpress.XtraGrid.Columns.GridColumn colCommittentVatRegCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCommittentVatRegStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colCatalogCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCatalogName;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colSerial;
        private DevExpress.XtraGrid.Columns.GridColumn colMeasureId;
        private DevExpress.XtraGrid.Columns.GridColumn colPackageCode;
        private DevExpress.XtraGrid.Columns.GridColumn colPackageName;
        private DevExpress.XtraGrid.Columns.GridColumn colBaseSumma;
        private DevExpress.XtraGrid.Columns.GridColumn colProfitRate;
        private DevExpress.XtraGrid.Columns.GridColumn colCount;
        private DevExpress.XtraGrid.Columns.GridColumn colSumma;
        private DevExpress.XtraGrid.Columns.GridColumn colExciseRate;
        private DevExpress.XtraGrid.Columns.GridColumn colExciseSum;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliverySum;
        private DevExpress.XtraGrid.Columns.GridColumn colVatRate;
        private DevExpress.XtraGrid.Columns.GridColumn colVatSum;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliverySumWithVat;
        private DevExpress.XtraGrid.Columns.GridColumn colWithoutVat;
        private System.Windows.Forms.BindingSource documentBindingSource;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem button_Send;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl3;
        private DevExpress.XtraEditors.TextEdit FacturaNoTextEdit;
        private System.Windows.Forms.BindingSource facturaDocBindingSource;
        private DevExpress.XtraEditors.DateEdit FacturaDateDateEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFacturaNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFacturaDate;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl2;
        private DevExpress.XtraEditors.TextEdit ContractNoTextEdit;
        private System.Windows.Forms.BindingSource contractDocBindingSource;
        private DevExpress.XtraEditors.DateEdit ContractDateDateEdit;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForContractNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForContractDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl4;
        private DevExpress.XtraEditors.TextEdit TinTextEdit;
        private DevExpress.XtraEditors.CheckEdit HasVatCheckEdit;
        private DevExpress.XtraEditors.CheckEdit HasExciseCheckEdit;
        private DevExpress.XtraEditors.CheckEdit HasCommittentCheckEdit;
        private DevExpress.XtraEditors.CheckEdit HasMedicalCheckEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTin;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHasVat;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHasExcise;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHasCommittent;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHasMedical;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.LookUpEdit look_DocType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDocType;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl5;
        private DevExpress.XtraEditors.TextEdit AgentFacturaIdTextEdit;
        private System.Windows.Forms.BindingSource facturaEmpowermentDocBindingSource;
        private DevExpress.XtraEditors.TextEdit EmpowermentNoTextEdit;
        private DevExpress.XtraEditors.DateEdit EmpowermentDateOfIssueDateEdit;
        private DevExpress.XtraEditors.TextEdit AgentFioTextEdit;
        private DevExpress.XtraEditors.TextEdit AgentTinTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAgentFacturaId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEmpowermentNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEmpowermentDateOfIssue;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAgentFio;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAgentTin;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private System.Windows.Forms.BindingSource itemReleasedDocBindingSource;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl6;
        private DevExpress.XtraEditors.TextEdit ItemReleasedFioTextEdit;
        private DevExpress.XtraEditors.TextEdit ItemReleasedPinflTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup13;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup14;
        private DevExpress.XtraLayout.LayoutControlItem ItemForItemReleasedFio;
        private DevExpress.XtraLayout.LayoutControlItem ItemForItemReleasedPinfl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraGrid.Columns.GridColumn colLgotaId;
    }
}
