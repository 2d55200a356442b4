using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Resources;

using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using TelneVik.Framework;
using TelneVik.Data;
using TelneVik.Framework.Controls;
using TelneVik.Framework.Utils;
using DevExpress.XtraRichEdit.Layout;
using System.Linq;
using System.Threading;
using DevExpress.XtraRichEdit;

namespace TelneVik.Tradepoint
{
	public partial class CashierForm : DevExpress.XtraBars.Ribbon.RibbonForm, IState
	{
        /// <summary>
        /// Designer-built layout: grids start hidden; the low-stock rule colours Остаток red when
        /// MinQnt exceeds CurrentQuantity; KeyPreview lets form-level handlers see keys first.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup2 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashierForm));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            this.column_Quantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ribbonGalleryBarItem1 = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnExit = new DevExpress.XtraBars.BarButtonItem();
            this.txtBarCode = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.btnSessionInfo = new DevExpress.XtraBars.BarButtonItem();
            this.stUserName = new DevExpress.XtraBars.BarStaticItem();
            this.stUserLable = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemHotKeys = new DevExpress.XtraBars.BarStaticItem();
            this.btnReturnGoods = new DevExpress.XtraBars.BarButtonItem();
            this.eFontSize = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.eFontName = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemFontEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemFontEdit();
            this.barButtonChegueReportConstruktor = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItemLicensedTo = new DevExpress.XtraBars.BarStaticItem();
            this.barcodeDetectorbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.resetBarcodeBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.chequesBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            this.btnEncashment = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemVersion = new DevExpress.XtraBars.BarStaticItem();
            this.lblItemsCount = new DevExpress.XtraBars.BarStaticItem();
            this.caption_Sum = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem4 = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItemHelp = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem5 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSupport = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonGroup2 = new DevExpress.XtraBars.BarButtonGroup();
            this.barStaticItem6 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemLicensedUntill = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItemPrint = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBarcode = new DevExpress.XtraBars.BarButtonItem();
            this.switch_ExpressPanelSettingsMode = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.barButtonItemRest = new DevExpress.XtraBars.BarButtonItem();
            this.text_Clock = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItemProductId = new DevExpress.XtraBars.BarButtonItem();
            this.button_Cash = new DevExpress.XtraBars.BarButtonItem();
            this.button_ATM = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemPrice = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.button_ExportToMobileBasket = new DevExpress.XtraBars.BarButtonItem();
            this.button_ChequeNotes = new DevExpress.XtraBars.BarButtonItem();
            this.button_Order = new DevExpress.XtraBars.BarButtonItem();
            this.button_NewInstallmentPlan = new DevExpress.XtraBars.BarButtonItem();
            this.button_InstallmentPlanHistory = new DevExpress.XtraBars.BarButtonItem();
            this.button_NewWholeSaleCheque = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem8 = new DevExpress.XtraBars.BarStaticItem();
            this.label_SumOfItemsCount = new DevExpress.XtraBars.BarStaticItem();
            this.button_ImportFromBinary = new DevExpress.XtraBars.BarButtonItem();
            this.button_OpenCashDriver = new DevExpress.XtraBars.BarButtonItem();
            this.button_VirtualCashier = new DevExpress.XtraBars.BarButtonItem();
            this.button_PrintZ = new DevExpress.XtraBars.BarButtonItem();
            this.button_MobileBaskets = new DevExpress.XtraBars.BarButtonItem();
            this.label_Summary = new DevExpress.XtraBars.BarButtonItem();
            this.button_Defer = new DevExpress.XtraBars.BarButtonItem();
            this.button_DeferredCheques = new DevExpress.XtraBars.BarButtonItem();
            this.menu_DeferredCheques = new DevExpress.XtraBars.BarSubItem();
            this.button_CashIncome = new DevExpress.XtraBars.BarButtonItem();
            this.button_DebtRepayment = new DevExpress.XtraBars.BarButtonItem();
            this.button_CashOutcome = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem4 = new DevExpress.XtraBars.BarSubItem();
            this.button_SalesByProductReport = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageCategory2 = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup11 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnChequeNew = new DevExpress.XtraBars.BarButtonItem();
            this.btnChequePay = new DevExpress.XtraBars.BarButtonItem();
            this.btnChequeDelete = new DevExpress.XtraBars.BarButtonItem();
            this.BarCodePageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonSummary = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnSessionOpen = new DevExpress.XtraBars.BarButtonItem();
            this.btnSessionClose = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.page_WriteOff = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.page_Installment = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup13 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage6 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup10 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage5 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.group_PrintSettings = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.group_CustomerDisplaySettings = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup12 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.group_ExpressPanelSettings = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage4 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemHypertextLabel1 = new DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.clientPanel = new DevExpress.XtraEditors.PanelControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ChequeGridControl = new DevExpress.XtraGrid.GridControl();
            this.ChequeGridView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.Продукт = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumn9 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcChequeBasketQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.CurrentQuantityItemCalcEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.gridColumn12 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.col_CurrenyPieceQuantity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandedGridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumn14 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.deleteBasket = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ChequeTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.Default = new DevExpress.XtraTab.XtraTabPage();
            this.tabPane1 = new DevExpress.XtraBars.Navigation.TabPane();
            this.page_Rest = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.BatchGridControl = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItem_Return = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_RemainsOnline = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_ShowBuyPrice = new System.Windows.Forms.ToolStripMenuItem();
            this.BatchGridView = new TelneVik.Framework.Controls.CustomGridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_ProductGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Product = new DevExpress.XtraGrid.Columns.GridColumn();
            this.column_MinBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.restcolumn_BuyPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_SellPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_SellPriceUZS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_WholeSellPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_WholeSellPriceUZS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_PLU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_Supplier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.page_expressPanel = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.expressPanel1 = new ExpressPanel();
            this.panel_Rest = new DevExpress.XtraEditors.PanelControl();
            this.button_ATMLink = new DevExpress.XtraEditors.SimpleButton();
            this.button_CashLink = new DevExpress.XtraEditors.SimpleButton();
            this.button_Payment = new DevExpress.XtraEditors.SimpleButton();
            this.numPad_Enter = new DevExpress.XtraEditors.SimpleButton();
            this.numPad_Clear = new DevExpress.XtraEditors.SimpleButton();
            this.numPad_Pieces = new DevExpress.XtraEditors.CheckButton();
            this.numPad_Units = new DevExpress.XtraEditors.CheckButton();
            this.numPad_1 = new DevExpress.XtraEditors.SimpleButton();
            this.numPad_2 = new DevExpress.XtraEditors.SimpleButton();
            this.numPad_3 = new DevExpress.XtraEditors.SimpleButton();
            this.numPad_4 = new DevExpress.XtraEditors.SimpleButton();
            this.numPad_0 = new DevExpress.XtraEditors.SimpleButton();
            this.numPad_Plus = new DevExpress.XtraEditors.SimpleButton();
            this.numPad_Minus = new DevExpress.XtraEditors.SimpleButton();
            this.numPad_Remove = new DevExpress.XtraEditors.SimpleButton();
            this.numPad_9 = new DevExpress.XtraEditors.SimpleButton();
            this.numPad_8 = new DevExpress.XtraEditors.SimpleButton();
            this.numPad_5 = new DevExpress.XtraEditors.SimpleButton();
            this.numPad_6 = new DevExpress.XtraEditors.SimpleButton();
            this.numPad_7 = new DevExpress.XtraEditors.SimpleButton();
            this.picture_Image = new DevExpress.XtraEditors.PictureEdit();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage3 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.barStaticItem7 = new DevExpress.XtraBars.BarStaticItem();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemFontEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHypertextLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
            this.clientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrentQuantityItemCalcEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deleteBasket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeTabControl)).BeginInit();
            this.ChequeTabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).BeginInit();
            this.tabPane1.SuspendLayout();
            this.page_Rest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BatchGridControl)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BatchGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.page_expressPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel_Rest)).BeginInit();
            this.panel_Rest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picture_Image.Properties)).BeginInit();
            this.SuspendLayout();
            // column_Quantity
            this.column_Quantity.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.column_Quantity.AppearanceCell.Options.UseFont = true;
            this.column_Quantity.Caption = "Остаток";
            this.column_Quantity.DisplayFormat.FormatString = "### ### ###.##";
            this.column_Quantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.column_Quantity.FieldName = "CurrentQuantity";
            this.column_Quantity.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.column_Quantity.MinWidth = 117;
            this.column_Quantity.Name = "column_Quantity";
            this.column_Quantity.OptionsFilter.AllowAutoFilter = false;
            this.column_Quantity.OptionsFilter.AllowFilter = false;
            this.column_Quantity.Visible = true;
            this.column_Quantity.VisibleIndex = 4;
            this.column_Quantity.Width = 117;
            // ribbon
            this.ribbon.AllowMinimizeRibbon = false;
            this.ribbon.ApplicationCaption = "TelneVik";
            this.ribbon.ApplicationDocumentCaption = "Kassa 1";
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbonGalleryBarItem1,
            this.btnRefresh,
            this.btnExit,
            this.txtBarCode,
            this.btnSessionInfo,
            this.stUserName,
            this.stUserLable,
            this.barStaticItemHotKeys,
            this.btnReturnGoods,
            this.eFontSize,
            this.eFontName,
            this.barButtonChegueReportConstruktor,
            this.barStaticItemLicensedTo,
            this.barcodeDetectorbarButtonItem,
            this.resetBarcodeBarButtonItem,
            this.chequesBarButtonItem,
            this.btnEncashment,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barStaticItem2,
            this.barStaticItemVersion,
            this.lblItemsCount,
            this.caption_Sum,
            this.barStaticItem4,
            this.barButtonItemHelp,
            this.barStaticItem1,
            this.barStaticItem5,
            this.barStaticItemSupport,
            this.barButtonGroup2,
            this.barStaticItem6,
            this.barStaticItemLicensedUntill,
            this.barButtonItemPrint,
            this.barButtonItemBarcode,
            this.switch_ExpressPanelSettingsMode,
            this.barButtonItemRest,
            this.text_Clock,
            this.barButtonItemProductId,
            this.button_Cash,
            this.button_ATM,
            this.barSubItem1,
            this.barButtonItemPrice,
            this.barSubItem2,
            this.button_Order,
            this.button_NewInstallmentPlan,
            this.button_InstallmentPlanHistory,
            this.button_NewWholeSaleCheque,
            this.barStaticItem8,
            this.label_SumOfItemsCount,
            this.button_ImportFromBinary,
            this.button_OpenCashDriver,
            this.button_VirtualCashier,
            this.button_PrintZ,
            this.button_ChequeNotes,
            this.button_MobileBaskets,
            this.button_ExportToMobileBasket,
            this.label_Summary,
            this.button_Defer,
            this.button_DeferredCheques,
            this.menu_DeferredCheques,
            this.button_CashIncome,
            this.button_DebtRepayment,
            this.button_CashOutcome,
            this.barSubItem4,
            this.button_SalesByProductReport});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbon.MaxItemId = 114;
            this.ribbon.Name = "ribbon";
            this.ribbon.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
            this.ribbonPageCategory2});
            this.ribbon.PageCategoryAlignment = DevExpress.XtraBars.Ribbon.RibbonPageCategoryAlignment.Right;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1,
            this.ribbonPage2,
            this.page_Installment,
            this.ribbonPage6,
            this.ribbonPage5,
            this.ribbonPage4});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemSpinEdit1,
            this.repositoryItemFontEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemHypertextLabel1,
            this.repositoryItemTextEdit3});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.MacOffice;
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(1329, 174);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            this.ribbon.ShowCustomizationMenu += new DevExpress.XtraBars.Ribbon.RibbonCustomizationMenuEventHandler(this.ribbon_ShowCustomizationMenu);
            // ribbonGalleryBarItem1
            this.ribbonGalleryBarItem1.Caption = "Стиль";
            this.ribbonGalleryBarItem1.Gallery.AllowHoverImages = true;
            this.ribbonGalleryBarItem1.Gallery.Appearance.ItemDescriptionAppearance.Normal.Options.UseFont = true;
            this.ribbonGalleryBarItem1.Gallery.Appearance.ItemDescriptionAppearance.Normal.Options.UseTextOptions = true;
            this.ribbonGalleryBarItem1.Gallery.ColumnCount = 3;
            this.ribbonGalleryBarItem1.Gallery.FixedHoverImageSize = false;
            galleryItemGroup1.Caption = "Основные стили";
            galleryItemGroup2.Caption = "Стили Office";
            this.ribbonGalleryBarItem1.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1,
            galleryItemGroup2});
            this.ribbonGalleryBarItem1.Gallery.ImageSize = new System.Drawing.Size(32, 17);
            this.ribbonGalleryBarItem1.Gallery.ItemImageLocation = DevExpress.Utils.Locations.Left;
            this.ribbonGalleryBarItem1.Gallery.RowCount = 4;
            this.ribbonGalleryBarItem1.Gallery.InitDropDownGallery += new DevExpress.XtraBars.Ribbon.InplaceGalleryEventHandler(this.ribbonGalleryBarItem1_Gallery_InitDropDownGallery);
            this.ribbonGalleryBarItem1.Gallery.ItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.ribbonGalleryBarItem1_Gallery_ItemClick);
            this.ribbonGalleryBarItem1.Id = 666;
            this.ribbonGalleryBarItem1.Name = "ribbonGalleryBarItem1";
            // btnRefresh
            this.btnRefresh.Caption = "Обновить";
            this.btnRefresh.Id = 14;
            this.btnRefresh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.ImageOptions.Image")));
            this.btnRefresh.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnRefresh.ImageOptions.LargeImage")));
            this.btnRefresh.ItemAppearance.Disabled.Options.UseTextOptions = true;
            this.btnRefresh.ItemAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnRefresh.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnRefresh.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnRefresh.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F5));
            this.btnRefresh.Name = "btnRefresh";
            toolTipTitleItem1.Text = "Обновить";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Обновить склад и чек(и). (F5)";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btnRefresh.SuperTip = superToolTip1;
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // btnExit
            this.btnExit.Caption = "Выход";
            this.btnExit.Id = 11;
            this.btnExit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.ImageOptions.Image")));
            this.btnExit.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnExit.ImageOptions.LargeImage")));
            this.btnExit.ItemAppearance.Disabled.Options.UseTextOptions = true;
            this.btnExit.ItemAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnExit.Name = "btnExit";
            toolTipTitleItem2.Text = "Выход";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Выход из программы (Alt+F4)";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.btnExit.SuperTip = superToolTip2;
            this.btnExit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExit_ItemClick);
            // txtBarCode
            this.txtBarCode.Edit = this.repositoryItemTextEdit1;
            this.txtBarCode.EditWidth = 150;
            this.txtBarCode.Id = 21;
            this.txtBarCode.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F11));
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.EditValueChanged += new System.EventHandler(this.txtBarCode_EditValueChanged);
            // repositoryItemTextEdit1
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // btnSessionInfo
            this.btnSessionInfo.Caption = "Информация";
            this.btnSessionInfo.Id = 22;
            this.btnSessionInfo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSessionInfo.ImageOptions.Image")));
            this.btnSessionInfo.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSessionInfo.ImageOptions.LargeImage")));
            this.btnSessionInfo.ItemAppearance.Disabled.Options.UseTextOptions = true;
            this.btnSessionInfo.ItemAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSessionInfo.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnSessionInfo.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSessionInfo.Name = "btnSessionInfo";
            this.btnSessionInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSessionInfo_ItemClick);
            // stUserName
            this.stUserName.Caption = "-";
            this.stUserName.Id = 23;
            this.stUserName.Name = "stUserName";
            // stUserLable
            this.stUserLable.Caption = "Пользователь: ";
            this.stUserLable.Id = 24;
            this.stUserLable.Name = "stUserLable";
            // barStaticItemHotKeys
            this.barStaticItemHotKeys.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.barStaticItemHotKeys.Caption = "Новый чек: F1; Оплата чека: F4(Тер. F2, Нал. F3); Удалить чек: F9; Обновить: F5" +
    "; Поиск: F12;";
            this.barStaticItemHotKeys.Id = 29;
            this.barStaticItemHotKeys.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.barStaticItemHotKeys.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItemHotKeys.Name = "barStaticItemHotKeys";
            // btnReturnGoods
            this.btnReturnGoods.Caption = "Возврат";
            this.btnReturnGoods.Id = 34;
            this.btnReturnGoods.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnReturnGoods.ImageOptions.Image")));
            this.btnReturnGoods.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnReturnGoods.ImageOptions.LargeImage")));
            this.btnReturnGoods.ItemAppearance.Disabled.Options.UseTextOptions = true;
            this.btnReturnGoods.ItemAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnReturnGoods.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnReturnGoods.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnReturnGoods.LargeWidth = 75;
            this.btnReturnGoods.Name = "btnReturnGoods";
            this.btnReturnGoods.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReturnGoods_ItemClick);
            // eFontSize
            this.eFontSize.Edit = this.repositoryItemSpinEdit1;
            this.eFontSize.EditWidth = 75;
            this.eFontSize.Id = 36;
            this.eFontSize.Name = "eFontSize";
            // repositoryItemSpinEdit1
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.MinValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // eFontName
            this.eFontName.Edit = this.repositoryItemFontEdit1;
            this.eFontName.EditWidth = 150;
            this.eFontName.Id = 37;
            this.eFontName.Name = "eFontName";
            // repositoryItemFontEdit1
            this.repositoryItemFontEdit1.AutoHeight = false;
            this.repositoryItemFontEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.repositoryItemFontEdit1.Name = "repositoryItemFontEdit1";
            // barButtonChegueReportConstruktor
            this.barButtonChegueReportConstruktor.Caption = "Дизайн кассового чека";
            this.barButtonChegueReportConstruktor.Id = 38;
            this.barButtonChegueReportConstruktor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonChegueReportConstruktor.ImageOptions.Image")));
            this.barButtonChegueReportConstruktor.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonChegueReportConstruktor.ImageOptions.LargeImage")));
            this.barButtonChegueReportConstruktor.Name = "barButtonChegueReportConstruktor";
            this.barButtonChegueReportConstruktor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonChegueReportConstruktor_ItemClick);
            // barStaticItemLicensedTo
            this.barStaticItemLicensedTo.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItemLicensedTo.Caption = "-";
            this.barStaticItemLicensedTo.Id = 39;
            this.barStaticItemLicensedTo.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.barStaticItemLicensedTo.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItemLicensedTo.Name = "barStaticItemLicensedTo";
            this.barStaticItemLicensedTo.TextAlignment = System.Drawing.StringAlignment.Far;
            // barcodeDetectorbarButtonItem
            this.barcodeDetectorbarButtonItem.Caption = "Определить";
            this.barcodeDetectorbarButtonItem.Id = 40;
            this.barcodeDetectorbarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barcodeDetectorbarButtonItem.ImageOptions.Image")));
            this.barcodeDetectorbarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barcodeDetectorbarButtonItem.ImageOptions.LargeImage")));
            this.barcodeDetectorbarButtonItem.Name = "barcodeDetectorbarButtonItem";
            this.barcodeDetectorbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barcodeDetectorbarButtonItem_ItemClick);
            // resetBarcodeBarButtonItem
            this.resetBarcodeBarButtonItem.Caption = "Сбросить";
            this.resetBarcodeBarButtonItem.Id = 41;
            this.resetBarcodeBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resetBarcodeBarButtonItem.ImageOptions.Image")));
            this.resetBarcodeBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("resetBarcodeBarButtonItem.ImageOptions.LargeImage")));
            this.resetBarcodeBarButtonItem.Name = "resetBarcodeBarButtonItem";
            this.resetBarcodeBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.resetBarcodeBarButtonItem_ItemClick);
            // chequesBarButtonItem
            this.chequesBarButtonItem.Caption = "История";
            this.chequesBarButtonItem.Id = 42;
            this.chequesBarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("chequesBarButtonItem.ImageOptions.Image")));
            this.chequesBarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("chequesBarButtonItem.ImageOptions.LargeImage")));
            this.chequesBarButtonItem.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I));
            this.chequesBarButtonItem.Name = "chequesBarButtonItem";
            this.chequesBarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.chequesBarButtonItem_ItemClick);
            // btnEncashment
            this.btnEncashment.Caption = "Инкассация";
            this.btnEncashment.CausesValidation = true;
            this.btnEncashment.Id = 20;
            this.btnEncashment.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEncashment.ImageOptions.Image")));
            this.btnEncashment.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnEncashment.ImageOptions.LargeImage")));
            this.btnEncashment.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnEncashment.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnEncashment.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E));
            this.btnEncashment.Name = "btnEncashment";
            this.btnEncashment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEncashment_ItemClick);
            // barButtonItem1
            this.barButtonItem1.Caption = "Списание";
            this.barButtonItem1.Id = 43;
            this.barButtonItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.Image")));
            this.barButtonItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.LargeImage")));
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // barButtonItem2
            this.barButtonItem2.Caption = "Настройка";
            this.barButtonItem2.Id = 44;
            this.barButtonItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.ImageOptions.Image")));
            this.barButtonItem2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.ImageOptions.LargeImage")));
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // barStaticItem2
            this.barStaticItem2.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem2.Caption = "Версия:";
            this.barStaticItem2.Id = 45;
            this.barStaticItem2.Name = "barStaticItem2";
            // barStaticItemVersion
            this.barStaticItemVersion.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItemVersion.Caption = "0.0.0.0";
            this.barStaticItemVersion.Id = 46;
            this.barStaticItemVersion.Name = "barStaticItemVersion";
            // lblItemsCount
            this.lblItemsCount.Caption = "0";
            this.lblItemsCount.Id = 51;
            this.lblItemsCount.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lblItemsCount.ItemAppearance.Normal.Options.UseFont = true;
            this.lblItemsCount.LeftIndent = 20;
            this.lblItemsCount.Name = "lblItemsCount";
            this.lblItemsCount.RightIndent = 20;
            // caption_Sum
            this.caption_Sum.Caption = "Сумма";
            this.caption_Sum.Id = 58;
            this.caption_Sum.LeftIndent = 20;
            this.caption_Sum.Name = "caption_Sum";
            this.caption_Sum.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // barStaticItem4
            this.barStaticItem4.Caption = "Позиции";
            this.barStaticItem4.Id = 60;
            this.barStaticItem4.LeftIndent = 20;
            this.barStaticItem4.Name = "barStaticItem4";
            this.barStaticItem4.RightIndent = 20;
            // barButtonItemHelp
            this.barButtonItemHelp.Caption = "Помощь";
            this.barButtonItemHelp.Id = 61;
            this.barButtonItemHelp.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemHelp.ImageOptions.Image")));
            this.barButtonItemHelp.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemHelp.ImageOptions.LargeImage")));
            this.barButtonItemHelp.Name = "barButtonItemHelp";
            this.barButtonItemHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemHelp_ItemClick);
            // barStaticItem1
            this.barStaticItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem1.Caption = "Лицензия:";
            this.barStaticItem1.Id = 62;
            this.barStaticItem1.Name = "barStaticItem1";
            // barStaticItem5
            this.barStaticItem5.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem5.Caption = "Техподдержка:";
            this.barStaticItem5.Id = 63;
            this.barStaticItem5.Name = "barStaticItem5";
            // barStaticItemSupport
            this.barStaticItemSupport.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItemSupport.Caption = "-";
            this.barStaticItemSupport.Id = 64;
            this.barStaticItemSupport.Name = "barStaticItemSupport";
            // barButtonGroup2
            this.barButtonGroup2.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonGroup2.Caption = "barButtonGroup2";
            this.barButtonGroup2.Id = 65;
            this.barButtonGroup2.Name = "barButtonGroup2";
            // barStaticItem6
            this.barStaticItem6.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem6.Caption = "до:";
            this.barStaticItem6.Id = 66;
            this.barStaticItem6.Name = "barStaticItem6";
            // barStaticItemLicensedUntill
            this.barStaticItemLicensedUntill.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItemLicensedUntill.Caption = "01.01.0001";
            this.barStaticItemLicensedUntill.Id = 67;
            this.barStaticItemLicensedUntill.Name = "barStaticItemLicensedUntill";
            // barButtonItemPrint
            this.barButtonItemPrint.Caption = "Пречек";
            this.barButtonItemPrint.Id = 68;
            this.barButtonItemPrint.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemPrint.ImageOptions.Image")));
            this.barButtonItemPrint.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemPrint.ImageOptions.LargeImage")));
            this.barButtonItemPrint.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.barButtonItemPrint.Name = "barButtonItemPrint";
            this.barButtonItemPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrint_ItemClick);
            // barButtonItemBarcode
            this.barButtonItemBarcode.Caption = "Штрих-код";
            this.barButtonItemBarcode.Id = 69;
            this.barButtonItemBarcode.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemBarcode.ImageOptions.Image")));
            this.barButtonItemBarcode.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemBarcode.ImageOptions.LargeImage")));
            this.barButtonItemBarcode.Name = "barButtonItemBarcode";
            this.barButtonItemBarcode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBarcode_ItemClick);
            // switch_ExpressPanelSettingsMode
            this.switch_ExpressPanelSettingsMode.Caption = "Режим настройки";
            this.switch_ExpressPanelSettingsMode.Id = 70;
            this.switch_ExpressPanelSettingsMode.Name = "switch_ExpressPanelSettingsMode";
            this.switch_ExpressPanelSettingsMode.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.switch_ExpressPanelSettingsMode_CheckedChanged);
            // barButtonItemRest
            this.barButtonItemRest.Caption = "Остаток";
            this.barButtonItemRest.Id = 71;
            this.barButtonItemRest.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemRest.ImageOptions.Image")));
            this.barButtonItemRest.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemRest.ImageOptions.LargeImage")));
            this.barButtonItemRest.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F7);
            this.barButtonItemRest.Name = "barButtonItemRest";
            this.barButtonItemRest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRest_ItemClick);
            // text_Clock
            this.text_Clock.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.text_Clock.Caption = "00:00:00";
            this.text_Clock.Id = 72;
            this.text_Clock.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.text_Clock.ItemAppearance.Normal.Options.UseFont = true;
            this.text_Clock.Name = "text_Clock";
            // barButtonItemProductId
            this.barButtonItemProductId.Caption = "Код товара";
            this.barButtonItemProductId.Id = 73;
            this.barButtonItemProductId.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemProductId.ImageOptions.Image")));
            this.barButtonItemProductId.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemProductId.ImageOptions.LargeImage")));
            this.barButtonItemProductId.Name = "barButtonItemProductId";
            this.barButtonItemProductId.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemProductId_ItemClick);
            // button_Cash
            this.button_Cash.Caption = "Оплата наличными";
            this.button_Cash.Id = 75;
            this.button_Cash.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_Cash.ImageOptions.Image")));
            this.button_Cash.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_Cash.ImageOptions.LargeImage")));
            this.button_Cash.Name = "button_Cash";
            this.button_Cash.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_Cash_ItemClick);
            // button_ATM
            this.button_ATM.Caption = "Оплата банковской картой";
            this.button_ATM.Id = 76;
            this.button_ATM.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_ATM.ImageOptions.Image")));
            this.button_ATM.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_ATM.ImageOptions.LargeImage")));
            this.button_ATM.Name = "button_ATM";
            this.button_ATM.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_ATM_ItemClick);
            // barSubItem1
            this.barSubItem1.Caption = "Ещё";
            this.barSubItem1.Id = 77;
            this.barSubItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem1.ImageOptions.Image")));
            this.barSubItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItem1.ImageOptions.LargeImage")));
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.button_Cash),
            new DevExpress.XtraBars.LinkPersistInfo(this.button_ATM)});
            this.barSubItem1.Name = "barSubItem1";
            // barButtonItemPrice
            this.barButtonItemPrice.Caption = "Цена";
            this.barButtonItemPrice.Id = 80;
            this.barButtonItemPrice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemPrice.ImageOptions.Image")));
            this.barButtonItemPrice.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemPrice.ImageOptions.LargeImage")));
            this.barButtonItemPrice.Name = "barButtonItemPrice";
            this.barButtonItemPrice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrice_ItemClick);
            // barSubItem2
            this.barSubItem2.Caption = "Ещё";
            this.barSubItem2.Id = 82;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.button_ExportToMobileBasket),
            new DevExpress.XtraBars.LinkPersistInfo(this.button_ChequeNotes),
            new DevExpress.XtraBars.LinkPersistInfo(this.button_Order)});
            this.barSubItem2.Name = "barSubItem2";
            // button_ExportToMobileBasket
            this.button_ExportToMobileBasket.Caption = "Отправить в корзину";
            this.button_ExportToMobileBasket.Id = 99;
            this.button_ExportToMobileBasket.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_ExportToMobileBasket.ImageOptions.Image")));
            this.button_ExportToMobileBasket.Name = "button_ExportToMobileBasket";
            this.button_ExportToMobileBasket.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_ExportToMobileBasket_ItemClick);
            // button_ChequeNotes
            this.button_ChequeNotes.Caption = "Комментарий к чеку";
            this.button_ChequeNotes.Id = 97;
            this.button_ChequeNotes.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_ChequeNotes.ImageOptions.Image")));
            this.button_ChequeNotes.Name = "button_ChequeNotes";
            this.button_ChequeNotes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_ChequeNotes_ItemClick);
            // button_Order
            this.button_Order.Caption = "Заказ";
            this.button_Order.Id = 83;
            this.button_Order.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_Order.ImageOptions.Image")));
            this.button_Order.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_Order.ImageOptions.LargeImage")));
            this.button_Order.Name = "button_Order";
            this.button_Order.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_Order_ItemClick);
            // button_NewInstallmentPlan
            this.button_NewInstallmentPlan.Caption = "Оформить";
            this.button_NewInstallmentPlan.Id = 85;
            this.button_NewInstallmentPlan.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_NewInstallmentPlan.ImageOptions.Image")));
            this.button_NewInstallmentPlan.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_NewInstallmentPlan.ImageOptions.LargeImage")));
            this.button_NewInstallmentPlan.Name = "button_NewInstallmentPlan";
            this.button_NewInstallmentPlan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_NewInstallmentPlan_ItemClick);
            // button_InstallmentPlanHistory
            this.button_InstallmentPlanHistory.Caption = "История";
            this.button_InstallmentPlanHistory.Id = 86;
            this.button_InstallmentPlanHistory.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_InstallmentPlanHistory.ImageOptions.Image")));
            this.button_InstallmentPlanHistory.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_InstallmentPlanHistory.ImageOptions.LargeImage")));
            this.button_InstallmentPlanHistory.Name = "button_InstallmentPlanHistory";
            this.button_InstallmentPlanHistory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_InstallmentPlanHistory_ItemClick);
            // button_NewWholeSaleCheque
            this.button_NewWholeSaleCheque.Caption = "Оптовый чек";
            this.button_NewWholeSaleCheque.Id = 87;
            this.button_NewWholeSaleCheque.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_NewWholeSaleCheque.ImageOptions.Image")));
            this.button_NewWholeSaleCheque.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_NewWholeSaleCheque.ImageOptions.LargeImage")));
            this.button_NewWholeSaleCheque.Name = "button_NewWholeSaleCheque";
            this.button_NewWholeSaleCheque.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_NewWholeSaleCheque_ItemClick);
            // barStaticItem8
            this.barStaticItem8.Caption = "Кол-во";
            this.barStaticItem8.Id = 88;
            this.barStaticItem8.Name = "barStaticItem8";
            // label_SumOfItemsCount
            this.label_SumOfItemsCount.Id = 89;
            this.label_SumOfItemsCount.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.label_SumOfItemsCount.ItemAppearance.Normal.Options.UseFont = true;
            this.label_SumOfItemsCount.Name = "label_SumOfItemsCount";
            // button_ImportFromBinary
            this.button_ImportFromBinary.Caption = "Импорт в чек";
            this.button_ImportFromBinary.Id = 90;
            this.button_ImportFromBinary.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_ImportFromBinary.ImageOptions.Image")));
            this.button_ImportFromBinary.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_ImportFromBinary.ImageOptions.LargeImage")));
            this.button_ImportFromBinary.Name = "button_ImportFromBinary";
            this.button_ImportFromBinary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_ImportFromBinary_ItemClick);
            // button_OpenCashDriver
            this.button_OpenCashDriver.Caption = "Открыть денежный ящик";
            this.button_OpenCashDriver.Id = 91;
            this.button_OpenCashDriver.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_OpenCashDriver.ImageOptions.Image")));
            this.button_OpenCashDriver.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_OpenCashDriver.ImageOptions.LargeImage")));
            this.button_OpenCashDriver.Name = "button_OpenCashDriver";
            this.button_OpenCashDriver.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.button_OpenCashDriver.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_OpenCashDriver_ItemClick);
            // button_VirtualCashier
            this.button_VirtualCashier.Caption = "Настройка";
            this.button_VirtualCashier.Id = 92;
            this.button_VirtualCashier.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_VirtualCashier.ImageOptions.Image")));
            this.button_VirtualCashier.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_VirtualCashier.ImageOptions.LargeImage")));
            this.button_VirtualCashier.Name = "button_VirtualCashier";
            this.button_VirtualCashier.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_VirtualCashier_ItemClick);
            // button_PrintZ
            this.button_PrintZ.Caption = "Z-отчёт";
            this.button_PrintZ.Id = 93;
            this.button_PrintZ.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_PrintZ.ImageOptions.Image")));
            this.button_PrintZ.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_PrintZ.ImageOptions.LargeImage")));
            this.button_PrintZ.Name = "button_PrintZ";
            this.button_PrintZ.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_PrintZ_ItemClick);
            // button_MobileBaskets
            this.button_MobileBaskets.Caption = "Корзина";
            this.button_MobileBaskets.Id = 98;
            this.button_MobileBaskets.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_MobileBaskets.ImageOptions.Image")));
            this.button_MobileBaskets.Name = "button_MobileBaskets";
            this.button_MobileBaskets.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_MobileBaskets_ItemClick);
            // label_Summary
            this.label_Summary.AccessibleDescription = "";
            this.label_Summary.AccessibleName = "";
            this.label_Summary.Caption = "0.00";
            this.label_Summary.Description = "SUM";
            this.label_Summary.Id = 101;
            this.label_Summary.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("label_Summary.ImageOptions.Image")));
            this.label_Summary.ItemAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.label_Summary.ItemAppearance.Disabled.Options.UseFont = true;
            this.label_Summary.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.label_Summary.ItemAppearance.Normal.Options.UseFont = true;
            this.label_Summary.Name = "label_Summary";
            this.label_Summary.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.label_Summary.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Default;
            // button_Defer
            this.button_Defer.Caption = "Отложить чек";
            this.button_Defer.Id = 104;
            this.button_Defer.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_Defer.ImageOptions.Image")));
            this.button_Defer.Name = "button_Defer";
            this.button_Defer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_Defer_ItemClick);
            // button_DeferredCheques
            this.button_DeferredCheques.Caption = "Отложенные чеки";
            this.button_DeferredCheques.Id = 105;
            this.button_DeferredCheques.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_DeferredCheques.ImageOptions.Image")));
            this.button_DeferredCheques.Name = "button_DeferredCheques";
            this.button_DeferredCheques.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_DeferredCheques_ItemClick);
            // menu_DeferredCheques
            this.menu_DeferredCheques.Caption = "Отложенные чеки";
            this.menu_DeferredCheques.Hint = "Отложенные чеки";
            this.menu_DeferredCheques.Id = 107;
            this.menu_DeferredCheques.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("menu_DeferredCheques.ImageOptions.Image")));
            this.menu_DeferredCheques.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("menu_DeferredCheques.ImageOptions.LargeImage")));
            this.menu_DeferredCheques.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.button_Defer),
            new DevExpress.XtraBars.LinkPersistInfo(this.button_DeferredCheques)});
            this.menu_DeferredCheques.Name = "menu_DeferredCheques";
            // button_CashIncome
            this.button_CashIncome.Caption = "Приход";
            this.button_CashIncome.Id = 108;
            this.button_CashIncome.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_CashIncome.ImageOptions.Image")));
            this.button_CashIncome.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_CashIncome.ImageOptions.LargeImage")));
            this.button_CashIncome.Name = "button_CashIncome";
            this.button_CashIncome.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_CashIncomeOutcome_ItemClick);
            // button_DebtRepayment
            this.button_DebtRepayment.Caption = "Погашение задолженности";
            this.button_DebtRepayment.Id = 110;
            this.button_DebtRepayment.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_DebtRepayment.ImageOptions.Image")));
            this.button_DebtRepayment.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_DebtRepayment.ImageOptions.LargeImage")));
            this.button_DebtRepayment.Name = "button_DebtRepayment";
            this.button_DebtRepayment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_DebtRepayment_ItemClick);
            // button_CashOutcome
            this.button_CashOutcome.Caption = "Расход";
            this.button_CashOutcome.Id = 111;
            this.button_CashOutcome.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_CashOutcome.ImageOptions.Image")));
            this.button_CashOutcome.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_CashOutcome.ImageOptions.LargeImage")));
            this.button_CashOutcome.Name = "button_CashOutcome";
            this.button_CashOutcome.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_CashOutcome_ItemClick);
            // barSubItem4
            this.barSubItem4.Caption = "Поиск";
            this.barSubItem4.Id = 112;
            this.barSubItem4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem4.ImageOptions.Image")));
            this.barSubItem4.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItem4.ImageOptions.LargeImage")));
            this.barSubItem4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBarcode),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemProductId),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrice),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRest)});
            this.barSubItem4.Name = "barSubItem4";
            // button_SalesByProductReport
            this.button_SalesByProductReport.Caption = "Продажи по товарам";
            this.button_SalesByProductReport.Id = 113;
            this.button_SalesByProductReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_SalesByProductReport.ImageOptions.Image")));
            this.button_SalesByProductReport.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_SalesByProductReport.ImageOptions.LargeImage")));
            this.button_SalesByProductReport.Name = "button_SalesByProductReport";
            this.button_SalesByProductReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_SalesByProductReport_ItemClick);
            // ribbonPageCategory2
            this.ribbonPageCategory2.Color = System.Drawing.Color.Empty;
            this.ribbonPageCategory2.Name = "ribbonPageCategory2";
            this.ribbonPageCategory2.Text = "Настройки";
            // ribbonPage1
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup11,
            this.ribbonPageGroup1,
            this.BarCodePageGroup,
            this.ribbonSummary});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Касса";
            // ribbonPageGroup11
            this.ribbonPageGroup11.ItemLinks.Add(this.btnRefresh);
            this.ribbonPageGroup11.ItemLinks.Add(this.btnExit);
            this.ribbonPageGroup11.Name = "ribbonPageGroup11";
            this.ribbonPageGroup11.ShowCaptionButton = false;
            // ribbonPageGroup1
            this.ribbonPageGroup1.ItemLinks.Add(this.btnChequeNew);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnChequePay);
            this.ribbonPageGroup1.ItemLinks.Add(this.barSubItem1);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnChequeDelete);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemPrint);
            this.ribbonPageGroup1.ItemLinks.Add(this.chequesBarButtonItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnReturnGoods);
            this.ribbonPageGroup1.ItemLinks.Add(this.menu_DeferredCheques);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "Чек";
            // btnChequeNew
            this.btnChequeNew.Caption = "Новый";
            this.btnChequeNew.Id = 15;
            this.btnChequeNew.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnChequeNew.ImageOptions.Image")));
            this.btnChequeNew.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnChequeNew.ImageOptions.LargeImage")));
            this.btnChequeNew.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnChequeNew.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnChequeNew.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F1));
            this.btnChequeNew.Name = "btnChequeNew";
            this.btnChequeNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewCheque_ItemClick);
            // btnChequePay
            this.btnChequePay.Caption = "Оплатить";
            this.btnChequePay.Id = 17;
            this.btnChequePay.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnChequePay.ImageOptions.Image")));
            this.btnChequePay.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnChequePay.ImageOptions.LargeImage")));
            this.btnChequePay.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnChequePay.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnChequePay.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F4));
            this.btnChequePay.Name = "btnChequePay";
            this.btnChequePay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnChequePay_ItemClick);
            // btnChequeDelete
            this.btnChequeDelete.Caption = "Удалить";
            this.btnChequeDelete.Id = 16;
            this.btnChequeDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnChequeDelete.ImageOptions.Image")));
            this.btnChequeDelete.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnChequeDelete.ImageOptions.LargeImage")));
            this.btnChequeDelete.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnChequeDelete.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnChequeDelete.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F9));
            this.btnChequeDelete.Name = "btnChequeDelete";
            this.btnChequeDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteCheque_ItemClick);
            // BarCodePageGroup
            this.BarCodePageGroup.AllowTextClipping = false;
            this.BarCodePageGroup.ItemLinks.Add(this.barSubItem4);
            this.BarCodePageGroup.ItemLinks.Add(this.button_NewWholeSaleCheque);
            this.BarCodePageGroup.ItemLinks.Add(this.button_MobileBaskets);
            this.BarCodePageGroup.ItemLinks.Add(this.barSubItem2);
            this.BarCodePageGroup.Name = "BarCodePageGroup";
            this.BarCodePageGroup.ShowCaptionButton = false;
            this.BarCodePageGroup.Text = "Операции";
            // ribbonSummary
            this.ribbonSummary.AllowTextClipping = false;
            this.ribbonSummary.ItemLinks.Add(this.caption_Sum);
            this.ribbonSummary.ItemLinks.Add(this.label_Summary);
            this.ribbonSummary.ItemLinks.Add(this.barStaticItem4);
            this.ribbonSummary.ItemLinks.Add(this.lblItemsCount);
            this.ribbonSummary.ItemLinks.Add(this.barStaticItem8);
            this.ribbonSummary.ItemLinks.Add(this.label_SumOfItemsCount);
            this.ribbonSummary.Name = "ribbonSummary";
            this.ribbonSummary.ShowCaptionButton = false;
            this.ribbonSummary.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Expanded;
            this.ribbonSummary.Text = "Итого";
            // ribbonPage2
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2,
            this.ribbonPageGroup3,
            this.page_WriteOff});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "Смена";
            // ribbonPageGroup2
            this.ribbonPageGroup2.ItemLinks.Add(this.btnSessionOpen);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnSessionClose);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnSessionInfo);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.ShowCaptionButton = false;
            this.ribbonPageGroup2.Text = "Смена";
            // btnSessionOpen
            this.btnSessionOpen.Caption = "Открыть";
            this.btnSessionOpen.Id = 18;
            this.btnSessionOpen.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSessionOpen.ImageOptions.Image")));
            this.btnSessionOpen.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSessionOpen.ImageOptions.LargeImage")));
            this.btnSessionOpen.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnSessionOpen.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSessionOpen.Name = "btnSessionOpen";
            this.btnSessionOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSessionOpen_ItemClick);
            // btnSessionClose
            this.btnSessionClose.Caption = "Закрыть";
            this.btnSessionClose.Id = 19;
            this.btnSessionClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSessionClose.ImageOptions.Image")));
            this.btnSessionClose.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSessionClose.ImageOptions.LargeImage")));
            this.btnSessionClose.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnSessionClose.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSessionClose.Name = "btnSessionClose";
            this.btnSessionClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSessionClose_ItemClick);
            // ribbonPageGroup3
            this.ribbonPageGroup3.ItemLinks.Add(this.btnEncashment);
            this.ribbonPageGroup3.ItemLinks.Add(this.button_CashIncome);
            this.ribbonPageGroup3.ItemLinks.Add(this.button_CashOutcome);
            this.ribbonPageGroup3.ItemLinks.Add(this.button_OpenCashDriver);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.ShowCaptionButton = false;
            this.ribbonPageGroup3.Text = "Операции с наличными";
            // page_WriteOff
            this.page_WriteOff.AllowTextClipping = false;
            this.page_WriteOff.ItemLinks.Add(this.barButtonItem1);
            this.page_WriteOff.ItemLinks.Add(this.button_ImportFromBinary);
            this.page_WriteOff.Name = "page_WriteOff";
            this.page_WriteOff.ShowCaptionButton = false;
            this.page_WriteOff.Text = "Документ";
            this.page_WriteOff.Visible = true;
            // page_Installment
            this.page_Installment.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup13});
            this.page_Installment.Name = "page_Installment";
            this.page_Installment.Text = "Рассрочка";
            // ribbonPageGroup13
            this.ribbonPageGroup13.ItemLinks.Add(this.button_NewInstallmentPlan);
            this.ribbonPageGroup13.ItemLinks.Add(this.button_InstallmentPlanHistory);
            this.ribbonPageGroup13.Name = "ribbonPageGroup13";
            this.ribbonPageGroup13.Text = " ";
            // ribbonPage6
            this.ribbonPage6.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup10});
            this.ribbonPage6.Name = "ribbonPage6";
            this.ribbonPage6.Text = "Отчет";
            // ribbonPageGroup10
            this.ribbonPageGroup10.ItemLinks.Add(this.button_SalesByProductReport);
            this.ribbonPageGroup10.ItemLinks.Add(this.button_DebtRepayment);
            this.ribbonPageGroup10.Name = "ribbonPageGroup10";
            this.ribbonPageGroup10.Text = " ";
            // ribbonPage5
            this.ribbonPage5.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.group_PrintSettings,
            this.ribbonPageGroup8,
            this.group_CustomerDisplaySettings,
            this.ribbonPageGroup7,
            this.ribbonPageGroup12,
            this.group_ExpressPanelSettings});
            this.ribbonPage5.Name = "ribbonPage5";
            this.ribbonPage5.Text = "Настройка";
            // group_PrintSettings
            this.group_PrintSettings.ItemLinks.Add(this.barButtonChegueReportConstruktor);
            this.group_PrintSettings.Name = "group_PrintSettings";
            this.group_PrintSettings.ShowCaptionButton = false;
            this.group_PrintSettings.Text = "Печать";
            // ribbonPageGroup8
            this.ribbonPageGroup8.ItemLinks.Add(this.barcodeDetectorbarButtonItem);
            this.ribbonPageGroup8.ItemLinks.Add(this.resetBarcodeBarButtonItem);
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            this.ribbonPageGroup8.ShowCaptionButton = false;
            this.ribbonPageGroup8.Text = "Штрих сканер";
            // group_CustomerDisplaySettings
            this.group_CustomerDisplaySettings.AllowTextClipping = false;
            this.group_CustomerDisplaySettings.ItemLinks.Add(this.barButtonItem2);
            this.group_CustomerDisplaySettings.Name = "group_CustomerDisplaySettings";
            this.group_CustomerDisplaySettings.ShowCaptionButton = false;
            this.group_CustomerDisplaySettings.Text = "Дисплей покупателя";
            // ribbonPageGroup7
            this.ribbonPageGroup7.AllowTextClipping = false;
            this.ribbonPageGroup7.ItemLinks.Add(this.button_PrintZ);
            this.ribbonPageGroup7.ItemLinks.Add(this.button_VirtualCashier);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            this.ribbonPageGroup7.Text = "Виртуальная касса";
            // ribbonPageGroup12
            this.ribbonPageGroup12.AllowTextClipping = false;
            this.ribbonPageGroup12.ItemLinks.Add(this.barButtonItemHelp);
            this.ribbonPageGroup12.Name = "ribbonPageGroup12";
            this.ribbonPageGroup12.ShowCaptionButton = false;
            this.ribbonPageGroup12.Text = "О программе";
            // group_ExpressPanelSettings
            this.group_ExpressPanelSettings.ItemLinks.Add(this.switch_ExpressPanelSettingsMode);
            this.group_ExpressPanelSettings.Name = "group_ExpressPanelSettings";
            this.group_ExpressPanelSettings.Text = "Панель быстрого доступа";
            // ribbonPage4
            this.ribbonPage4.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup5,
            this.ribbonPageGroup6});
            this.ribbonPage4.Name = "ribbonPage4";
            this.ribbonPage4.Text = "Вид";
            // ribbonPageGroup5
            this.ribbonPageGroup5.ItemLinks.Add(this.ribbonGalleryBarItem1);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.ShowCaptionButton = false;
            this.ribbonPageGroup5.Text = "Стиль";
            // ribbonPageGroup6
            this.ribbonPageGroup6.ItemLinks.Add(this.eFontName);
            this.ribbonPageGroup6.ItemLinks.Add(this.eFontSize);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.ShowCaptionButton = false;
            this.ribbonPageGroup6.Text = "Шрифт";
            // repositoryItemTextEdit2
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // repositoryItemHypertextLabel1
            this.repositoryItemHypertextLabel1.Name = "repositoryItemHypertextLabel1";
            // repositoryItemTextEdit3
            this.repositoryItemTextEdit3.Appearance.Font = new System.Drawing.Font("Tahoma", 20F, System.Drawing.FontStyle.Bold);
            this.repositoryItemTextEdit3.Appearance.Options.UseFont = true;
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // ribbonStatusBar
            this.ribbonStatusBar.ItemLinks.Add(this.stUserLable);
            this.ribbonStatusBar.ItemLinks.Add(this.stUserName);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItem2, true);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemVersion);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemHotKeys, true);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItem1, true);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemLicensedTo);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItem6, true);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemLicensedUntill);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItem5, true);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemSupport);
            this.ribbonStatusBar.ItemLinks.Add(this.text_Clock, true);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 945);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1329, 32);
            // clientPanel
            this.clientPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.clientPanel.Controls.Add(this.splitContainerControl1);
            this.clientPanel.Controls.Add(this.panel_Rest);
            this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientPanel.Location = new System.Drawing.Point(0, 174);
            this.clientPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.clientPanel.Name = "clientPanel";
            this.clientPanel.Size = new System.Drawing.Size(1329, 771);
            this.clientPanel.TabIndex = 2;
            // splitContainerControl1
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // splitContainerControl1.Panel1
            this.splitContainerControl1.Panel1.Controls.Add(this.layoutControl1);
            this.splitContainerControl1.Panel1.Controls.Add(this.ChequeTabControl);
            this.splitContainerControl1.Panel1.MinSize = 150;
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // splitContainerControl1.Panel2
            this.splitContainerControl1.Panel2.Controls.Add(this.tabPane1);
            this.splitContainerControl1.Panel2.MinSize = 150;
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1072, 771);
            this.splitContainerControl1.SplitterPosition = 330;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // layoutControl1
            this.layoutControl1.Controls.Add(this.ChequeGridControl);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 35);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(838, 647, 650, 400);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1072, 295);
            this.layoutControl1.TabIndex = 5;
            this.layoutControl1.Text = "layoutControl1";
            // ChequeGridControl
            this.ChequeGridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ChequeGridControl.Location = new System.Drawing.Point(14, 14);
            this.ChequeGridControl.MainView = this.ChequeGridView;
            this.ChequeGridControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ChequeGridControl.Name = "ChequeGridControl";
            this.ChequeGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.deleteBasket,
            this.CurrentQuantityItemCalcEdit});
            this.ChequeGridControl.Size = new System.Drawing.Size(1044, 279);
            this.ChequeGridControl.TabIndex = 0;
            this.ChequeGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ChequeGridView});
            this.ChequeGridControl.Visible = false;
            this.ChequeGridControl.DoubleClick += new System.EventHandler(this.ChequeGridControl_DoubleClick);
            this.ChequeGridControl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ChequeGridControl_KeyDown);
            // ChequeGridView
            this.ChequeGridView.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.ChequeGridView.Appearance.FocusedRow.Options.UseFont = true;
            this.ChequeGridView.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ChequeGridView.Appearance.FooterPanel.Options.UseFont = true;
            this.ChequeGridView.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.ChequeGridView.Appearance.Row.Options.UseFont = true;
            this.ChequeGridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.Продукт,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4});
            this.ChequeGridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.gridColumn9,
            this.gridColumn10,
            this.gcChequeBasketQuantity,
            this.gridColumn12,
            this.gridColumn14,
            this.gridColumn16,
            this.gridColumn13,
            this.col_CurrenyPieceQuantity,
            this.bandedGridColumn2,
            this.gridColumn15});
            this.ChequeGridView.DetailHeight = 431;
            this.ChequeGridView.FixedLineWidth = 3;
            this.ChequeGridView.GridControl = this.ChequeGridControl;
            this.ChequeGridView.Name = "ChequeGridView";
            this.ChequeGridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.ChequeGridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.ChequeGridView.OptionsBehavior.AutoPopulateColumns = false;
            this.ChequeGridView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.ChequeGridView.OptionsCustomization.AllowFilter = false;
            this.ChequeGridView.OptionsCustomization.AllowGroup = false;
            this.ChequeGridView.OptionsCustomization.AllowSort = false;
            this.ChequeGridView.OptionsDetail.AllowZoomDetail = false;
            this.ChequeGridView.OptionsDetail.EnableMasterViewMode = false;
            this.ChequeGridView.OptionsDetail.ShowDetailTabs = false;
            this.ChequeGridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.ChequeGridView.OptionsView.EnableAppearanceEvenRow = true;
            this.ChequeGridView.OptionsView.EnableAppearanceOddRow = true;
            this.ChequeGridView.OptionsView.ShowDetailButtons = false;
            this.ChequeGridView.OptionsView.ShowGroupPanel = false;
            this.ChequeGridView.OptionsView.ShowIndicator = false;
            this.ChequeGridView.SynchronizeClones = false;
            this.ChequeGridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.ChequeGridView_RowStyle);
            this.ChequeGridView.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.ChequeGridView_CustomSummaryCalculate);
            this.ChequeGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.ChequeGridView_FocusedRowChanged);
            this.ChequeGridView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.ChequeGridView_CellValueChanged);
            this.ChequeGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ChequeGridView_KeyDown);
            this.ChequeGridView.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ChequeGridView_KeyPress);
            // Продукт
            this.Продукт.Caption = "Товар";
            this.Продукт.Columns.Add(this.gridColumn9);
            this.Продукт.Columns.Add(this.gridColumn10);
            this.Продукт.Columns.Add(this.gridColumn16);
            this.Продукт.MinWidth = 12;
            this.Продукт.Name = "Продукт";
            this.Продукт.VisibleIndex = 0;
            this.Продукт.Width = 457;
            // gridColumn9
            this.gridColumn9.Caption = "Код";
            this.gridColumn9.FieldName = "ProductCode";
            this.gridColumn9.MinWidth = 47;
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.OptionsColumn.AllowFocus = false;
            this.gridColumn9.Visible = true;
            this.gridColumn9.Width = 47;
            // gridColumn10
            this.gridColumn10.Caption = "Наименования";
            this.gridColumn10.FieldName = "ProductName";
            this.gridColumn10.MinWidth = 175;
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.OptionsColumn.AllowFocus = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.Width = 292;
            // gridColumn16
            this.gridColumn16.Caption = "Цена";
            this.gridColumn16.DisplayFormat.FormatString = "#,0.####";
            this.gridColumn16.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn16.FieldName = "SellPriceDisplay";
            this.gridColumn16.MinWidth = 117;
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            this.gridColumn16.OptionsColumn.AllowFocus = false;
            this.gridColumn16.Visible = true;
            this.gridColumn16.Width = 118;
            // gridBand2
            this.gridBand2.Caption = "Неделимая часть";
            this.gridBand2.Columns.Add(this.gcChequeBasketQuantity);
            this.gridBand2.Columns.Add(this.gridColumn12);
            this.gridBand2.MinWidth = 12;
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 204;
            // gcChequeBasketQuantity
            this.gcChequeBasketQuantity.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.gcChequeBasketQuantity.AppearanceCell.Options.UseFont = true;
            this.gcChequeBasketQuantity.Caption = "Количество";
            this.gcChequeBasketQuantity.ColumnEdit = this.CurrentQuantityItemCalcEdit;
            this.gcChequeBasketQuantity.DisplayFormat.FormatString = "### ### ###";
            this.gcChequeBasketQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcChequeBasketQuantity.FieldName = "CurrentQuantityDisplay";
            this.gcChequeBasketQuantity.MinWidth = 82;
            this.gcChequeBasketQuantity.Name = "gcChequeBasketQuantity";
            this.gcChequeBasketQuantity.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CurrentQuantity", "{0}")});
            this.gcChequeBasketQuantity.Visible = true;
            this.gcChequeBasketQuantity.Width = 117;
            // CurrentQuantityItemCalcEdit
            this.CurrentQuantityItemCalcEdit.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.CurrentQuantityItemCalcEdit.AutoHeight = false;
            this.CurrentQuantityItemCalcEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.CurrentQuantityItemCalcEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.CurrentQuantityItemCalcEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.CurrentQuantityItemCalcEdit.Name = "CurrentQuantityItemCalcEdit";
            // gridColumn12
            this.gridColumn12.Caption = "Единица Изм ";
            this.gridColumn12.FieldName = "ProductUnit";
            this.gridColumn12.MinWidth = 58;
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.OptionsColumn.AllowFocus = false;
            this.gridColumn12.Visible = true;
            this.gridColumn12.Width = 87;
            // gridBand3
            this.gridBand3.Caption = "Делимая часть";
            this.gridBand3.Columns.Add(this.col_CurrenyPieceQuantity);
            this.gridBand3.Columns.Add(this.bandedGridColumn2);
            this.gridBand3.MinWidth = 12;
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 2;
            this.gridBand3.Width = 204;
            // col_CurrenyPieceQuantity
            this.col_CurrenyPieceQuantity.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.col_CurrenyPieceQuantity.AppearanceCell.Options.UseFont = true;
            this.col_CurrenyPieceQuantity.Caption = "Количество";
            this.col_CurrenyPieceQuantity.ColumnEdit = this.CurrentQuantityItemCalcEdit;
            this.col_CurrenyPieceQuantity.DisplayFormat.FormatString = "### ### ###";
            this.col_CurrenyPieceQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_CurrenyPieceQuantity.FieldName = "CurrenyPieceQuantityDisplay";
            this.col_CurrenyPieceQuantity.MinWidth = 82;
            this.col_CurrenyPieceQuantity.Name = "col_CurrenyPieceQuantity";
            this.col_CurrenyPieceQuantity.Visible = true;
            this.col_CurrenyPieceQuantity.Width = 117;
            // bandedGridColumn2
            this.bandedGridColumn2.Caption = "Единица Изм ";
            this.bandedGridColumn2.FieldName = "PieceUnitName";
            this.bandedGridColumn2.MinWidth = 23;
            this.bandedGridColumn2.Name = "bandedGridColumn2";
            this.bandedGridColumn2.OptionsColumn.AllowEdit = false;
            this.bandedGridColumn2.OptionsColumn.AllowFocus = false;
            this.bandedGridColumn2.Visible = true;
            this.bandedGridColumn2.Width = 87;
            // gridBand4
            this.gridBand4.Columns.Add(this.gridColumn14);
            this.gridBand4.Columns.Add(this.gridColumn13);
            this.gridBand4.Columns.Add(this.gridColumn15);
            this.gridBand4.MinWidth = 12;
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 3;
            this.gridBand4.Width = 280;
            // gridColumn14
            this.gridColumn14.Caption = "Срок годности";
            this.gridColumn14.FieldName = "ExpireDate";
            this.gridColumn14.MinWidth = 87;
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.OptionsColumn.AllowFocus = false;
            this.gridColumn14.Visible = true;
            this.gridColumn14.Width = 87;
            // gridColumn13
            this.gridColumn13.Caption = "Сумма";
            this.gridColumn13.DisplayFormat.FormatString = "#,0.####";
            this.gridColumn13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn13.FieldName = "Summ";
            this.gridColumn13.MinWidth = 117;
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.OptionsColumn.AllowFocus = false;
            this.gridColumn13.ShowUnboundExpressionMenu = true;
            this.gridColumn13.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "Summ", "{0:c}")});
            this.gridColumn13.Visible = true;
            this.gridColumn13.Width = 148;
            // gridColumn15
            this.gridColumn15.ColumnEdit = this.deleteBasket;
            this.gridColumn15.MinWidth = 29;
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn15.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumn15.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "", "{0}")});
            this.gridColumn15.Visible = true;
            this.gridColumn15.Width = 45;
            // deleteBasket
            this.deleteBasket.AutoHeight = false;
            this.deleteBasket.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.deleteBasket.HideSelection = false;
            this.deleteBasket.Name = "deleteBasket";
            this.deleteBasket.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.deleteBasket.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.deleteBasket_ButtonClick);
            // layoutControlGroup1
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 12, 12, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1072, 295);
            this.layoutControlGroup1.TextVisible = false;
            // layoutControlItem1
            this.layoutControlItem1.Control = this.ChequeGridControl;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1048, 283);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // ChequeTabControl
            this.ChequeTabControl.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ChequeTabControl.AppearancePage.Header.Options.UseFont = true;
            this.ChequeTabControl.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPageHeaders;
            this.ChequeTabControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.ChequeTabControl.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            this.ChequeTabControl.HeaderButtons = DevExpress.XtraTab.TabButtons.Prev | DevExpress.XtraTab.TabButtons.Next | DevExpress.XtraTab.TabButtons.Close;
            this.ChequeTabControl.Location = new System.Drawing.Point(0, 0);
            this.ChequeTabControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ChequeTabControl.MultiLine = DevExpress.Utils.DefaultBoolean.False;
            this.ChequeTabControl.Name = "ChequeTabControl";
            this.ChequeTabControl.SelectedTabPage = this.Default;
            this.ChequeTabControl.Size = new System.Drawing.Size(1072, 35);
            this.ChequeTabControl.TabIndex = 4;
            this.ChequeTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.Default});
            this.ChequeTabControl.Visible = false;
            this.ChequeTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.ChequeTabControl_SelectedPageChanged);
            this.ChequeTabControl.CloseButtonClick += new System.EventHandler(this.ChequeTabControl_CloseButtonClick);
            // Default
            this.Default.Name = "Default";
            this.Default.Size = new System.Drawing.Size(1070, 0);
            this.Default.Text = "Чек № 000";
            // tabPane1
            this.tabPane1.AllowCollapse = DevExpress.Utils.DefaultBoolean.Default;
            this.tabPane1.Controls.Add(this.page_Rest);
            this.tabPane1.Controls.Add(this.page_expressPanel);
            this.tabPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane1.Location = new System.Drawing.Point(0, 0);
            this.tabPane1.Margin = new System.Windows.Forms.Padding(0);
            this.tabPane1.Name = "tabPane1";
            this.tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.page_Rest,
            this.page_expressPanel});
            this.tabPane1.RegularSize = new System.Drawing.Size(1072, 429);
            this.tabPane1.SelectedPage = this.page_Rest;
            this.tabPane1.Size = new System.Drawing.Size(1072, 429);
            this.tabPane1.TabIndex = 2;
            // page_Rest
            this.page_Rest.BackgroundPadding = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this.page_Rest.Caption = "Остаток";
            this.page_Rest.Controls.Add(this.BatchGridControl);
            this.page_Rest.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.page_Rest.Name = "page_Rest";
            this.page_Rest.Size = new System.Drawing.Size(1072, 393);
            // BatchGridControl
            this.BatchGridControl.ContextMenuStrip = this.contextMenuStrip1;
            this.BatchGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BatchGridControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BatchGridControl.Location = new System.Drawing.Point(0, 0);
            this.BatchGridControl.MainView = this.BatchGridView;
            this.BatchGridControl.Margin = new System.Windows.Forms.Padding(0);
            this.BatchGridControl.Name = "BatchGridControl";
            this.BatchGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.BatchGridControl.Size = new System.Drawing.Size(893, 328);
            this.BatchGridControl.TabIndex = 2;
            this.BatchGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.BatchGridView,
            this.gridView1});
            this.BatchGridControl.Click += new System.EventHandler(this.BatchGridControl_Click);
            this.BatchGridControl.DoubleClick += new System.EventHandler(this.BatchGridControl_DoubleClick);
            this.BatchGridControl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BatchGridControl_KeyDown);
            // contextMenuStrip1
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem_Return,
            this.menu_RemainsOnline,
            this.menu_ShowBuyPrice});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(268, 76);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // menuItem_Return
            this.menuItem_Return.Name = "menuItem_Return";
            this.menuItem_Return.Size = new System.Drawing.Size(267, 24);
            this.menuItem_Return.Text = "Возврат";
            // menu_RemainsOnline
            this.menu_RemainsOnline.Name = "menu_RemainsOnline";
            this.menu_RemainsOnline.Size = new System.Drawing.Size(267, 24);
            this.menu_RemainsOnline.Text = "Остаток товара в филиалах";
            this.menu_RemainsOnline.Click += new System.EventHandler(this.menu_RemainsOnline_Click);
            // menu_ShowBuyPrice
            this.menu_ShowBuyPrice.Name = "menu_ShowBuyPrice";
            this.menu_ShowBuyPrice.Size = new System.Drawing.Size(267, 24);
            this.menu_ShowBuyPrice.Text = "Показать покупную цену";
            this.menu_ShowBuyPrice.Click += new System.EventHandler(this.menu_ShowBuyPrice_Click);
            // BatchGridView
            this.BatchGridView.Appearance.FocusedRow.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.BatchGridView.Appearance.FocusedRow.Options.UseFont = true;
            this.BatchGridView.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.BatchGridView.Appearance.Row.Options.UseFont = true;
            this.BatchGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn_ProductGroup,
            this.col_Product,
            this.column_Quantity,
            this.column_MinBalance,
            this.gridColumn4,
            this.restcolumn_BuyPrice,
            this.col_SellPrice,
            this.col_SellPriceUZS,
            this.col_WholeSellPrice,
            this.col_WholeSellPriceUZS,
            this.gridColumn19,
            this.gridColumn18,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn_PLU,
            this.gridColumn7,
            this.gridColumn17,
            this.gridColumn_Supplier,
            this.gridColumn20,
            this.gridColumn22,
            this.gridColumn21,
            this.gridColumn11});
            this.BatchGridView.DetailHeight = 431;
            this.BatchGridView.FixedLineWidth = 3;
            gridFormatRule1.Column = this.column_Quantity;
            gridFormatRule1.ColumnApplyTo = this.column_Quantity;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleExpression1.Appearance.BorderColor = System.Drawing.Color.Red;
            formatConditionRuleExpression1.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression1.Appearance.Options.HighPriority = true;
            formatConditionRuleExpression1.Appearance.Options.UseBorderColor = true;
            formatConditionRuleExpression1.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression1.Expression = "[MinQnt] > [CurrentQuantity]";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            this.BatchGridView.FormatRules.Add(gridFormatRule1);
            this.BatchGridView.GridControl = this.BatchGridControl;
            this.BatchGridView.Name = "BatchGridView";
            this.BatchGridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.BatchGridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.BatchGridView.OptionsBehavior.AllowIncrementalSearch = true;
            this.BatchGridView.OptionsBehavior.AutoPopulateColumns = false;
            this.BatchGridView.OptionsBehavior.Editable = false;
            this.BatchGridView.OptionsBehavior.ReadOnly = true;
            this.BatchGridView.OptionsCustomization.AllowGroup = false;
            this.BatchGridView.OptionsDetail.ShowDetailTabs = false;
            this.BatchGridView.OptionsView.ColumnAutoWidth = false;
            this.BatchGridView.OptionsView.RowAutoHeight = true;
            this.BatchGridView.OptionsView.ShowAutoFilterRow = true;
            this.BatchGridView.OptionsView.ShowGroupedColumns = true;
            this.BatchGridView.OptionsView.ShowGroupPanel = false;
            this.BatchGridView.OptionsView.ShowIndicator = false;
            this.BatchGridView.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.BatchGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.col_Product, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.BatchGridView.SynchronizeClones = false;
            this.BatchGridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.BatchGridView_RowStyle);
            this.BatchGridView.MasterRowGetLevelDefaultView += new DevExpress.XtraGrid.Views.Grid.MasterRowGetLevelDefaultViewEventHandler(this.BatchGridView_MasterRowGetLevelDefaultView);
            this.BatchGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.BatchGridView_FocusedRowChanged);
            // gridColumn1
            this.gridColumn1.Caption = "Код";
            this.gridColumn1.FieldName = "ProductCode";
            this.gridColumn1.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn1.MinWidth = 47;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowFocus = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 47;
            // gridColumn_ProductGroup
            this.gridColumn_ProductGroup.Caption = "Группа";
            this.gridColumn_ProductGroup.FieldName = "ProductGroupName";
            this.gridColumn_ProductGroup.MinWidth = 23;
            this.gridColumn_ProductGroup.Name = "gridColumn_ProductGroup";
            this.gridColumn_ProductGroup.Visible = true;
            this.gridColumn_ProductGroup.VisibleIndex = 7;
            this.gridColumn_ProductGroup.Width = 155;
            // col_Product
            this.col_Product.Caption = "Наименования";
            this.col_Product.FieldName = "ProductName";
            this.col_Product.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.col_Product.MaxWidth = 525;
            this.col_Product.MinWidth = 292;
            this.col_Product.Name = "col_Product";
            this.col_Product.Visible = true;
            this.col_Product.VisibleIndex = 1;
            this.col_Product.Width = 292;
            // column_MinBalance
            this.column_MinBalance.Caption = "Неснижаемый остаток";
            this.column_MinBalance.FieldName = "MinQnt";
            this.column_MinBalance.MinWidth = 23;
            this.column_MinBalance.Name = "column_MinBalance";
            this.column_MinBalance.Width = 87;
            // gridColumn4
            this.gridColumn4.Caption = "Единица Изм ";
            this.gridColumn4.FieldName = "UnitName";
            this.gridColumn4.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridColumn4.MaxWidth = 292;
            this.gridColumn4.MinWidth = 87;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.AllowFocus = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 5;
            this.gridColumn4.Width = 87;
            // restcolumn_BuyPrice
            this.restcolumn_BuyPrice.Caption = "Покупная цена";
            this.restcolumn_BuyPrice.DisplayFormat.FormatString = "#,0.####";
            this.restcolumn_BuyPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.restcolumn_BuyPrice.FieldName = "BasePrice";
            this.restcolumn_BuyPrice.MinWidth = 23;
            this.restcolumn_BuyPrice.Name = "restcolumn_BuyPrice";
            this.restcolumn_BuyPrice.OptionsColumn.AllowEdit = false;
            this.restcolumn_BuyPrice.OptionsColumn.ReadOnly = true;
            this.restcolumn_BuyPrice.Visible = true;
            this.restcolumn_BuyPrice.VisibleIndex = 6;
            this.restcolumn_BuyPrice.Width = 115;
            // col_SellPrice
            this.col_SellPrice.Caption = "Цена";
            this.col_SellPrice.DisplayFormat.FormatString = "#,0.####";
            this.col_SellPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_SellPrice.FieldName = "SellPrice";
            this.col_SellPrice.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.col_SellPrice.MinWidth = 117;
            this.col_SellPrice.Name = "col_SellPrice";
            this.col_SellPrice.OptionsColumn.AllowEdit = false;
            this.col_SellPrice.OptionsColumn.AllowFocus = false;
            this.col_SellPrice.Visible = true;
            this.col_SellPrice.VisibleIndex = 2;
            this.col_SellPrice.Width = 117;
            // col_SellPriceUZS
            this.col_SellPriceUZS.Caption = "Цена, сум";
            this.col_SellPriceUZS.DisplayFormat.FormatString = "#,0.##";
            this.col_SellPriceUZS.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_SellPriceUZS.FieldName = "col_SellPriceUZS";
            this.col_SellPriceUZS.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.col_SellPriceUZS.MinWidth = 23;
            this.col_SellPriceUZS.Name = "col_SellPriceUZS";
            this.col_SellPriceUZS.OptionsColumn.AllowEdit = false;
            this.col_SellPriceUZS.OptionsColumn.ReadOnly = true;
            this.col_SellPriceUZS.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.col_SellPriceUZS.Width = 98;
            // col_WholeSellPrice
            this.col_WholeSellPrice.Caption = "Оптовая цена";
            this.col_WholeSellPrice.DisplayFormat.FormatString = "#,0.####";
            this.col_WholeSellPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_WholeSellPrice.FieldName = "WholeSellPrice";
            this.col_WholeSellPrice.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.col_WholeSellPrice.MinWidth = 117;
            this.col_WholeSellPrice.Name = "col_WholeSellPrice";
            this.col_WholeSellPrice.OptionsColumn.AllowEdit = false;
            this.col_WholeSellPrice.OptionsColumn.AllowFocus = false;
            this.col_WholeSellPrice.Visible = true;
            this.col_WholeSellPrice.VisibleIndex = 3;
            this.col_WholeSellPrice.Width = 117;
            // col_WholeSellPriceUZS
            this.col_WholeSellPriceUZS.Caption = "Оптовая цена, сум";
            this.col_WholeSellPriceUZS.DisplayFormat.FormatString = "#,0.##";
            this.col_WholeSellPriceUZS.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_WholeSellPriceUZS.FieldName = "col_WholeSellPriceUZS";
            this.col_WholeSellPriceUZS.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.col_WholeSellPriceUZS.MinWidth = 23;
            this.col_WholeSellPriceUZS.Name = "col_WholeSellPriceUZS";
            this.col_WholeSellPriceUZS.OptionsColumn.AllowEdit = false;
            this.col_WholeSellPriceUZS.OptionsColumn.ReadOnly = true;
            this.col_WholeSellPriceUZS.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.col_WholeSellPriceUZS.Width = 122;
            // gridColumn19
            this.gridColumn19.Caption = "Доп. поля 1";
            this.gridColumn19.FieldName = "SertificateSeries";
            this.gridColumn19.MinWidth = 23;
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 13;
            this.gridColumn19.Width = 89;
            // gridColumn18
            this.gridColumn18.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn18.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridColumn18.Caption = "Производитель";
            this.gridColumn18.FieldName = "FactoryName";
            this.gridColumn18.MaxWidth = 292;
            this.gridColumn18.MinWidth = 117;
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowEdit = false;
            this.gridColumn18.OptionsColumn.AllowFocus = false;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 14;
            this.gridColumn18.Width = 117;
            // gridColumn5
            this.gridColumn5.Caption = "Страна";
            this.gridColumn5.FieldName = "CountryName";
            this.gridColumn5.MaxWidth = 292;
            this.gridColumn5.MinWidth = 117;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.AllowFocus = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 15;
            this.gridColumn5.Width = 117;
            // gridColumn6
            this.gridColumn6.Caption = "Срок годности";
            this.gridColumn6.DisplayFormat.FormatString = "d";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn6.FieldName = "ExpireDate";
            this.gridColumn6.MaxWidth = 292;
            this.gridColumn6.MinWidth = 87;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.AllowFocus = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 8;
            this.gridColumn6.Width = 87;
            // gridColumn_PLU
            this.gridColumn_PLU.Caption = "PLU";
            this.gridColumn_PLU.FieldName = "PLU";
            this.gridColumn_PLU.MinWidth = 38;
            this.gridColumn_PLU.Name = "gridColumn_PLU";
            this.gridColumn_PLU.Visible = true;
            this.gridColumn_PLU.VisibleIndex = 9;
            this.gridColumn_PLU.Width = 55;
            // gridColumn7
            this.gridColumn7.Caption = "Дата поступление";
            this.gridColumn7.DisplayFormat.FormatString = "d";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn7.FieldName = "ActivationDate";
            this.gridColumn7.MaxWidth = 292;
            this.gridColumn7.MinWidth = 87;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsColumn.AllowFocus = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 16;
            this.gridColumn7.Width = 87;
            // gridColumn17
            this.gridColumn17.Caption = "Активный";
            this.gridColumn17.FieldName = "IsActive";
            this.gridColumn17.MinWidth = 23;
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowEdit = false;
            this.gridColumn17.OptionsColumn.AllowFocus = false;
            this.gridColumn17.Width = 87;
            // gridColumn_Supplier
            this.gridColumn_Supplier.Caption = "Поставщик";
            this.gridColumn_Supplier.FieldName = "SupplierName";
            this.gridColumn_Supplier.MaxWidth = 292;
            this.gridColumn_Supplier.MinWidth = 47;
            this.gridColumn_Supplier.Name = "gridColumn_Supplier";
            this.gridColumn_Supplier.OptionsColumn.AllowEdit = false;
            this.gridColumn_Supplier.OptionsColumn.AllowFocus = false;
            this.gridColumn_Supplier.Visible = true;
            this.gridColumn_Supplier.VisibleIndex = 17;
            this.gridColumn_Supplier.Width = 87;
            // gridColumn20
            this.gridColumn20.Caption = "Описание";
            this.gridColumn20.FieldName = "Notes";
            this.gridColumn20.MinWidth = 23;
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 12;
            this.gridColumn20.Width = 120;
            // gridColumn22
            this.gridColumn22.Caption = "Вес";
            this.gridColumn22.FieldName = "Weight";
            this.gridColumn22.MinWidth = 23;
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 10;
            this.gridColumn22.Width = 87;
            // gridColumn21
            this.gridColumn21.Caption = "Объем";
            this.gridColumn21.FieldName = "Volume";
            this.gridColumn21.MinWidth = 23;
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 11;
            this.gridColumn21.Width = 87;
            // gridColumn11
            this.gridColumn11.Caption = "Штрихкод";
            this.gridColumn11.FieldName = "Barcode";
            this.gridColumn11.MaxWidth = 155;
            this.gridColumn11.MinWidth = 23;
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 18;
            this.gridColumn11.Width = 87;
            // repositoryItemMemoEdit1
            this.repositoryItemMemoEdit1.AllowFocused = false;
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            this.repositoryItemMemoEdit1.ReadOnly = true;
            // gridView1
            this.gridView1.DetailHeight = 431;
            this.gridView1.FixedLineWidth = 3;
            this.gridView1.GridControl = this.BatchGridControl;
            this.gridView1.Name = "gridView1";
            // page_expressPanel
            this.page_expressPanel.BackgroundPadding = new System.Windows.Forms.Padding(10, 2, 10, 2);
            this.page_expressPanel.Caption = "Панель быстрого доступа";
            this.page_expressPanel.Controls.Add(this.expressPanel1);
            this.page_expressPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.page_expressPanel.Name = "page_expressPanel";
            this.page_expressPanel.Size = new System.Drawing.Size(938, 360);
            // expressPanel1
            this.expressPanel1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.expressPanel1.Appearance.Options.UseBackColor = true;
            this.expressPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.expressPanel1.Location = new System.Drawing.Point(0, 0);
            this.expressPanel1.Margin = new System.Windows.Forms.Padding(5);
            this.expressPanel1.Name = "expressPanel1";
            this.expressPanel1.Size = new System.Drawing.Size(782, 300);
            this.expressPanel1.TabIndex = 0;
            // panel_Rest
            this.panel_Rest.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_Rest.ContentImageAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.panel_Rest.Controls.Add(this.button_ATMLink);
            this.panel_Rest.Controls.Add(this.button_CashLink);
            this.panel_Rest.Controls.Add(this.button_Payment);
            this.panel_Rest.Controls.Add(this.numPad_Enter);
            this.panel_Rest.Controls.Add(this.numPad_Clear);
            this.panel_Rest.Controls.Add(this.numPad_Pieces);
            this.panel_Rest.Controls.Add(this.numPad_Units);
            this.panel_Rest.Controls.Add(this.numPad_1);
            this.panel_Rest.Controls.Add(this.numPad_2);
            this.panel_Rest.Controls.Add(this.numPad_3);
            this.panel_Rest.Controls.Add(this.numPad_4);
            this.panel_Rest.Controls.Add(this.numPad_0);
            this.panel_Rest.Controls.Add(this.numPad_Plus);
            this.panel_Rest.Controls.Add(this.numPad_Minus);
            this.panel_Rest.Controls.Add(this.numPad_Remove);
            this.panel_Rest.Controls.Add(this.numPad_9);
            this.panel_Rest.Controls.Add(this.numPad_8);
            this.panel_Rest.Controls.Add(this.numPad_5);
            this.panel_Rest.Controls.Add(this.numPad_6);
            this.panel_Rest.Controls.Add(this.numPad_7);
            this.panel_Rest.Controls.Add(this.picture_Image);
            this.panel_Rest.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_Rest.Location = new System.Drawing.Point(1072, 0);
            this.panel_Rest.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel_Rest.MaximumSize = new System.Drawing.Size(257, 0);
            this.panel_Rest.MinimumSize = new System.Drawing.Size(257, 0);
            this.panel_Rest.Name = "panel_Rest";
            this.panel_Rest.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.panel_Rest.Size = new System.Drawing.Size(257, 771);
            this.panel_Rest.TabIndex = 5;
            // button_ATMLink
            this.button_ATMLink.AllowFocus = false;
            this.button_ATMLink.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.button_ATMLink.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.button_ATMLink.Appearance.Options.UseFont = true;
            this.button_ATMLink.Appearance.Options.UseForeColor = true;
            this.button_ATMLink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_ATMLink.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_ATMLink.ImageOptions.Image")));
            this.button_ATMLink.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.button_ATMLink.Location = new System.Drawing.Point(5, 579);
            this.button_ATMLink.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_ATMLink.Name = "button_ATMLink";
            this.button_ATMLink.Size = new System.Drawing.Size(82, 86);
            this.button_ATMLink.TabIndex = 11;
            this.button_ATMLink.TabStop = false;
            this.button_ATMLink.ToolTip = "Оплата банковской картой";
            this.button_ATMLink.Click += new System.EventHandler(this.button_ATMLink_Click);
            // button_CashLink
            this.button_CashLink.AllowFocus = false;
            this.button_CashLink.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.button_CashLink.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.button_CashLink.Appearance.Options.UseFont = true;
            this.button_CashLink.Appearance.Options.UseForeColor = true;
            this.button_CashLink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_CashLink.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_CashLink.ImageOptions.Image")));
            this.button_CashLink.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.button_CashLink.Location = new System.Drawing.Point(5, 493);
            this.button_CashLink.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_CashLink.Name = "button_CashLink";
            this.button_CashLink.Size = new System.Drawing.Size(82, 86);
            this.button_CashLink.TabIndex = 12;
            this.button_CashLink.TabStop = false;
            this.button_CashLink.ToolTip = "Оплата наличными";
            this.button_CashLink.Click += new System.EventHandler(this.button_CashLink_Click);
            // button_Payment
            this.button_Payment.AllowFocus = false;
            this.button_Payment.Appearance.Font = new System.Drawing.Font("Tahoma", 25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button_Payment.Appearance.ForeColor = System.Drawing.Color.SeaGreen;
            this.button_Payment.Appearance.Options.UseFont = true;
            this.button_Payment.Appearance.Options.UseForeColor = true;
            this.button_Payment.AppearanceDisabled.ForeColor = System.Drawing.Color.LightGray;
            this.button_Payment.AppearanceDisabled.Options.UseForeColor = true;
            this.button_Payment.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_Payment.ImageOptions.Image")));
            this.button_Payment.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.button_Payment.Location = new System.Drawing.Point(85, 493);
            this.button_Payment.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button_Payment.Name = "button_Payment";
            this.button_Payment.Size = new System.Drawing.Size(162, 171);
            this.button_Payment.TabIndex = 10;
            this.button_Payment.TabStop = false;
            this.button_Payment.ToolTip = "Оплатить";
            this.button_Payment.Click += new System.EventHandler(this.button_Payment_Click);
            // numPad_Enter
            this.numPad_Enter.AllowFocus = false;
            this.numPad_Enter.Appearance.Font = new System.Drawing.Font("Tahoma", 30F, System.Drawing.FontStyle.Bold);
            this.numPad_Enter.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.numPad_Enter.Appearance.Options.UseFont = true;
            this.numPad_Enter.Appearance.Options.UseForeColor = true;
            this.numPad_Enter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numPad_Enter.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.numPad_Enter.Location = new System.Drawing.Point(5, 408);
            this.numPad_Enter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numPad_Enter.Name = "numPad_Enter";
            this.numPad_Enter.Size = new System.Drawing.Size(82, 86);
            this.numPad_Enter.TabIndex = 8;
            this.numPad_Enter.TabStop = false;
            this.numPad_Enter.Text = "↵";
            this.numPad_Enter.Click += new System.EventHandler(this.numPad_Enter_Click);
            // numPad_Clear
            this.numPad_Clear.AllowFocus = false;
            this.numPad_Clear.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.numPad_Clear.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.numPad_Clear.Appearance.Options.UseFont = true;
            this.numPad_Clear.Appearance.Options.UseForeColor = true;
            this.numPad_Clear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numPad_Clear.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("numPad_Clear.ImageOptions.Image")));
            this.numPad_Clear.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.numPad_Clear.Location = new System.Drawing.Point(166, 408);
            this.numPad_Clear.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numPad_Clear.Name = "numPad_Clear";
            this.numPad_Clear.Size = new System.Drawing.Size(82, 86);
            this.numPad_Clear.TabIndex = 7;
            this.numPad_Clear.TabStop = false;
            this.numPad_Clear.ToolTip = "Очистить";
            this.numPad_Clear.Click += new System.EventHandler(this.numPad_Clear_Click);
            // numPad_Pieces
            this.numPad_Pieces.AllowFocus = false;
            this.numPad_Pieces.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.numPad_Pieces.Appearance.ForeColor = System.Drawing.Color.Silver;
            this.numPad_Pieces.Appearance.Options.UseFont = true;
            this.numPad_Pieces.Appearance.Options.UseForeColor = true;
            this.numPad_Pieces.AppearancePressed.ForeColor = System.Drawing.Color.Green;
            this.numPad_Pieces.AppearancePressed.Options.UseForeColor = true;
            this.numPad_Pieces.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numPad_Pieces.Location = new System.Drawing.Point(126, 6);
            this.numPad_Pieces.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numPad_Pieces.Name = "numPad_Pieces";
            this.numPad_Pieces.Size = new System.Drawing.Size(121, 61);
            this.numPad_Pieces.TabIndex = 6;
            this.numPad_Pieces.TabStop = false;
            this.numPad_Pieces.Text = "/";
            this.numPad_Pieces.ToolTip = "Делемая часть";
            this.numPad_Pieces.CheckedChanged += new System.EventHandler(this.numPad_Pieces_CheckedChanged);
            // numPad_Units
            this.numPad_Units.AllowFocus = false;
            this.numPad_Units.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.numPad_Units.Appearance.ForeColor = System.Drawing.Color.Silver;
            this.numPad_Units.Appearance.Options.UseFont = true;
            this.numPad_Units.Appearance.Options.UseForeColor = true;
            this.numPad_Units.AppearancePressed.ForeColor = System.Drawing.Color.Green;
            this.numPad_Units.AppearancePressed.Options.UseForeColor = true;
            this.numPad_Units.Checked = true;
            this.numPad_Units.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numPad_Units.Location = new System.Drawing.Point(5, 6);
            this.numPad_Units.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numPad_Units.Name = "numPad_Units";
            this.numPad_Units.Size = new System.Drawing.Size(122, 61);
            this.numPad_Units.TabIndex = 5;
            this.numPad_Units.TabStop = false;
            this.numPad_Units.Text = ".";
            this.numPad_Units.ToolTip = "Неделимая часть";
            this.numPad_Units.CheckedChanged += new System.EventHandler(this.numPad_Units_CheckedChanged);
            // numPad_1
            this.numPad_1.AllowFocus = false;
            this.numPad_1.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.numPad_1.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.numPad_1.Appearance.Options.UseFont = true;
            this.numPad_1.Appearance.Options.UseForeColor = true;
            this.numPad_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numPad_1.Location = new System.Drawing.Point(5, 324);
            this.numPad_1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numPad_1.Name = "numPad_1";
            this.numPad_1.Size = new System.Drawing.Size(82, 86);
            this.numPad_1.TabIndex = 4;
            this.numPad_1.TabStop = false;
            this.numPad_1.Text = "1";
            this.numPad_1.Click += new System.EventHandler(this.numPad_1_Click);
            // numPad_2
            this.numPad_2.AllowFocus = false;
            this.numPad_2.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.numPad_2.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.numPad_2.Appearance.Options.UseFont = true;
            this.numPad_2.Appearance.Options.UseForeColor = true;
            this.numPad_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numPad_2.Location = new System.Drawing.Point(85, 324);
            this.numPad_2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numPad_2.Name = "numPad_2";
            this.numPad_2.Size = new System.Drawing.Size(82, 86);
            this.numPad_2.TabIndex = 4;
            this.numPad_2.TabStop = false;
            this.numPad_2.Text = "2";
            this.numPad_2.Click += new System.EventHandler(this.numPad_2_Click);
            // numPad_3
            this.numPad_3.AllowFocus = false;
            this.numPad_3.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.numPad_3.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.numPad_3.Appearance.Options.UseFont = true;
            this.numPad_3.Appearance.Options.UseForeColor = true;
            this.numPad_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numPad_3.Location = new System.Drawing.Point(166, 324);
            this.numPad_3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numPad_3.Name = "numPad_3";
            this.numPad_3.Size = new System.Drawing.Size(82, 86);
            this.numPad_3.TabIndex = 4;
            this.numPad_3.TabStop = false;
            this.numPad_3.Text = "3";
            this.numPad_3.Click += new System.EventHandler(this.numPad_3_Click);
            // numPad_4
            this.numPad_4.AllowFocus = false;
            this.numPad_4.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.numPad_4.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.numPad_4.Appearance.Options.UseFont = true;
            this.numPad_4.Appearance.Options.UseForeColor = true;
            this.numPad_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numPad_4.Location = new System.Drawing.Point(5, 239);
            this.numPad_4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numPad_4.Name = "numPad_4";
            this.numPad_4.Size = new System.Drawing.Size(82, 86);
            this.numPad_4.TabIndex = 4;
            this.numPad_4.TabStop = false;
            this.numPad_4.Text = "4";
            this.numPad_4.Click += new System.EventHandler(this.numPad_4_Click);
            // numPad_0
            this.numPad_0.AllowFocus = false;
            this.numPad_0.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.numPad_0.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.numPad_0.Appearance.Options.UseFont = true;
            this.numPad_0.Appearance.Options.UseForeColor = true;
            this.numPad_0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numPad_0.Location = new System.Drawing.Point(85, 408);
            this.numPad_0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numPad_0.Name = "numPad_0";
            this.numPad_0.Size = new System.Drawing.Size(82, 86);
            this.numPad_0.TabIndex = 4;
            this.numPad_0.TabStop = false;
            this.numPad_0.Text = "0";
            this.numPad_0.Click += new System.EventHandler(this.numPad_0_Click);
            // numPad_Plus
            this.numPad_Plus.AllowFocus = false;
            this.numPad_Plus.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.numPad_Plus.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.numPad_Plus.Appearance.Options.UseFont = true;
            this.numPad_Plus.Appearance.Options.UseForeColor = true;
            this.numPad_Plus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numPad_Plus.Location = new System.Drawing.Point(5, 69);
            this.numPad_Plus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numPad_Plus.Name = "numPad_Plus";
            this.numPad_Plus.Size = new System.Drawing.Size(82, 86);
            this.numPad_Plus.TabIndex = 4;
            this.numPad_Plus.TabStop = false;
            this.numPad_Plus.Text = "+";
            this.numPad_Plus.Click += new System.EventHandler(this.numPad_Plus_Click);
            // numPad_Minus
            this.numPad_Minus.AllowFocus = false;
            this.numPad_Minus.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.numPad_Minus.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.numPad_Minus.Appearance.Options.UseFont = true;
            this.numPad_Minus.Appearance.Options.UseForeColor = true;
            this.numPad_Minus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numPad_Minus.Location = new System.Drawing.Point(85, 69);
            this.numPad_Minus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numPad_Minus.Name = "numPad_Minus";
            this.numPad_Minus.Size = new System.Drawing.Size(82, 86);
            this.numPad_Minus.TabIndex = 4;
            this.numPad_Minus.TabStop = false;
            this.numPad_Minus.Text = "-";
            this.numPad_Minus.Click += new System.EventHandler(this.numPad_Minus_Click);
            // numPad_Remove
            this.numPad_Remove.AllowFocus = false;
            this.numPad_Remove.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.numPad_Remove.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.numPad_Remove.Appearance.Options.UseFont = true;
            this.numPad_Remove.Appearance.Options.UseForeColor = true;
            this.numPad_Remove.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numPad_Remove.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("numPad_Remove.ImageOptions.Image")));
            this.numPad_Remove.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.numPad_Remove.Location = new System.Drawing.Point(166, 69);
            this.numPad_Remove.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numPad_Remove.Name = "numPad_Remove";
            this.numPad_Remove.Size = new System.Drawing.Size(82, 86);
            this.numPad_Remove.TabIndex = 4;
            this.numPad_Remove.TabStop = false;
            this.numPad_Remove.ToolTip = "Удалить позицию";
            this.numPad_Remove.Click += new System.EventHandler(this.numPad_Remove_Click);
            // numPad_9
            this.numPad_9.AllowFocus = false;
            this.numPad_9.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.numPad_9.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.numPad_9.Appearance.Options.UseFont = true;
            this.numPad_9.Appearance.Options.UseForeColor = true;
            this.numPad_9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numPad_9.Location = new System.Drawing.Point(166, 154);
            this.numPad_9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numPad_9.Name = "numPad_9";
            this.numPad_9.Size = new System.Drawing.Size(82, 86);
            this.numPad_9.TabIndex = 4;
            this.numPad_9.TabStop = false;
            this.numPad_9.Text = "9";
            this.numPad_9.Click += new System.EventHandler(this.numPad_9_Click);
            // numPad_8
            this.numPad_8.AllowFocus = false;
            this.numPad_8.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.numPad_8.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.numPad_8.Appearance.Options.UseFont = true;
            this.numPad_8.Appearance.Options.UseForeColor = true;
            this.numPad_8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numPad_8.Location = new System.Drawing.Point(85, 154);
            this.numPad_8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numPad_8.Name = "numPad_8";
            this.numPad_8.Size = new System.Drawing.Size(82, 86);
            this.numPad_8.TabIndex = 4;
            this.numPad_8.TabStop = false;
            this.numPad_8.Text = "8";
            this.numPad_8.Click += new System.EventHandler(this.numPad_8_Click);
            // numPad_5
            this.numPad_5.AllowFocus = false;
            this.numPad_5.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.numPad_5.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.numPad_5.Appearance.Options.UseFont = true;
            this.numPad_5.Appearance.Options.UseForeColor = true;
            this.numPad_5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numPad_5.Location = new System.Drawing.Point(85, 239);
            this.numPad_5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numPad_5.Name = "numPad_5";
            this.numPad_5.Size = new System.Drawing.Size(82, 86);
            this.numPad_5.TabIndex = 4;
            this.numPad_5.TabStop = false;
            this.numPad_5.Text = "5";
            this.numPad_5.Click += new System.EventHandler(this.numPad_5_Click);
            // numPad_6
            this.numPad_6.AllowFocus = false;
            this.numPad_6.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.numPad_6.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.numPad_6.Appearance.Options.UseFont = true;
            this.numPad_6.Appearance.Options.UseForeColor = true;
            this.numPad_6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numPad_6.Location = new System.Drawing.Point(166, 239);
            this.numPad_6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numPad_6.Name = "numPad_6";
            this.numPad_6.Size = new System.Drawing.Size(82, 86);
            this.numPad_6.TabIndex = 4;
            this.numPad_6.TabStop = false;
            this.numPad_6.Text = "6";
            this.numPad_6.Click += new System.EventHandler(this.numPad_6_Click);
            // numPad_7
            this.numPad_7.AllowFocus = false;
            this.numPad_7.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.numPad_7.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.numPad_7.Appearance.Options.UseFont = true;
            this.numPad_7.Appearance.Options.UseForeColor = true;
            this.numPad_7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numPad_7.Location = new System.Drawing.Point(5, 154);
            this.numPad_7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numPad_7.Name = "numPad_7";
            this.numPad_7.Size = new System.Drawing.Size(82, 86);
            this.numPad_7.TabIndex = 4;
            this.numPad_7.TabStop = false;
            this.numPad_7.Text = "7";
            this.numPad_7.Click += new System.EventHandler(this.numPad_7_Click);
            // picture_Image
            this.picture_Image.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.picture_Image.EditValue = ((object)(resources.GetObject("picture_Image.EditValue")));
            this.picture_Image.Location = new System.Drawing.Point(6, 619);
            this.picture_Image.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picture_Image.MenuManager = this.ribbon;
            this.picture_Image.Name = "picture_Image";
            this.picture_Image.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picture_Image.Properties.Appearance.Options.UseBackColor = true;
            this.picture_Image.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picture_Image.Properties.PictureAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.picture_Image.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Disabled;
            this.picture_Image.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picture_Image.Size = new System.Drawing.Size(251, 152);
            this.picture_Image.TabIndex = 9;
            this.picture_Image.Click += new System.EventHandler(this.picture_Image_Click);
            // defaultLookAndFeel1
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "The Bezier";
            // ribbonPageGroup4
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Стиль";
            // ribbonPage3
            this.ribbonPage3.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup4});
            this.ribbonPage3.Name = "ribbonPage3";
            this.ribbonPage3.Text = "Вид";
            // timer1
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // barStaticItem7
            this.barStaticItem7.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem7.Caption = "00:00";
            this.barStaticItem7.Id = 72;
            this.barStaticItem7.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.barStaticItem7.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem7.Name = "barStaticItem7";
            // timer2
            this.timer2.Enabled = true;
            this.timer2.Interval = 1000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // barButtonItem3
            this.barButtonItem3.Caption = "Оплатить Наличними";
            this.barButtonItem3.Id = 74;
            this.barButtonItem3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem3.ImageOptions.Image")));
            this.barButtonItem3.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem3.ImageOptions.LargeImage")));
            this.barButtonItem3.Name = "barButtonItem3";
            // CashierForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1329, 977);
            this.Controls.Add(this.clientPanel);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "CashierForm";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Kassa 1 - TelneVik";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CashierForm_FormClosing);
            this.Load += new System.EventHandler(this.CashierForm_Load);
            this.Shown += new System.EventHandler(this.CashierForm_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CashierForm_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CashierForm_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemFontEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHypertextLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).EndInit();
            this.clientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChequeGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrentQuantityItemCalcEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deleteBasket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeTabControl)).EndInit();
            this.ChequeTabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPane1)).EndInit();
            this.tabPane1.ResumeLayout(false);
            this.page_Rest.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BatchGridControl)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BatchGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.page_expressPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel_Rest)).EndInit();
            this.panel_Rest.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picture_Image.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
	}
}
