namespace TelneVik.E_POS.Views
{
    partial class ZView
    {
        /// <summary>
        ///  Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components1;
        private DevExpress.XtraPdfViewer.PdfViewer pdfViewer1;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem button_Print;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraBars.BarButtonItem button_Previous;
        private DevExpress.XtraBars.BarButtonItem button_Current;
        private DevExpress.XtraBars.BarButtonItem button_Next;
        private DevExpress.XtraEditors.TextEdit NumberTextEdit;
        private System.Windows.Forms.BindingSource messageInfoBindingSource;
        private DevExpress.XtraEditors.TextEdit CountTextEdit;
        private DevExpress.XtraEditors.TextEdit TotalRefundCountTextEdit;
        private DevExpress.XtraEditors.TextEdit FirstReceiptSeqTextEdit;
        private DevExpress.XtraEditors.TextEdit LastReceiptSeqTextEdit;
        private DevExpress.XtraEditors.TextEdit TotalSaleCountTextEdit;
        private DevExpress.XtraEditors.TextEdit TotalRefundCashTextEdit;
        private DevExpress.XtraEditors.TextEdit TotalRefundCardTextEdit;
        private DevExpress.XtraEditors.TextEdit TotalRefundVATTextEdit;
        private DevExpress.XtraEditors.TextEdit OpenTimeTextEdit;
        private DevExpress.XtraEditors.TextEdit TerminalIDTextEdit;
        private DevExpress.XtraEditors.TextEdit TotalSaleCardTextEdit;
        private DevExpress.XtraEditors.TextEdit CloseTimeTextEdit;
        private DevExpress.XtraEditors.TextEdit AppletVersionTextEdit;
        private DevExpress.XtraEditors.TextEdit TotalSaleCashTextEdit;
        private DevExpress.XtraEditors.TextEdit TotalSaleVATTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNumber;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCount;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTotalRefundCount;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFirstReceiptSeq;
        private DevExpress.XtraLayout.LayoutControlItem ItemForLastReceiptSeq;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTotalSaleCount;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTotalRefundCash;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTotalRefundCard;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTotalRefundVAT;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOpenTime;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTerminalID;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTotalSaleCard;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCloseTime;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAppletVersion;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTotalSaleCash;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTotalSaleVAT;

        #region Windows Form Designer generated code

        /// <summary>
        ///  Обязательный метод для поддержки конструктора - не изменяйте
        ///  содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZView));
            this.pdfViewer1 = new DevExpress.XtraPdfViewer.PdfViewer();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.NumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.messageInfoBindingSource = new System.Windows.Forms.BindingSource();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.button_Previous = new DevExpress.XtraBars.BarButtonItem();
            this.button_Current = new DevExpress.XtraBars.BarButtonItem();
            this.button_Next = new DevExpress.XtraBars.BarButtonItem();
            this.button_Print = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.CountTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.TotalRefundCountTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.FirstReceiptSeqTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.LastReceiptSeqTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.TotalSaleCountTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.TotalRefundCashTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.TotalRefundCardTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.TotalRefundVATTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.OpenTimeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.TerminalIDTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.TotalSaleCardTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CloseTimeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.AppletVersionTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.TotalSaleCashTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.TotalSaleVATTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTotalRefundCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForFirstReceiptSeq = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForLastReceiptSeq = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTotalSaleCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTotalRefundCash = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTotalRefundCard = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTotalRefundVAT = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOpenTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTerminalID = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTotalSaleCard = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCloseTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAppletVersion = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTotalSaleCash = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTotalSaleVAT = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.messageInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CountTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalRefundCountTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FirstReceiptSeqTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastReceiptSeqTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalSaleCountTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalRefundCashTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalRefundCardTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalRefundVATTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenTimeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminalIDTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalSaleCardTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseTimeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AppletVersionTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalSaleCashTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalSaleVATTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTotalRefundCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFirstReceiptSeq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLastReceiptSeq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTotalSaleCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTotalRefundCash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTotalRefundCard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTotalRefundVAT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOpenTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTerminalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTotalSaleCard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCloseTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAppletVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTotalSaleCash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTotalSaleVAT)).BeginInit();
            this.SuspendLayout();
            // 
            // pdfViewer1
            // 
            this.pdfViewer1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pdfViewer1.Location = new System.Drawing.Point(403, 44);
            this.pdfViewer1.Name = "pdfViewer1";
            this.pdfViewer1.Size = new System.Drawing.Size(381, 517);
            this.pdfViewer1.TabIndex = 0;
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.NumberTextEdit);
            this.dataLayoutControl1.Controls.Add(this.CountTextEdit);
            this.dataLayoutControl1.Controls.Add(this.TotalRefundCountTextEdit);
            this.dataLayoutControl1.Controls.Add(this.FirstReceiptSeqTextEdit);
            this.dataLayoutControl1.Controls.Add(this.LastReceiptSeqTextEdit);
            this.dataLayoutControl1.Controls.Add(this.TotalSaleCountTextEdit);
            this.dataLayoutControl1.Controls.Add(this.TotalRefundCashTextEdit);
            this.dataLayoutControl1.Controls.Add(this.TotalRefundCardTextEdit);
            this.dataLayoutControl1.Controls.Add(this.TotalRefundVATTextEdit);
            this.dataLayoutControl1.Controls.Add(this.OpenTimeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.TerminalIDTextEdit);
            this.dataLayoutControl1.Controls.Add(this.TotalSaleCardTextEdit);
            this.dataLayoutControl1.Controls.Add(this.CloseTimeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.AppletVersionTextEdit);
            this.dataLayoutControl1.Controls.Add(this.TotalSaleCashTextEdit);
            this.dataLayoutControl1.Controls.Add(this.TotalSaleVATTextEdit);
            this.dataLayoutControl1.DataSource = this.messageInfoBindingSource;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 44);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.layoutControlGroup1;
            this.dataLayoutControl1.Size = new System.Drawing.Size(403, 517);
            this.dataLayoutControl1.TabIndex = 1;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // NumberTextEdit
            // 
            this.NumberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.messageInfoBindingSource, "Number", true));
            this.NumberTextEdit.Location = new System.Drawing.Point(109, 12);
            this.NumberTextEdit.MenuManager = this.barManager1;
            this.NumberTextEdit.Name = "NumberTextEdit";
            this.NumberTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.NumberTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.NumberTextEdit.Properties.Mask.EditMask = "N0";
            this.NumberTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.NumberTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.NumberTextEdit.Size = new System.Drawing.Size(282, 20);
            this.NumberTextEdit.StyleController = this.dataLayoutControl1;
            this.NumberTextEdit.TabIndex = 4;
            // 
            // messageInfoBindingSource
            // 
            this.messageInfoBindingSource.DataSource = typeof(TelneVik.E_POS.Operations.GetZ.MessageInfo);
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
            this.button_Print,
            this.button_Previous,
            this.button_Next,
            this.button_Current});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 5;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.button_Previous, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.button_Current, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.button_Next, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.button_Print, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawBorder = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // button_Previous
            // 
            this.button_Previous.Caption = "Предыдущий";
            this.button_Previous.Id = 2;
            this.button_Previous.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_Previous.ImageOptions.Image")));
            this.button_Previous.Name = "button_Previous";
            this.button_Previous.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_Previous_ItemClick);
            // 
            // button_Current
            // 
            this.button_Current.Caption = "Текущий";
            this.button_Current.Id = 4;
            this.button_Current.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_Current.ImageOptions.Image")));
            this.button_Current.Name = "button_Current";
            this.button_Current.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_Current_ItemClick);
            // 
            // button_Next
            // 
            this.button_Next.Caption = "Следующий";
            this.button_Next.Id = 3;
            this.button_Next.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_Next.ImageOptions.Image")));
            this.button_Next.Name = "button_Next";
            this.button_Next.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_Next_ItemClick);
            // 
            // button_Print
            // 
            this.button_Print.Caption = "Печать";
            this.button_Print.Id = 1;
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
            this.barDockControlTop.Size = new System.Drawing.Size(784, 44);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 561);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(784, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 44);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 517);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(784, 44);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 517);
            // 
            // CountTextEdit
            // 
            this.CountTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.messageInfoBindingSource, "Count", true));
            this.CountTextEdit.Location = new System.Drawing.Point(109, 36);
            this.CountTextEdit.MenuManager = this.barManager1;
            this.CountTextEdit.Name = "CountTextEdit";
            this.CountTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.CountTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CountTextEdit.Properties.Mask.EditMask = "N0";
            this.CountTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.CountTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.CountTextEdit.Size = new System.Drawing.Size(282, 20);
            this.CountTextEdit.StyleController = this.dataLayoutControl1;
            this.CountTextEdit.TabIndex = 5;
            // 
            // TotalRefundCountTextEdit
            // 
            this.TotalRefundCountTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.messageInfoBindingSource, "TotalRefundCount", true));
            this.TotalRefundCountTextEdit.Location = new System.Drawing.Point(109, 60);
            this.TotalRefundCountTextEdit.MenuManager = this.barManager1;
            this.TotalRefundCountTextEdit.Name = "TotalRefundCountTextEdit";
            this.TotalRefundCountTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.TotalRefundCountTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TotalRefundCountTextEdit.Properties.Mask.EditMask = "N0";
            this.TotalRefundCountTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TotalRefundCountTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TotalRefundCountTextEdit.Size = new System.Drawing.Size(282, 20);
            this.TotalRefundCountTextEdit.StyleController = this.dataLayoutControl1;
            this.TotalRefundCountTextEdit.TabIndex = 6;
            // 
            // FirstReceiptSeqTextEdit
            // 
            this.FirstReceiptSeqTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.messageInfoBindingSource, "FirstReceiptSeq", true));
            this.FirstReceiptSeqTextEdit.Location = new System.Drawing.Point(109, 84);
            this.FirstReceiptSeqTextEdit.MenuManager = this.barManager1;
            this.FirstReceiptSeqTextEdit.Name = "FirstReceiptSeqTextEdit";
            this.FirstReceiptSeqTextEdit.Size = new System.Drawing.Size(282, 20);
            this.FirstReceiptSeqTextEdit.StyleController = this.dataLayoutControl1;
            this.FirstReceiptSeqTextEdit.TabIndex = 7;
            // 
            // LastReceiptSeqTextEdit
            // 
            this.LastReceiptSeqTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.messageInfoBindingSource, "LastReceiptSeq", true));
            this.LastReceiptSeqTextEdit.Location = new System.Drawing.Point(109, 108);
            this.LastReceiptSeqTextEdit.MenuManager = this.barManager1;
            this.LastReceiptSeqTextEdit.Name = "LastReceiptSeqTextEdit";
            this.LastReceiptSeqTextEdit.Size = new System.Drawing.Size(282, 20);
            this.LastReceiptSeqTextEdit.StyleController = this.dataLayoutControl1;
            this.LastReceiptSeqTextEdit.TabIndex = 8;
            // 
            // TotalSaleCountTextEdit
            // 
            this.TotalSaleCountTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.messageInfoBindingSource, "TotalSaleCount", true));
            this.TotalSaleCountTextEdit.Location = new System.Drawing.Point(109, 132);
            this.TotalSaleCountTextEdit.MenuManager = this.barManager1;
            this.TotalSaleCountTextEdit.Name = "TotalSaleCountTextEdit";
            this.TotalSaleCountTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.TotalSaleCountTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TotalSaleCountTextEdit.Properties.Mask.EditMask = "N0";
            this.TotalSaleCountTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TotalSaleCountTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TotalSaleCountTextEdit.Size = new System.Drawing.Size(282, 20);
            this.TotalSaleCountTextEdit.StyleController = this.dataLayoutControl1;
            this.TotalSaleCountTextEdit.TabIndex = 9;
            // 
            // TotalRefundCashTextEdit
            // 
            this.TotalRefundCashTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.messageInfoBindingSource, "TotalRefundCash", true));
            this.TotalRefundCashTextEdit.Location = new System.Drawing.Point(109, 156);
            this.TotalRefundCashTextEdit.MenuManager = this.barManager1;
            this.TotalRefundCashTextEdit.Name = "TotalRefundCashTextEdit";
            this.TotalRefundCashTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.TotalRefundCashTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TotalRefundCashTextEdit.Properties.Mask.EditMask = "N0";
            this.TotalRefundCashTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TotalRefundCashTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TotalRefundCashTextEdit.Size = new System.Drawing.Size(282, 20);
            this.TotalRefundCashTextEdit.StyleController = this.dataLayoutControl1;
            this.TotalRefundCashTextEdit.TabIndex = 10;
            // 
            // TotalRefundCardTextEdit
            // 
            this.TotalRefundCardTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.messageInfoBindingSource, "TotalRefundCard", true));
            this.TotalRefundCardTextEdit.Location = new System.Drawing.Point(109, 180);
            this.TotalRefundCardTextEdit.MenuManager = this.barManager1;
            this.TotalRefundCardTextEdit.Name = "TotalRefundCardTextEdit";
            this.TotalRefundCardTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.TotalRefundCardTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TotalRefundCardTextEdit.Properties.Mask.EditMask = "N0";
            this.TotalRefundCardTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TotalRefundCardTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TotalRefundCardTextEdit.Size = new System.Drawing.Size(282, 20);
            this.TotalRefundCardTextEdit.StyleController = this.dataLayoutControl1;
            this.TotalRefundCardTextEdit.TabIndex = 11;
            // 
            // TotalRefundVATTextEdit
            // 
            this.TotalRefundVATTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.messageInfoBindingSource, "TotalRefundVAT", true));
            this.TotalRefundVATTextEdit.Location = new System.Drawing.Point(109, 204);
            this.TotalRefundVATTextEdit.MenuManager = this.barManager1;
            this.TotalRefundVATTextEdit.Name = "TotalRefundVATTextEdit";
            this.TotalRefundVATTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.TotalRefundVATTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TotalRefundVATTextEdit.Properties.Mask.EditMask = "N0";
            this.TotalRefundVATTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TotalRefundVATTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TotalRefundVATTextEdit.Size = new System.Drawing.Size(282, 20);
            this.TotalRefundVATTextEdit.StyleController = this.dataLayoutControl1;
            this.TotalRefundVATTextEdit.TabIndex = 12;
            // 
            // OpenTimeTextEdit
            // 
            this.OpenTimeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.messageInfoBindingSource, "OpenTime", true));
            this.OpenTimeTextEdit.Location = new System.Drawing.Point(109, 228);
            this.OpenTimeTextEdit.MenuManager = this.barManager1;
            this.OpenTimeTextEdit.Name = "OpenTimeTextEdit";
            this.OpenTimeTextEdit.Size = new System.Drawing.Size(282, 20);
            this.OpenTimeTextEdit.StyleController = this.dataLayoutControl1;
            this.OpenTimeTextEdit.TabIndex = 13;
            // 
            // TerminalIDTextEdit
            // 
            this.TerminalIDTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.messageInfoBindingSource, "TerminalID", true));
            this.TerminalIDTextEdit.Location = new System.Drawing.Point(109, 252);
            this.TerminalIDTextEdit.MenuManager = this.barManager1;
            this.TerminalIDTextEdit.Name = "TerminalIDTextEdit";
            this.TerminalIDTextEdit.Size = new System.Drawing.Size(282, 20);
            this.TerminalIDTextEdit.StyleController = this.dataLayoutControl1;
            this.TerminalIDTextEdit.TabIndex = 14;
            // 
            // TotalSaleCardTextEdit
            // 
            this.TotalSaleCardTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.messageInfoBindingSource, "TotalSaleCard", true));
            this.TotalSaleCardTextEdit.Location = new System.Drawing.Point(109, 276);
            this.TotalSaleCardTextEdit.MenuManager = this.barManager1;
            this.TotalSaleCardTextEdit.Name = "TotalSaleCardTextEdit";
            this.TotalSaleCardTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.TotalSaleCardTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TotalSaleCardTextEdit.Properties.Mask.EditMask = "N0";
            this.TotalSaleCardTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TotalSaleCardTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TotalSaleCardTextEdit.Size = new System.Drawing.Size(282, 20);
            this.TotalSaleCardTextEdit.StyleController = this.dataLayoutControl1;
            this.TotalSaleCardTextEdit.TabIndex = 15;
            // 
            // CloseTimeTextEdit
            // 
            this.CloseTimeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.messageInfoBindingSource, "CloseTime", true));
            this.CloseTimeTextEdit.Location = new System.Drawing.Point(109, 300);
            this.CloseTimeTextEdit.MenuManager = this.barManager1;
            this.CloseTimeTextEdit.Name = "CloseTimeTextEdit";
            this.CloseTimeTextEdit.Size = new System.Drawing.Size(282, 20);
            this.CloseTimeTextEdit.StyleController = this.dataLayoutControl1;
            this.CloseTimeTextEdit.TabIndex = 16;
            // 
            // AppletVersionTextEdit
            // 
            this.AppletVersionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.messageInfoBindingSource, "AppletVersion", true));
            this.AppletVersionTextEdit.Location = new System.Drawing.Point(109, 324);
            this.AppletVersionTextEdit.MenuManager = this.barManager1;
            this.AppletVersionTextEdit.Name = "AppletVersionTextEdit";
            this.AppletVersionTextEdit.Size = new System.Drawing.Size(282, 20);
            this.AppletVersionTextEdit.StyleController = this.dataLayoutControl1;
            this.AppletVersionTextEdit.TabIndex = 17;
            // 
            // TotalSaleCashTextEdit
            // 
            this.TotalSaleCashTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.messageInfoBindingSource, "TotalSaleCash", true));
            this.TotalSaleCashTextEdit.Location = new System.Drawing.Point(109, 348);
            this.TotalSaleCashTextEdit.MenuManager = this.barManager1;
            this.TotalSaleCashTextEdit.Name = "TotalSaleCashTextEdit";
            this.TotalSaleCashTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.TotalSaleCashTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TotalSaleCashTextEdit.Properties.Mask.EditMask = "N0";
            this.TotalSaleCashTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TotalSaleCashTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TotalSaleCashTextEdit.Size = new System.Drawing.Size(282, 20);
            this.TotalSaleCashTextEdit.StyleController = this.dataLayoutControl1;
            this.TotalSaleCashTextEdit.TabIndex = 18;
            // 
            // TotalSaleVATTextEdit
            // 
            this.TotalSaleVATTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.messageInfoBindingSource, "TotalSaleVAT", true));
            this.TotalSaleVATTextEdit.Location = new System.Drawing.Point(109, 372);
            this.TotalSaleVATTextEdit.MenuManager = this.barManager1;
            this.TotalSaleVATTextEdit.Name = "TotalSaleVATTextEdit";
            this.TotalSaleVATTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.TotalSaleVATTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TotalSaleVATTextEdit.Properties.Mask.EditMask = "N0";
            this.TotalSaleVATTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TotalSaleVATTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.TotalSaleVATTextEdit.Size = new System.Drawing.Size(282, 20);
            this.TotalSaleVATTextEdit.StyleController = this.dataLayoutControl1;
            this.TotalSaleVATTextEdit.TabIndex = 19;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(403, 517);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForNumber,
            this.ItemForCount,
            this.ItemForTotalRefundCount,
            this.ItemForFirstReceiptSeq,
            this.ItemForLastReceiptSeq,
            this.ItemForTotalSaleCount,
            this.ItemForTotalRefundCash,
            this.ItemForTotalRefundCard,
            this.ItemForTotalRefundVAT,
            this.ItemForOpenTime,
            this.ItemForTerminalID,
            this.ItemForTotalSaleCard,
            this.ItemForCloseTime,
            this.ItemForAppletVersion,
            this.ItemForTotalSaleCash,
            this.ItemForTotalSaleVAT});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(383, 497);
            // 
            // ItemForNumber
            // 
            this.ItemForNumber.Control = this.NumberTextEdit;
            this.ItemForNumber.Location = new System.Drawing.Point(0, 0);
            this.ItemForNumber.Name = "ItemForNumber";
            this.ItemForNumber.Size = new System.Drawing.Size(383, 24);
            this.ItemForNumber.Text = "Number";
            this.ItemForNumber.TextSize = new System.Drawing.Size(94, 13);
            // 
            // ItemForCount
            // 
            this.ItemForCount.Control = this.CountTextEdit;
            this.ItemForCount.Location = new System.Drawing.Point(0, 24);
            this.ItemForCount.Name = "ItemForCount";
            this.ItemForCount.Size = new System.Drawing.Size(383, 24);
            this.ItemForCount.Text = "Count";
            this.ItemForCount.TextSize = new System.Drawing.Size(94, 13);
            // 
            // ItemForTotalRefundCount
            // 
            this.ItemForTotalRefundCount.Control = this.TotalRefundCountTextEdit;
            this.ItemForTotalRefundCount.Location = new System.Drawing.Point(0, 48);
            this.ItemForTotalRefundCount.Name = "ItemForTotalRefundCount";
            this.ItemForTotalRefundCount.Size = new System.Drawing.Size(383, 24);
            this.ItemForTotalRefundCount.Text = "Total Refund Count";
            this.ItemForTotalRefundCount.TextSize = new System.Drawing.Size(94, 13);
            // 
            // ItemForFirstReceiptSeq
            // 
            this.ItemForFirstReceiptSeq.Control = this.FirstReceiptSeqTextEdit;
            this.ItemForFirstReceiptSeq.Location = new System.Drawing.Point(0, 72);
            this.ItemForFirstReceiptSeq.Name = "ItemForFirstReceiptSeq";
            this.ItemForFirstReceiptSeq.Size = new System.Drawing.Size(383, 24);
            this.ItemForFirstReceiptSeq.Text = "First Receipt Seq";
            this.ItemForFirstReceiptSeq.TextSize = new System.Drawing.Size(94, 13);
            // 
            // ItemForLastReceiptSeq
            // 
            this.ItemForLastReceiptSeq.Control = this.LastReceiptSeqTextEdit;
            this.ItemForLastReceiptSeq.Location = new System.Drawing.Point(0, 96);
            this.ItemForLastReceiptSeq.Name = "ItemForLastReceiptSeq";
            this.ItemForLastReceiptSeq.Size = new System.Drawing.Size(383, 24);
            this.ItemForLastReceiptSeq.Text = "Last Receipt Seq";
            this.ItemForLastReceiptSeq.TextSize = new System.Drawing.Size(94, 13);
            // 
            // ItemForTotalSaleCount
            // 
            this.ItemForTotalSaleCount.Control = this.TotalSaleCountTextEdit;
            this.ItemForTotalSaleCount.Location = new System.Drawing.Point(0, 120);
            this.ItemForTotalSaleCount.Name = "ItemForTotalSaleCount";
            this.ItemForTotalSaleCount.Size = new System.Drawing.Size(383, 24);
            this.ItemForTotalSaleCount.Text = "Total Sale Count";
            this.ItemForTotalSaleCount.TextSize = new System.Drawing.Size(94, 13);
            // 
            // ItemForTotalRefundCash
            // 
            this.ItemForTotalRefundCash.Control = this.TotalRefundCashTextEdit;
            this.ItemForTotalRefundCash.Location = new System.Drawing.Point(0, 144);
            this.ItemForTotalRefundCash.Name = "ItemForTotalRefundCash";
            this.ItemForTotalRefundCash.Size = new System.Drawing.Size(383, 24);
            this.ItemForTotalRefundCash.Text = "Total Refund Cash";
            this.ItemForTotalRefundCash.TextSize = new System.Drawing.Size(94, 13);
            // 
            // ItemForTotalRefundCard
            // 
            this.ItemForTotalRefundCard.Control = this.TotalRefundCardTextEdit;
            this.ItemForTotalRefundCard.Location = new System.Drawing.Point(0, 168);
            this.ItemForTotalRefundCard.Name = "ItemForTotalRefundCard";
            this.ItemForTotalRefundCard.Size = new System.Drawing.Size(383, 24);
            this.ItemForTotalRefundCard.Text = "Total Refund Card";
            this.ItemForTotalRefundCard.TextSize = new System.Drawing.Size(94, 13);
            // 
            // ItemForTotalRefundVAT
            // 
            this.ItemForTotalRefundVAT.Control = this.TotalRefundVATTextEdit;
            this.ItemForTotalRefundVAT.Location = new System.Drawing.Point(0, 192);
            this.ItemForTotalRefundVAT.Name = "ItemForTotalRefundVAT";
            this.ItemForTotalRefundVAT.Size = new System.Drawing.Size(383, 24);
            this.ItemForTotalRefundVAT.Text = "Total Refund VAT";
            this.ItemForTotalRefundVAT.TextSize = new System.Drawing.Size(94, 13);
            // 
            // ItemForOpenTime
            // 
            this.ItemForOpenTime.Control = this.OpenTimeTextEdit;
            this.ItemForOpenTime.Location = new System.Drawing.Point(0, 216);
            this.ItemForOpenTime.Name = "ItemForOpenTime";
            this.ItemForOpenTime.Size = new System.Drawing.Size(383, 24);
            this.ItemForOpenTime.Text = "Open Time";
            this.ItemForOpenTime.TextSize = new System.Drawing.Size(94, 13);
            // 
            // ItemForTerminalID
            // 
            this.ItemForTerminalID.Control = this.TerminalIDTextEdit;
            this.ItemForTerminalID.Location = new System.Drawing.Point(0, 240);
            this.ItemForTerminalID.Name = "ItemForTerminalID";
            this.ItemForTerminalID.Size = new System.Drawing.Size(383, 24);
            this.ItemForTerminalID.Text = "Terminal ID";
            this.ItemForTerminalID.TextSize = new System.Drawing.Size(94, 13);
            // 
            // ItemForTotalSaleCard
            // 
            this.ItemForTotalSaleCard.Control = this.TotalSaleCardTextEdit;
            this.ItemForTotalSaleCard.Location = new System.Drawing.Point(0, 264);
            this.ItemForTotalSaleCard.Name = "ItemForTotalSaleCard";
            this.ItemForTotalSaleCard.Size = new System.Drawing.Size(383, 24);
            this.ItemForTotalSaleCard.Text = "Total Sale Card";
            this.ItemForTotalSaleCard.TextSize = new System.Drawing.Size(94, 13);
            // 
            // ItemForCloseTime
            // 
            this.ItemForCloseTime.Control = this.CloseTimeTextEdit;
            this.ItemForCloseTime.Location = new System.Drawing.Point(0, 288);
            this.ItemForCloseTime.Name = "ItemForCloseTime";
            this.ItemForCloseTime.Size = new System.Drawing.Size(383, 24);
            this.ItemForCloseTime.Text = "Close Time";
            this.ItemForCloseTime.TextSize = new System.Drawing.Size(94, 13);
            // 
            // ItemForAppletVersion
            // 
            this.ItemForAppletVersion.Control = this.AppletVersionTextEdit;
            this.ItemForAppletVersion.Location = new System.Drawing.Point(0, 312);
            this.ItemForAppletVersion.Name = "ItemForAppletVersion";
            this.ItemForAppletVersion.Size = new System.Drawing.Size(383, 24);
            this.ItemForAppletVersion.Text = "Applet Version";
            this.ItemForAppletVersion.TextSize = new System.Drawing.Size(94, 13);
            // 
            // ItemForTotalSaleCash
            // 
            this.ItemForTotalSaleCash.Control = this.TotalSaleCashTextEdit;
            this.ItemForTotalSaleCash.Location = new System.Drawing.Point(0, 336);
            this.ItemForTotalSaleCash.Name = "ItemForTotalSaleCash";
            this.ItemForTotalSaleCash.Size = new System.Drawing.Size(383, 24);
            this.ItemForTotalSaleCash.Text = "Total Sale Cash";
            this.ItemForTotalSaleCash.TextSize = new System.Drawing.Size(94, 13);
            // 
            // ItemForTotalSaleVAT
            // 
            this.ItemForTotalSaleVAT.Control = this.TotalSaleVATTextEdit;
            this.ItemForTotalSaleVAT.Location = new System.Drawing.Point(0, 360);
            this.ItemForTotalSaleVAT.Name = "ItemForTotalSaleVAT";
            this.ItemForTotalSaleVAT.Size = new System.Drawing.Size(383, 137);
            this.ItemForTotalSaleVAT.Text = "Total Sale VAT";
            this.ItemForTotalSaleVAT.TextSize = new System.Drawing.Size(94, 13);
            // 
            // ZView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.dataLayoutControl1);
            this.Controls.Add(this.pdfViewer1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ZView";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Виртуальная касса | Z-отчет";
            this.Load += new System.EventHandler(this.SaleView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NumberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.messageInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CountTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalRefundCountTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FirstReceiptSeqTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastReceiptSeqTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalSaleCountTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalRefundCashTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalRefundCardTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalRefundVATTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpenTimeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminalIDTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalSaleCardTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseTimeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AppletVersionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalSaleCashTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalSaleVATTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTotalRefundCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFirstReceiptSeq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLastReceiptSeq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTotalSaleCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTotalRefundCash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTotalRefundCard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTotalRefundVAT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOpenTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTerminalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTotalSaleCard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCloseTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAppletVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTotalSaleCash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTotalSaleVAT)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
