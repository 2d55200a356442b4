 using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraBars;
using System.Collections.Generic;
using TelneVik.Data;


namespace TelneVik.Document
{
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Form Code
        /// <summary>
        /// Builds the ribbon, status bar and client panel; check buttons sharing a GroupIndex are
        /// mutually exclusive.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup2 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup3 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            ribbonGalleryBarItem1 = new DevExpress.XtraBars.RibbonGalleryBarItem();
            btnNew = new DevExpress.XtraBars.BarButtonItem();
            btnEdit = new DevExpress.XtraBars.BarButtonItem();
            btnDelete = new DevExpress.XtraBars.BarButtonItem();
            btnSuppliers = new DevExpress.XtraBars.BarButtonItem();
            btnCountries = new DevExpress.XtraBars.BarButtonItem();
            btnFactories = new DevExpress.XtraBars.BarButtonItem();
            btnProductGroups = new DevExpress.XtraBars.BarButtonItem();
            btnProducts = new DevExpress.XtraBars.BarButtonItem();
            btnUnits = new DevExpress.XtraBars.BarButtonItem();
            btnCashierReportCheques = new DevExpress.XtraBars.BarButtonItem();
            btnCashierReportOperations = new DevExpress.XtraBars.BarButtonItem();
            btnCashierReportCashierBook = new DevExpress.XtraBars.BarButtonItem();
            btnCashierReportProductHistory = new DevExpress.XtraBars.BarButtonItem();
            barStaticItemUserLabel = new DevExpress.XtraBars.BarStaticItem();
            barStaticItemUserName = new DevExpress.XtraBars.BarStaticItem();
            btnBatchReportRemains = new DevExpress.XtraBars.BarButtonItem();
            btnBatchReportTurnoverBalance = new DevExpress.XtraBars.BarButtonItem();
            barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            SystemSettingsButton = new DevExpress.XtraBars.BarButtonItem();
            btnBatchReportRevenue = new DevExpress.XtraBars.BarButtonItem();
            btnReminderNotEnough = new DevExpress.XtraBars.BarButtonItem();
            eFontName = new DevExpress.XtraBars.BarEditItem();
            repositoryItemFontEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemFontEdit();
            eFontSize = new DevExpress.XtraBars.BarEditItem();
            repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            barStaticItemSupport = new DevExpress.XtraBars.BarStaticItem();
            cleanDBbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            bnPurchaseManagement = new DevExpress.XtraBars.BarButtonItem();
            barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            barStaticItemVersion = new DevExpress.XtraBars.BarStaticItem();
            barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            barStaticItemLicensedTo = new DevExpress.XtraBars.BarStaticItem();
            barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            barStaticItem4 = new DevExpress.XtraBars.BarStaticItem();
            barStaticItem5 = new DevExpress.XtraBars.BarStaticItem();
            barStaticItem6 = new DevExpress.XtraBars.BarStaticItem();
            barStaticItemLicensedUntill = new DevExpress.XtraBars.BarStaticItem();
            btnCashierReportReturns = new DevExpress.XtraBars.BarButtonItem();
            barButton_Export = new DevExpress.XtraBars.BarButtonItem();
            barButton_ScaleSettings = new DevExpress.XtraBars.BarButtonItem();
            button_Currency = new DevExpress.XtraBars.BarButtonItem();
            button_Print = new DevExpress.XtraBars.BarButtonItem();
            btnReportProfit = new DevExpress.XtraBars.BarButtonItem();
            button_OperationLog = new DevExpress.XtraBars.BarButtonItem();
            button_OrdersLog = new DevExpress.XtraBars.BarButtonItem();
            barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            button_InstallmentPlan = new DevExpress.XtraBars.BarButtonItem();
            button_SalesByCustomers = new DevExpress.XtraBars.BarButtonItem();
            button_ReportSettlements = new DevExpress.XtraBars.BarButtonItem();
            button_Payments = new DevExpress.XtraBars.BarButtonItem();
            button_SyncLog = new DevExpress.XtraBars.BarButtonItem();
            button_ExportRest = new DevExpress.XtraBars.BarButtonItem();
            button_ABC = new DevExpress.XtraBars.BarButtonItem();
            button_XYZ = new DevExpress.XtraBars.BarButtonItem();
            label_Database = new DevExpress.XtraBars.BarStaticItem();
            button_Barcodes = new DevExpress.XtraBars.BarButtonItem();
            button_Didox = new DevExpress.XtraBars.BarButtonItem();
            button_Sync = new DevExpress.XtraBars.BarButtonItem();
            button_ReportFreeRecipes = new DevExpress.XtraBars.BarButtonItem();
            barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            button_SalesBySellers = new DevExpress.XtraBars.BarButtonItem();
            barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            button_CheckMXIK = new DevExpress.XtraBars.BarButtonItem();
            button_Migrate = new DevExpress.XtraBars.BarButtonItem();
            button_Notify = new DevExpress.XtraBars.BarSubItem();
            button_BroadcastDebt = new DevExpress.XtraBars.BarButtonItem();
            button_BroadcastBonus = new DevExpress.XtraBars.BarButtonItem();
            button_BroadcastCustomMessage = new DevExpress.XtraBars.BarButtonItem();
            page_Analytics = new DevExpress.XtraBars.BarSubItem();
            button_StockAnalytics = new DevExpress.XtraBars.BarButtonItem();
            page_Reports = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            RibbonPageReports = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroupCashierReport = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroupStoreReport = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup21 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup15 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPage_Installment = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            RibbonPageCategoryAdmining = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            RibbonPageUsers = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup11 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageCategory1 = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            ribbonPageViewSettings = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup14 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroupSystemSetting = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPage_ScaleSettings = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            page_Indicators = new DevExpress.XtraBars.Ribbon.RibbonPage();
            RibbonPageInCome = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            RibbonPageReturnToSupplier = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup12 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            page_Move = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            RibbonPageRevaluation = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageWriteOff = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageCustomers = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup10 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPagePayments = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup18 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageInventory = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup13 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            RibbonPageReferences = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            clientPanel = new DevExpress.XtraEditors.PanelControl();
            defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(components);
            productLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            repositoryItemLookUpEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            timer1 = new System.Windows.Forms.Timer(components);
            barMdiChildrenListItem1 = new DevExpress.XtraBars.BarMdiChildrenListItem();
            timer_TIMEOUT = new System.Windows.Forms.Timer(components);
            barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.button_FixMixUp = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemFontEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(clientPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(productLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemLookUpEdit3)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.AllowMinimizeRibbon = false;
            this.ribbon.ApplicationButtonText = null;
            this.ribbon.ApplicationCaption = "TelneVik";
            this.ribbon.ApplicationDocumentCaption = "Склад";
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbonGalleryBarItem1,
            this.btnNew,
            this.btnEdit,
            this.btnDelete,
            this.btnSuppliers,
            this.btnCountries,
            this.btnFactories,
            this.btnProductGroups,
            this.btnProducts,
            this.btnUnits,
            this.btnCashierReportCheques,
            this.btnCashierReportOperations,
            this.btnCashierReportCashierBook,
            this.btnCashierReportProductHistory,
            this.barStaticItemUserLabel,
            this.barStaticItemUserName,
            this.btnBatchReportRemains,
            this.btnBatchReportTurnoverBalance,
            this.barStaticItem1,
            this.btnRefresh,
            this.SystemSettingsButton,
            this.btnBatchReportRevenue,
            this.btnReminderNotEnough,
            this.eFontName,
            this.eFontSize,
            this.barStaticItemSupport,
            this.cleanDBbarButtonItem,
            this.bnPurchaseManagement,
            this.barStaticItem3,
            this.barStaticItemVersion,
            this.barButtonItem1,
            this.barStaticItemLicensedTo,
            this.barStaticItem2,
            this.barStaticItem4,
            this.barStaticItem5,
            this.barStaticItem6,
            this.barStaticItemLicensedUntill,
            this.btnCashierReportReturns,
            this.barButton_Export,
            this.barButton_ScaleSettings,
            this.button_Currency,
            this.button_Print,
            this.btnReportProfit,
            this.button_OperationLog,
            this.button_OrdersLog,
            this.barButtonItem3,
            this.button_InstallmentPlan,
            this.button_SalesByCustomers,
            this.button_ReportSettlements,
            this.button_Payments,
            this.button_SyncLog,
            this.button_ExportRest,
            this.button_ABC,
            this.button_XYZ,
            this.label_Database,
            this.button_Barcodes,
            this.button_Didox,
            this.button_Sync,
            this.button_ReportFreeRecipes,
            this.barSubItem1,
            this.barSubItem2,
            this.button_SalesBySellers,
            this.barSubItem3,
            this.button_CheckMXIK,
            this.button_Notify,
            this.button_BroadcastDebt,
            this.button_BroadcastBonus,
            this.button_BroadcastCustomMessage,
            this.button_Migrate,
            this.page_Analytics,
            this.button_StockAnalytics,
            this.button_FixMixUp});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(4);
            this.ribbon.MaxItemId = 141;
            this.ribbon.Name = "ribbon";
            this.ribbon.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
            this.page_Reports,
            this.RibbonPageCategoryAdmining,
            this.ribbonPageCategory1});
            this.ribbon.PageCategoryAlignment = DevExpress.XtraBars.Ribbon.RibbonPageCategoryAlignment.Right;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.page_Indicators,
            this.RibbonPageInCome,
            this.RibbonPageReturnToSupplier,
            this.page_Move,
            this.RibbonPageRevaluation,
            this.ribbonPageWriteOff,
            this.ribbonPageCustomers,
            this.ribbonPagePayments,
            this.ribbonPageInventory,
            this.RibbonPageReferences});
            this.ribbon.QuickToolbarItemLinks.Add(this.btnNew);
            this.ribbon.QuickToolbarItemLinks.Add(this.btnEdit);
            this.ribbon.QuickToolbarItemLinks.Add(this.btnDelete);
            this.ribbon.QuickToolbarItemLinks.Add(this.btnRefresh);
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemFontEdit1,
            this.repositoryItemSpinEdit1});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(1708, 132);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            this.ribbon.ShowCustomizationMenu += new DevExpress.XtraBars.Ribbon.RibbonCustomizationMenuEventHandler(this.ribbon_ShowCustomizationMenu);
            this.ribbon.SelectedPageChanged += new System.EventHandler(this.ribbon_SelectedPageChanged);
            // 
            // ribbonGalleryBarItem1
            // 
            this.ribbonGalleryBarItem1.Caption = "Стиль";
            this.ribbonGalleryBarItem1.Gallery.AllowHoverImages = true;
            this.ribbonGalleryBarItem1.Gallery.Appearance.ItemDescriptionAppearance.Normal.Options.UseFont = true;
            this.ribbonGalleryBarItem1.Gallery.Appearance.ItemDescriptionAppearance.Normal.Options.UseTextOptions = true;
            this.ribbonGalleryBarItem1.Gallery.ColumnCount = 3;
            this.ribbonGalleryBarItem1.Gallery.FixedHoverImageSize = false;
            galleryItemGroup1.Caption = "Основные стили";
            galleryItemGroup2.Caption = "Стили Office";
            galleryItemGroup3.Caption = "Group1";
            this.ribbonGalleryBarItem1.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1,
            galleryItemGroup2,
            galleryItemGroup3});
            this.ribbonGalleryBarItem1.Gallery.ImageSize = new System.Drawing.Size(32, 17);
            this.ribbonGalleryBarItem1.Gallery.ItemImageLocation = DevExpress.Utils.Locations.Top;
            this.ribbonGalleryBarItem1.Gallery.RowCount = 4;
            this.ribbonGalleryBarItem1.Gallery.InitDropDownGallery += new DevExpress.XtraBars.Ribbon.InplaceGalleryEventHandler(this.ribbonGalleryBarItem1_Gallery_InitDropDownGallery);
            this.ribbonGalleryBarItem1.Gallery.ItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.ribbonGalleryBarItem1_Gallery_ItemClick);
            this.ribbonGalleryBarItem1.Id = 12;
            this.ribbonGalleryBarItem1.Name = "ribbonGalleryBarItem1";
            // 
            // btnNew
            // 
            this.btnNew.Caption = "Создать";
            this.btnNew.Id = 30;
            this.btnNew.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnNew.ImageOptions.Image")));
            this.btnNew.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnNew.ImageOptions.LargeImage")));
            this.btnNew.ItemAppearance.Disabled.Options.UseTextOptions = true;
            this.btnNew.ItemAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnNew.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnNew.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnNew.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F1);
            this.btnNew.Name = "btnNew";
            this.btnNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNew_ItemClick);
            // 
            // btnEdit
            // 
            this.btnEdit.Caption = "Изменить";
            this.btnEdit.Id = 31;
            this.btnEdit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.ImageOptions.Image")));
            this.btnEdit.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnEdit.ImageOptions.LargeImage")));
            this.btnEdit.ItemAppearance.Disabled.Options.UseTextOptions = true;
            this.btnEdit.ItemAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnEdit.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnEdit.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnEdit.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F4);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEdit_ItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "Удалить";
            this.btnDelete.Id = 32;
            this.btnDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.ImageOptions.Image")));
            this.btnDelete.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnDelete.ImageOptions.LargeImage")));
            this.btnDelete.ItemAppearance.Disabled.Options.UseTextOptions = true;
            this.btnDelete.ItemAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnDelete.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnDelete.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnDelete.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F9);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // btnSuppliers
            // 
            this.btnSuppliers.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnSuppliers.Caption = "Контрагенты";
            this.btnSuppliers.Down = true;
            this.btnSuppliers.GroupIndex = 2;
            this.btnSuppliers.Id = 38;
            this.btnSuppliers.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSuppliers.ImageOptions.Image")));
            this.btnSuppliers.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSuppliers.ImageOptions.LargeImage")));
            this.btnSuppliers.ItemAppearance.Disabled.Options.UseTextOptions = true;
            this.btnSuppliers.ItemAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSuppliers.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnSuppliers.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSuppliers.LargeWidth = 100;
            this.btnSuppliers.Name = "btnSuppliers";
            superToolTip1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem1.Text = "Контрагенты";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Таблица для <b><u>наименований контрагентов</u>";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btnSuppliers.SuperTip = superToolTip1;
            this.btnSuppliers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ReferencesButton_ItemClick);
            // 
            // btnCountries
            // 
            this.btnCountries.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnCountries.Caption = "Страны";
            this.btnCountries.GroupIndex = 2;
            this.btnCountries.Id = 39;
            this.btnCountries.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCountries.ImageOptions.Image")));
            this.btnCountries.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnCountries.ImageOptions.LargeImage")));
            this.btnCountries.ItemAppearance.Disabled.Options.UseTextOptions = true;
            this.btnCountries.ItemAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCountries.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnCountries.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCountries.LargeWidth = 100;
            this.btnCountries.Name = "btnCountries";
            superToolTip2.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem2.Text = "Страны";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Таблица для <b><u>наименований стран";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.btnCountries.SuperTip = superToolTip2;
            this.btnCountries.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ReferencesButton_ItemClick);
            // 
            // btnFactories
            // 
            this.btnFactories.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFactories.Caption = "Производители";
            this.btnFactories.GroupIndex = 2;
            this.btnFactories.Id = 40;
            this.btnFactories.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFactories.ImageOptions.Image")));
            this.btnFactories.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnFactories.ImageOptions.LargeImage")));
            this.btnFactories.ItemAppearance.Disabled.Options.UseTextOptions = true;
            this.btnFactories.ItemAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnFactories.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnFactories.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnFactories.LargeWidth = 100;
            this.btnFactories.Name = "btnFactories";
            superToolTip3.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem3.Text = "Производители";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Таблица для <b><u>наименований производителей";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.btnFactories.SuperTip = superToolTip3;
            this.btnFactories.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ReferencesButton_ItemClick);
            // 
            // btnProductGroups
            // 
            this.btnProductGroups.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnProductGroups.Caption = "Группы товаров";
            this.btnProductGroups.GroupIndex = 2;
            this.btnProductGroups.Id = 41;
            this.btnProductGroups.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnProductGroups.ImageOptions.Image")));
            this.btnProductGroups.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnProductGroups.ImageOptions.LargeImage")));
            this.btnProductGroups.ItemAppearance.Disabled.Options.UseTextOptions = true;
            this.btnProductGroups.ItemAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnProductGroups.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnProductGroups.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnProductGroups.LargeWidth = 100;
            this.btnProductGroups.Name = "btnProductGroups";
            superToolTip4.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem4.Text = "Группы товаров";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Таблица для <b><u>наименований групп товаров";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.btnProductGroups.SuperTip = superToolTip4;
            this.btnProductGroups.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ReferencesButton_ItemClick);
            // 
            // btnProducts
            // 
            this.btnProducts.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnProducts.Caption = "Товары";
            this.btnProducts.GroupIndex = 2;
            this.btnProducts.Id = 42;
            this.btnProducts.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnProducts.ImageOptions.Image")));
            this.btnProducts.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnProducts.ImageOptions.LargeImage")));
            this.btnProducts.ItemAppearance.Disabled.Options.UseTextOptions = true;
            this.btnProducts.ItemAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnProducts.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnProducts.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnProducts.LargeWidth = 100;
            this.btnProducts.Name = "btnProducts";
            superToolTip5.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem5.Text = "Товары";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Таблица для <b><u>наименований товаров";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.btnProducts.SuperTip = superToolTip5;
            this.btnProducts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ReferencesButton_ItemClick);
            // 
            // btnUnits
            // 
            this.btnUnits.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnUnits.Caption = "Ед. измерения";
            this.btnUnits.GroupIndex = 2;
            this.btnUnits.Id = 43;
            this.btnUnits.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnUnits.ImageOptions.Image")));
            this.btnUnits.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnUnits.ImageOptions.LargeImage")));
            this.btnUnits.ItemAppearance.Disabled.Options.UseTextOptions = true;
            this.btnUnits.ItemAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnUnits.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnUnits.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnUnits.LargeWidth = 100;
            this.btnUnits.Name = "btnUnits";
            superToolTip6.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem6.Text = "Единица измерения";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Таблица для наименований <b><u>единиц измерений";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.btnUnits.SuperTip = superToolTip6;
            this.btnUnits.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ReferencesButton_ItemClick);
            // 
            // btnCashierReportCheques
            // 
            this.btnCashierReportCheques.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnCashierReportCheques.Caption = "Чеки";
            this.btnCashierReportCheques.Down = true;
            this.btnCashierReportCheques.GroupIndex = 1;
            this.btnCashierReportCheques.Id = 48;
            this.btnCashierReportCheques.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCashierReportCheques.ImageOptions.Image")));
            this.btnCashierReportCheques.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnCashierReportCheques.ImageOptions.LargeImage")));
            this.btnCashierReportCheques.ItemAppearance.Disabled.Options.UseTextOptions = true;
            this.btnCashierReportCheques.ItemAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCashierReportCheques.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnCashierReportCheques.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCashierReportCheques.LargeWidth = 75;
            this.btnCashierReportCheques.Name = "btnCashierReportCheques";
            this.btnCashierReportCheques.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ReportsButton_ItemClick);
            // 
            // btnCashierReportOperations
            // 
            this.btnCashierReportOperations.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnCashierReportOperations.Caption = "Инкасация";
            this.btnCashierReportOperations.GroupIndex = 1;
            this.btnCashierReportOperations.Id = 49;
            this.btnCashierReportOperations.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCashierReportOperations.ImageOptions.Image")));
            this.btnCashierReportOperations.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnCashierReportOperations.ImageOptions.LargeImage")));
            this.btnCashierReportOperations.ItemAppearance.Disabled.Options.UseTextOptions = true;
            this.btnCashierReportOperations.ItemAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCashierReportOperations.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnCashierReportOperations.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCashierReportOperations.LargeWidth = 75;
            this.btnCashierReportOperations.Name = "btnCashierReportOperations";
            this.btnCashierReportOperations.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ReportsButton_ItemClick);
            // 
            // btnCashierReportCashierBook
            // 
            this.btnCashierReportCashierBook.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnCashierReportCashierBook.Caption = "Кассовая книга";
            this.btnCashierReportCashierBook.GroupIndex = 1;
            this.btnCashierReportCashierBook.Id = 50;
            this.btnCashierReportCashierBook.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCashierReportCashierBook.ImageOptions.Image")));
            this.btnCashierReportCashierBook.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnCashierReportCashierBook.ImageOptions.LargeImage")));
            this.btnCashierReportCashierBook.ItemAppearance.Disabled.Options.UseTextOptions = true;
            this.btnCashierReportCashierBook.ItemAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCashierReportCashierBook.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnCashierReportCashierBook.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCashierReportCashierBook.LargeWidth = 110;
            this.btnCashierReportCashierBook.Name = "btnCashierReportCashierBook";
            this.btnCashierReportCashierBook.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ReportsButton_ItemClick);
            // 
            // btnCashierReportProductHistory
            // 
            this.btnCashierReportProductHistory.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnCashierReportProductHistory.Caption = "Движение товаров";
            this.btnCashierReportProductHistory.GroupIndex = 1;
            this.btnCashierReportProductHistory.Id = 51;
            this.btnCashierReportProductHistory.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCashierReportProductHistory.ImageOptions.Image")));
            this.btnCashierReportProductHistory.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnCashierReportProductHistory.ImageOptions.LargeImage")));
            this.btnCashierReportProductHistory.ItemAppearance.Disabled.Options.UseTextOptions = true;
            this.btnCashierReportProductHistory.ItemAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCashierReportProductHistory.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnCashierReportProductHistory.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCashierReportProductHistory.LargeWidth = 110;
            this.btnCashierReportProductHistory.Name = "btnCashierReportProductHistory";
            this.btnCashierReportProductHistory.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnCashierReportProductHistory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ReportsButton_ItemClick);
            // 
            // barStaticItemUserLabel
            // 
            this.barStaticItemUserLabel.Caption = "Пользователь:";
            this.barStaticItemUserLabel.Id = 52;
            this.barStaticItemUserLabel.Name = "barStaticItemUserLabel";
            // 
            // barStaticItemUserName
            // 
            this.barStaticItemUserName.Caption = "-";
            this.barStaticItemUserName.Id = 53;
            this.barStaticItemUserName.Name = "barStaticItemUserName";
            // 
            // btnBatchReportRemains
            // 
            this.btnBatchReportRemains.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnBatchReportRemains.Caption = "Остаток";
            this.btnBatchReportRemains.GroupIndex = 1;
            this.btnBatchReportRemains.Id = 54;
            this.btnBatchReportRemains.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnBatchReportRemains.ImageOptions.Image")));
            this.btnBatchReportRemains.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnBatchReportRemains.ImageOptions.LargeImage")));
            this.btnBatchReportRemains.ItemAppearance.Disabled.Options.UseTextOptions = true;
            this.btnBatchReportRemains.ItemAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnBatchReportRemains.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnBatchReportRemains.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnBatchReportRemains.LargeWidth = 75;
            this.btnBatchReportRemains.Name = "btnBatchReportRemains";
            this.btnBatchReportRemains.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ReportsButton_ItemClick);
            // 
            // btnBatchReportTurnoverBalance
            // 
            this.btnBatchReportTurnoverBalance.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnBatchReportTurnoverBalance.Caption = "Оборот";
            this.btnBatchReportTurnoverBalance.GroupIndex = 1;
            this.btnBatchReportTurnoverBalance.Id = 55;
            this.btnBatchReportTurnoverBalance.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnBatchReportTurnoverBalance.ImageOptions.Image")));
            this.btnBatchReportTurnoverBalance.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnBatchReportTurnoverBalance.ImageOptions.LargeImage")));
            this.btnBatchReportTurnoverBalance.ItemAppearance.Disabled.Options.UseTextOptions = true;
            this.btnBatchReportTurnoverBalance.ItemAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnBatchReportTurnoverBalance.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnBatchReportTurnoverBalance.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnBatchReportTurnoverBalance.LargeWidth = 75;
            this.btnBatchReportTurnoverBalance.Name = "btnBatchReportTurnoverBalance";
            this.btnBatchReportTurnoverBalance.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ReportsButton_ItemClick);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Создать: F1; Изменить: F4; Удалить: F9; Обновить: F5;";
            this.barStaticItem1.Id = 56;
            this.barStaticItem1.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.barStaticItem1.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Обновить";
            this.btnRefresh.Id = 57;
            this.btnRefresh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.ImageOptions.Image")));
            this.btnRefresh.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnRefresh.ImageOptions.LargeImage")));
            this.btnRefresh.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // SystemSettingsButton
            // 
            this.SystemSettingsButton.Caption = "Настройка системы";
            this.SystemSettingsButton.Id = 65;
            this.SystemSettingsButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("SystemSettingsButton.ImageOptions.Image")));
            this.SystemSettingsButton.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("SystemSettingsButton.ImageOptions.LargeImage")));
            this.SystemSettingsButton.Name = "SystemSettingsButton";
            this.SystemSettingsButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.SystemSettingsButton_ItemClick);
            // 
            // btnBatchReportRevenue
            // 
            this.btnBatchReportRevenue.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnBatchReportRevenue.Caption = "Доход";
            this.btnBatchReportRevenue.GroupIndex = 1;
            this.btnBatchReportRevenue.Id = 71;
            this.btnBatchReportRevenue.ItemAppearance.Disabled.Options.UseTextOptions = true;
            this.btnBatchReportRevenue.ItemAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnBatchReportRevenue.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnBatchReportRevenue.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnBatchReportRevenue.LargeWidth = 75;
            this.btnBatchReportRevenue.Name = "btnBatchReportRevenue";
            this.btnBatchReportRevenue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ReportsButton_ItemClick);
            // 
            // btnReminderNotEnough
            // 
            this.btnReminderNotEnough.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnReminderNotEnough.Caption = "В остатке мало";
            this.btnReminderNotEnough.GroupIndex = 3;
            this.btnReminderNotEnough.Id = 74;
            this.btnReminderNotEnough.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnReminderNotEnough.ImageOptions.Image")));
            this.btnReminderNotEnough.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnReminderNotEnough.ImageOptions.LargeImage")));
            this.btnReminderNotEnough.LargeWidth = 100;
            this.btnReminderNotEnough.Name = "btnReminderNotEnough";
            this.btnReminderNotEnough.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnReminderNotEnough.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ReminderButtons_ItemClick);
            // 
            // eFontName
            // 
            this.eFontName.Edit = this.repositoryItemFontEdit1;
            this.eFontName.EditWidth = 150;
            this.eFontName.Id = 76;
            this.eFontName.Name = "eFontName";
            // 
            // repositoryItemFontEdit1
            // 
            this.repositoryItemFontEdit1.AutoHeight = false;
            this.repositoryItemFontEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemFontEdit1.Name = "repositoryItemFontEdit1";
            // 
            // eFontSize
            // 
            this.eFontSize.Edit = this.repositoryItemSpinEdit1;
            this.eFontSize.EditWidth = 75;
            this.eFontSize.Id = 77;
            this.eFontSize.Name = "eFontSize";
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            36,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.MinValue = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // barStaticItemSupport
            // 
            this.barStaticItemSupport.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItemSupport.Caption = "-";
            this.barStaticItemSupport.Id = 79;
            this.barStaticItemSupport.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.barStaticItemSupport.ItemAppearance.Normal.Options.UseFont = true;
            this.barStaticItemSupport.Name = "barStaticItemSupport";
            // 
            // cleanDBbarButtonItem
            // 
            this.cleanDBbarButtonItem.Caption = "Очистить базу данных";
            this.cleanDBbarButtonItem.Id = 80;
            this.cleanDBbarButtonItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cleanDBbarButtonItem.ImageOptions.Image")));
            this.cleanDBbarButtonItem.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("cleanDBbarButtonItem.ImageOptions.LargeImage")));
            this.cleanDBbarButtonItem.Name = "cleanDBbarButtonItem";
            this.cleanDBbarButtonItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.cleanDBbarButtonItem_ItemClick);
            // 
            // bnPurchaseManagement
            // 
            this.bnPurchaseManagement.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.bnPurchaseManagement.Caption = "Управление закупками";
            this.bnPurchaseManagement.GroupIndex = 1;
            this.bnPurchaseManagement.Id = 81;
            this.bnPurchaseManagement.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bnPurchaseManagement.ImageOptions.Image")));
            this.bnPurchaseManagement.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bnPurchaseManagement.ImageOptions.LargeImage")));
            this.bnPurchaseManagement.Name = "bnPurchaseManagement";
            this.bnPurchaseManagement.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ReportsButton_ItemClick);
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem3.Caption = "Версия:";
            this.barStaticItem3.Id = 82;
            this.barStaticItem3.Name = "barStaticItem3";
            // 
            // barStaticItemVersion
            // 
            this.barStaticItemVersion.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItemVersion.Caption = "0.0.0.0";
            this.barStaticItemVersion.Id = 83;
            this.barStaticItemVersion.Name = "barStaticItemVersion";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Помощь";
            this.barButtonItem1.Id = 85;
            this.barButtonItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.Image")));
            this.barButtonItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.ImageOptions.LargeImage")));
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemHelp_ItemClick);
            // 
            // barStaticItemLicensedTo
            // 
            this.barStaticItemLicensedTo.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItemLicensedTo.Caption = "-";
            this.barStaticItemLicensedTo.Id = 87;
            this.barStaticItemLicensedTo.Name = "barStaticItemLicensedTo";
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem2.Caption = "barStaticItem2";
            this.barStaticItem2.Id = 89;
            this.barStaticItem2.Name = "barStaticItem2";
            // 
            // barStaticItem4
            // 
            this.barStaticItem4.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem4.Caption = "Техподдержка:";
            this.barStaticItem4.Id = 90;
            this.barStaticItem4.Name = "barStaticItem4";
            // 
            // barStaticItem5
            // 
            this.barStaticItem5.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem5.Caption = "Лицензия:";
            this.barStaticItem5.Id = 91;
            this.barStaticItem5.Name = "barStaticItem5";
            // 
            // barStaticItem6
            // 
            this.barStaticItem6.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItem6.Caption = "до:";
            this.barStaticItem6.Id = 92;
            this.barStaticItem6.Name = "barStaticItem6";
            // 
            // barStaticItemLicensedUntill
            // 
            this.barStaticItemLicensedUntill.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItemLicensedUntill.Caption = "01.01.0001";
            this.barStaticItemLicensedUntill.Id = 93;
            this.barStaticItemLicensedUntill.Name = "barStaticItemLicensedUntill";
            // 
            // btnCashierReportReturns
            // 
            this.btnCashierReportReturns.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnCashierReportReturns.Caption = "Возвраты";
            this.btnCashierReportReturns.GroupIndex = 1;
            this.btnCashierReportReturns.Id = 97;
            this.btnCashierReportReturns.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCashierReportReturns.ImageOptions.Image")));
            this.btnCashierReportReturns.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnCashierReportReturns.ImageOptions.LargeImage")));
            this.btnCashierReportReturns.LargeWidth = 75;
            this.btnCashierReportReturns.Name = "btnCashierReportReturns";
            this.btnCashierReportReturns.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ReportsButton_ItemClick);
            // 
            // barButton_Export
            // 
            this.barButton_Export.Caption = "Экспорт";
            this.barButton_Export.Id = 98;
            this.barButton_Export.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButton_Export.ImageOptions.Image")));
            this.barButton_Export.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButton_Export.ImageOptions.LargeImage")));
            this.barButton_Export.Name = "barButton_Export";
            this.barButton_Export.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButton_Export_ItemClick);
            // 
            // barButton_ScaleSettings
            // 
            this.barButton_ScaleSettings.Caption = "Настройка";
            this.barButton_ScaleSettings.Id = 99;
            this.barButton_ScaleSettings.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButton_ScaleSettings.ImageOptions.Image")));
            this.barButton_ScaleSettings.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButton_ScaleSettings.ImageOptions.LargeImage")));
            this.barButton_ScaleSettings.Name = "barButton_ScaleSettings";
            this.barButton_ScaleSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButton_ScaleSettings_ItemClick);
            // 
            // button_Currency
            // 
            this.button_Currency.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.button_Currency.Caption = "Валюта";
            this.button_Currency.GroupIndex = 2;
            this.button_Currency.Id = 100;
            this.button_Currency.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_Currency.ImageOptions.Image")));
            this.button_Currency.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_Currency.ImageOptions.LargeImage")));
            this.button_Currency.Name = "button_Currency";
            this.button_Currency.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.button_Currency_DownChanged);
            this.button_Currency.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_Currency_ItemClick);
            // 
            // button_Print
            // 
            this.button_Print.Caption = "Печать";
            this.button_Print.Id = 101;
            this.button_Print.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_Print.ImageOptions.Image")));
            this.button_Print.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_Print.ImageOptions.LargeImage")));
            this.button_Print.Name = "button_Print";
            this.button_Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_Print_ItemClick);
            // 
            // btnReportProfit
            // 
            this.btnReportProfit.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnReportProfit.Caption = "Прибыль";
            this.btnReportProfit.GroupIndex = 1;
            this.btnReportProfit.Id = 102;
            this.btnReportProfit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnReportProfit.ImageOptions.Image")));
            this.btnReportProfit.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnReportProfit.ImageOptions.LargeImage")));
            this.btnReportProfit.Name = "btnReportProfit";
            this.btnReportProfit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ReportsButton_ItemClick);
            // 
            // button_OperationLog
            // 
            this.button_OperationLog.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.button_OperationLog.Caption = "Журнал операции";
            this.button_OperationLog.GroupIndex = 1;
            this.button_OperationLog.Id = 103;
            this.button_OperationLog.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_OperationLog.ImageOptions.Image")));
            this.button_OperationLog.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_OperationLog.ImageOptions.LargeImage")));
            this.button_OperationLog.Name = "button_OperationLog";
            this.button_OperationLog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ReportsButton_ItemClick);
            // 
            // button_OrdersLog
            // 
            this.button_OrdersLog.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.button_OrdersLog.Caption = "Журнал заказов";
            this.button_OrdersLog.GroupIndex = 1;
            this.button_OrdersLog.Id = 104;
            this.button_OrdersLog.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_OrdersLog.ImageOptions.Image")));
            this.button_OrdersLog.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_OrdersLog.ImageOptions.LargeImage")));
            this.button_OrdersLog.Name = "button_OrdersLog";
            this.button_OrdersLog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ReportsButton_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.barButtonItem3.Caption = "125";
            this.barButtonItem3.Description = "Нет в продаже";
            this.barButtonItem3.Id = 108;
            this.barButtonItem3.ItemAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 15F);
            this.barButtonItem3.ItemAppearance.Disabled.Options.UseFont = true;
            this.barButtonItem3.ItemAppearance.Hovered.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.barButtonItem3.ItemAppearance.Hovered.Options.UseFont = true;
            this.barButtonItem3.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.barButtonItem3.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Indigo;
            this.barButtonItem3.ItemAppearance.Normal.Options.UseFont = true;
            this.barButtonItem3.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barButtonItem3.ItemAppearance.Pressed.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.barButtonItem3.ItemAppearance.Pressed.Options.UseFont = true;
            this.barButtonItem3.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 30F);
            this.barButtonItem3.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // button_InstallmentPlan
            // 
            this.button_InstallmentPlan.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.button_InstallmentPlan.Caption = "Рассрочка";
            this.button_InstallmentPlan.GroupIndex = 1;
            this.button_InstallmentPlan.Id = 112;
            this.button_InstallmentPlan.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_InstallmentPlan.ImageOptions.Image")));
            this.button_InstallmentPlan.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_InstallmentPlan.ImageOptions.LargeImage")));
            this.button_InstallmentPlan.Name = "button_InstallmentPlan";
            this.button_InstallmentPlan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ReportsButton_ItemClick);
            // 
            // button_SalesByCustomers
            // 
            this.button_SalesByCustomers.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.button_SalesByCustomers.Caption = "Продажа по клиентам";
            this.button_SalesByCustomers.GroupIndex = 1;
            this.button_SalesByCustomers.Id = 114;
            this.button_SalesByCustomers.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_SalesByCustomers.ImageOptions.Image")));
            this.button_SalesByCustomers.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_SalesByCustomers.ImageOptions.LargeImage")));
            this.button_SalesByCustomers.Name = "button_SalesByCustomers";
            this.button_SalesByCustomers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ReportsButton_ItemClick);
            // 
            // button_ReportSettlements
            // 
            this.button_ReportSettlements.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.button_ReportSettlements.Caption = "Взаиморасчеты";
            this.button_ReportSettlements.GroupIndex = 1;
            this.button_ReportSettlements.Id = 115;
            this.button_ReportSettlements.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_ReportSettlements.ImageOptions.Image")));
            this.button_ReportSettlements.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_ReportSettlements.ImageOptions.LargeImage")));
            this.button_ReportSettlements.Name = "button_ReportSettlements";
            this.button_ReportSettlements.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ReportsButton_ItemClick);
            // 
            // button_Payments
            // 
            this.button_Payments.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.button_Payments.Caption = "Платежи";
            this.button_Payments.GroupIndex = 1;
            this.button_Payments.Id = 117;
            this.button_Payments.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_Payments.ImageOptions.Image")));
            this.button_Payments.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_Payments.ImageOptions.LargeImage")));
            this.button_Payments.Name = "button_Payments";
            this.button_Payments.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ReportsButton_ItemClick);
            // 
            // button_SyncLog
            // 
            this.button_SyncLog.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.button_SyncLog.Caption = "Журнал синхронизации";
            this.button_SyncLog.GroupIndex = 1;
            this.button_SyncLog.Id = 119;
            this.button_SyncLog.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_SyncLog.ImageOptions.Image")));
            this.button_SyncLog.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_SyncLog.ImageOptions.LargeImage")));
            this.button_SyncLog.Name = "button_SyncLog";
            this.button_SyncLog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ReportsButton_ItemClick);
            // 
            // button_ExportRest
            // 
            this.button_ExportRest.Caption = "Экспорт остаток";
            this.button_ExportRest.Id = 120;
            this.button_ExportRest.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_ExportRest.ImageOptions.Image")));
            this.button_ExportRest.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_ExportRest.ImageOptions.LargeImage")));
            this.button_ExportRest.Name = "button_ExportRest";
            this.button_ExportRest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_ExportRest_ItemClick);
            // 
            // button_ABC
            // 
            this.button_ABC.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.button_ABC.Caption = "ABC";
            this.button_ABC.GroupIndex = 1;
            this.button_ABC.Id = 121;
            this.button_ABC.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_ABC.ImageOptions.Image")));
            this.button_ABC.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_ABC.ImageOptions.LargeImage")));
            this.button_ABC.Name = "button_ABC";
            this.button_ABC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ReportsButton_ItemClick);
            // 
            // button_XYZ
            // 
            this.button_XYZ.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.button_XYZ.Caption = "XYZ";
            this.button_XYZ.GroupIndex = 1;
            this.button_XYZ.Id = 122;
            this.button_XYZ.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_XYZ.ImageOptions.Image")));
            this.button_XYZ.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_XYZ.ImageOptions.LargeImage")));
            this.button_XYZ.Name = "button_XYZ";
            this.button_XYZ.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ReportsButton_ItemClick);
            // 
            // label_Database
            // 
            this.label_Database.Caption = "TelneVik";
            this.label_Database.Id = 123;
            this.label_Database.Name = "label_Database";
            // 
            // button_Barcodes
            // 
            this.button_Barcodes.Caption = "Штрих-коды";
            this.button_Barcodes.Id = 124;
            this.button_Barcodes.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_Barcodes.ImageOptions.Image")));
            this.button_Barcodes.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_Barcodes.ImageOptions.LargeImage")));
            this.button_Barcodes.Name = "button_Barcodes";
            this.button_Barcodes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_Barcodes_ItemClick);
            // 
            // button_Didox
            // 
            this.button_Didox.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.button_Didox.Caption = "Didox";
            this.button_Didox.Id = 125;
            this.button_Didox.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_Didox.ImageOptions.Image")));
            this.button_Didox.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_Didox.ImageOptions.LargeImage")));
            this.button_Didox.Name = "button_Didox";
            this.button_Didox.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.button_Didox.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_Didox_ItemClick);
            // 
            // button_Sync
            // 
            this.button_Sync.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.button_Sync.Caption = "Sync";
            this.button_Sync.Id = 126;
            this.button_Sync.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_Sync.ImageOptions.Image")));
            this.button_Sync.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_Sync.ImageOptions.LargeImage")));
            this.button_Sync.Name = "button_Sync";
            this.button_Sync.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.button_Sync.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_Sync_ItemClick);
            // 
            // button_ReportFreeRecipes
            // 
            this.button_ReportFreeRecipes.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.button_ReportFreeRecipes.Caption = "Реестр отпущенных лекарств по бесплатным рецептам";
            this.button_ReportFreeRecipes.GroupIndex = 1;
            this.button_ReportFreeRecipes.Id = 127;
            this.button_ReportFreeRecipes.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_ReportFreeRecipes.ImageOptions.Image")));
            this.button_ReportFreeRecipes.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_ReportFreeRecipes.ImageOptions.LargeImage")));
            this.button_ReportFreeRecipes.Name = "button_ReportFreeRecipes";
            this.button_ReportFreeRecipes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ReportsButton_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Отчет по кассам";
            this.barSubItem1.Id = 128;
            this.barSubItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem1.ImageOptions.Image")));
            this.barSubItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItem1.ImageOptions.LargeImage")));
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCashierReportCheques),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCashierReportReturns),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCashierReportOperations),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCashierReportCashierBook),
            new DevExpress.XtraBars.LinkPersistInfo(this.button_SalesBySellers),
            new DevExpress.XtraBars.LinkPersistInfo(this.button_SalesByCustomers),
            new DevExpress.XtraBars.LinkPersistInfo(this.button_ReportFreeRecipes)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // button_SalesBySellers
            // 
            this.button_SalesBySellers.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.button_SalesBySellers.Caption = "Продажа по продавцам";
            this.button_SalesBySellers.GroupIndex = 1;
            this.button_SalesBySellers.Id = 130;
            this.button_SalesBySellers.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_SalesBySellers.ImageOptions.Image")));
            this.button_SalesBySellers.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_SalesBySellers.ImageOptions.LargeImage")));
            this.button_SalesBySellers.Name = "button_SalesBySellers";
            this.button_SalesBySellers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ReportsButton_ItemClick);
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "Журнал";
            this.barSubItem2.Id = 129;
            this.barSubItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem2.ImageOptions.Image")));
            this.barSubItem2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItem2.ImageOptions.LargeImage")));
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.button_SyncLog),
            new DevExpress.XtraBars.LinkPersistInfo(this.button_OperationLog),
            new DevExpress.XtraBars.LinkPersistInfo(this.button_OrdersLog),
            new DevExpress.XtraBars.LinkPersistInfo(this.button_InstallmentPlan)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // barSubItem3
            // 
            this.barSubItem3.Caption = "База данных";
            this.barSubItem3.Id = 131;
            this.barSubItem3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem3.ImageOptions.Image")));
            this.barSubItem3.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItem3.ImageOptions.LargeImage")));
            this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.button_Barcodes),
            new DevExpress.XtraBars.LinkPersistInfo(this.button_ExportRest),
            new DevExpress.XtraBars.LinkPersistInfo(this.button_CheckMXIK),
            new DevExpress.XtraBars.LinkPersistInfo(this.button_Migrate),
            new DevExpress.XtraBars.LinkPersistInfo(this.cleanDBbarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.button_FixMixUp)});
            this.barSubItem3.Name = "barSubItem3";
            // 
            // button_CheckMXIK
            // 
            this.button_CheckMXIK.Caption = "Проверка МХИК";
            this.button_CheckMXIK.Id = 132;
            this.button_CheckMXIK.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_CheckMXIK.ImageOptions.Image")));
            this.button_CheckMXIK.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_CheckMXIK.ImageOptions.LargeImage")));
            this.button_CheckMXIK.Name = "button_CheckMXIK";
            this.button_CheckMXIK.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_CheckMXIK_ItemClick);
            // 
            // button_Migrate
            // 
            this.button_Migrate.Caption = "Обновить";
            this.button_Migrate.Id = 137;
            this.button_Migrate.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_Migrate.ImageOptions.Image")));
            this.button_Migrate.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_Migrate.ImageOptions.LargeImage")));
            this.button_Migrate.Name = "button_Migrate";
            this.button_Migrate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_Migrate_ItemClick);
            // 
            // button_Notify
            // 
            this.button_Notify.Caption = "Рассылка";
            this.button_Notify.Id = 133;
            this.button_Notify.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_Notify.ImageOptions.Image")));
            this.button_Notify.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.button_BroadcastDebt),
            new DevExpress.XtraBars.LinkPersistInfo(this.button_BroadcastBonus),
            new DevExpress.XtraBars.LinkPersistInfo(this.button_BroadcastCustomMessage)});
            this.button_Notify.Name = "button_Notify";
            // 
            // button_BroadcastDebt
            // 
            this.button_BroadcastDebt.Caption = "Рассылка уведомлений дебиторам";
            this.button_BroadcastDebt.Id = 134;
            this.button_BroadcastDebt.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_BroadcastDebt.ImageOptions.Image")));
            this.button_BroadcastDebt.Name = "button_BroadcastDebt";
            this.button_BroadcastDebt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_BroadcastDebt_ItemClick);
            // 
            // button_BroadcastBonus
            // 
            this.button_BroadcastBonus.Caption = "Рассылка баланса бонусного счета";
            this.button_BroadcastBonus.Id = 135;
            this.button_BroadcastBonus.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_BroadcastBonus.ImageOptions.Image")));
            this.button_BroadcastBonus.Name = "button_BroadcastBonus";
            this.button_BroadcastBonus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_BroadcastBonus_ItemClick);
            // 
            // button_BroadcastCustomMessage
            // 
            this.button_BroadcastCustomMessage.Caption = "Рассылка сообщений";
            this.button_BroadcastCustomMessage.Id = 136;
            this.button_BroadcastCustomMessage.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_BroadcastCustomMessage.ImageOptions.Image")));
            this.button_BroadcastCustomMessage.Name = "button_BroadcastCustomMessage";
            this.button_BroadcastCustomMessage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_BroadcastCustomMessage_ItemClick);
            // 
            // page_Analytics
            // 
            this.page_Analytics.Caption = "Аналитика";
            this.page_Analytics.Id = 138;
            this.page_Analytics.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("page_Analytics.ImageOptions.Image")));
            this.page_Analytics.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("page_Analytics.ImageOptions.LargeImage")));
            this.page_Analytics.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.button_ABC),
            new DevExpress.XtraBars.LinkPersistInfo(this.button_XYZ),
            new DevExpress.XtraBars.LinkPersistInfo(this.button_StockAnalytics)});
            this.page_Analytics.Name = "page_Analytics";
            // 
            // button_StockAnalytics
            // 
            this.button_StockAnalytics.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.button_StockAnalytics.Caption = "Складская аналитика";
            this.button_StockAnalytics.GroupIndex = 1;
            this.button_StockAnalytics.Id = 139;
            this.button_StockAnalytics.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_StockAnalytics.ImageOptions.Image")));
            this.button_StockAnalytics.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_StockAnalytics.ImageOptions.LargeImage")));
            this.button_StockAnalytics.Name = "button_StockAnalytics";
            this.button_StockAnalytics.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ReportsButton_ItemClick);
            // 
            // page_Reports
            // 
            this.page_Reports.Name = "page_Reports";
            this.page_Reports.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.RibbonPageReports});
            this.page_Reports.Text = "Отчеты";
            // 
            // RibbonPageReports
            // 
            this.RibbonPageReports.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupCashierReport,
            this.ribbonPageGroupStoreReport,
            this.ribbonPageGroup21,
            this.ribbonPageGroup15,
            this.ribbonPage_Installment});
            this.RibbonPageReports.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("RibbonPageReports.ImageOptions.Image")));
            this.RibbonPageReports.Name = "RibbonPageReports";
            this.RibbonPageReports.Text = "Отчеты";
            // 
            // ribbonPageGroupCashierReport
            // 
            this.ribbonPageGroupCashierReport.ItemLinks.Add(this.barSubItem1, true);
            this.ribbonPageGroupCashierReport.Name = "ribbonPageGroupCashierReport";
            this.ribbonPageGroupCashierReport.ShowCaptionButton = false;
            this.ribbonPageGroupCashierReport.Text = "Касса";
            // 
            // ribbonPageGroupStoreReport
            // 
            this.ribbonPageGroupStoreReport.ItemLinks.Add(this.btnCashierReportProductHistory);
            this.ribbonPageGroupStoreReport.ItemLinks.Add(this.btnBatchReportRemains);
            this.ribbonPageGroupStoreReport.ItemLinks.Add(this.btnBatchReportTurnoverBalance);
            this.ribbonPageGroupStoreReport.ItemLinks.Add(this.btnBatchReportRevenue);
            this.ribbonPageGroupStoreReport.ItemLinks.Add(this.bnPurchaseManagement);
            this.ribbonPageGroupStoreReport.ItemLinks.Add(this.page_Analytics, true);
            this.ribbonPageGroupStoreReport.Name = "ribbonPageGroupStoreReport";
            this.ribbonPageGroupStoreReport.ShowCaptionButton = false;
            this.ribbonPageGroupStoreReport.Text = "Склад";
            // 
            // ribbonPageGroup21
            // 
            this.ribbonPageGroup21.ItemLinks.Add(this.button_ReportSettlements);
            this.ribbonPageGroup21.ItemLinks.Add(this.btnReportProfit);
            this.ribbonPageGroup21.Name = "ribbonPageGroup21";
            this.ribbonPageGroup21.Text = "Деньги";
            // 
            // ribbonPageGroup15
            // 
            this.ribbonPageGroup15.ItemLinks.Add(this.barSubItem2);
            this.ribbonPageGroup15.Name = "ribbonPageGroup15";
            this.ribbonPageGroup15.Text = "Журнал";
            // 
            // ribbonPage_Installment
            // 
            this.ribbonPage_Installment.AllowTextClipping = false;
            this.ribbonPage_Installment.Name = "ribbonPage_Installment";
            this.ribbonPage_Installment.Text = "Рассрочка";
            // 
            // RibbonPageCategoryAdmining
            // 
            this.RibbonPageCategoryAdmining.Color = System.Drawing.Color.Empty;
            this.RibbonPageCategoryAdmining.Name = "RibbonPageCategoryAdmining";
            this.RibbonPageCategoryAdmining.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.RibbonPageUsers});
            this.RibbonPageCategoryAdmining.Text = "Администрирование";
            // 
            // RibbonPageUsers
            // 
            this.RibbonPageUsers.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup11});
            this.RibbonPageUsers.MergeOrder = 1;
            this.RibbonPageUsers.Name = "RibbonPageUsers";
            this.RibbonPageUsers.Text = "Пользователи";
            // 
            // ribbonPageGroup11
            // 
            this.ribbonPageGroup11.ItemLinks.Add(this.btnNew);
            this.ribbonPageGroup11.ItemLinks.Add(this.btnEdit);
            this.ribbonPageGroup11.ItemLinks.Add(this.btnDelete);
            this.ribbonPageGroup11.Name = "ribbonPageGroup11";
            this.ribbonPageGroup11.ShowCaptionButton = false;
            // 
            // ribbonPageCategory1
            // 
            this.ribbonPageCategory1.Color = System.Drawing.Color.Empty;
            this.ribbonPageCategory1.Name = "ribbonPageCategory1";
            this.ribbonPageCategory1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageViewSettings});
            this.ribbonPageCategory1.Text = "Настройки";
            // 
            // ribbonPageViewSettings
            // 
            this.ribbonPageViewSettings.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2,
            this.ribbonPageGroup14,
            this.ribbonPageGroupSystemSetting,
            this.ribbonPage_ScaleSettings,
            this.ribbonPageGroup5});
            this.ribbonPageViewSettings.MergeOrder = 1;
            this.ribbonPageViewSettings.Name = "ribbonPageViewSettings";
            this.ribbonPageViewSettings.Text = "Настройки";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.ribbonGalleryBarItem1);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.ShowCaptionButton = false;
            this.ribbonPageGroup2.Text = "Стиль";
            // 
            // ribbonPageGroup14
            // 
            this.ribbonPageGroup14.ItemLinks.Add(this.eFontName);
            this.ribbonPageGroup14.ItemLinks.Add(this.eFontSize);
            this.ribbonPageGroup14.Name = "ribbonPageGroup14";
            this.ribbonPageGroup14.ShowCaptionButton = false;
            this.ribbonPageGroup14.Text = "Шрифт";
            // 
            // ribbonPageGroupSystemSetting
            // 
            this.ribbonPageGroupSystemSetting.ItemLinks.Add(this.SystemSettingsButton);
            this.ribbonPageGroupSystemSetting.ItemLinks.Add(this.barSubItem3);
            this.ribbonPageGroupSystemSetting.Name = "ribbonPageGroupSystemSetting";
            this.ribbonPageGroupSystemSetting.ShowCaptionButton = false;
            this.ribbonPageGroupSystemSetting.Text = "Конфигурация";
            // 
            // ribbonPage_ScaleSettings
            // 
            this.ribbonPage_ScaleSettings.ItemLinks.Add(this.barButton_Export);
            this.ribbonPage_ScaleSettings.ItemLinks.Add(this.barButton_ScaleSettings);
            this.ribbonPage_ScaleSettings.Name = "ribbonPage_ScaleSettings";
            this.ribbonPage_ScaleSettings.Text = "Весы с печатью этикеток";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.AllowTextClipping = false;
            this.ribbonPageGroup5.ItemLinks.Add(this.barButtonItem1);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.ShowCaptionButton = false;
            this.ribbonPageGroup5.Text = "О программе";
            // 
            // page_Indicators
            // 
            this.page_Indicators.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("page_Indicators.ImageOptions.Image")));
            this.page_Indicators.Name = "page_Indicators";
            this.page_Indicators.Tag = "Показатели";
            // 
            // RibbonPageInCome
            // 
            this.RibbonPageInCome.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.RibbonPageInCome.MergeOrder = 0;
            this.RibbonPageInCome.Name = "RibbonPageInCome";
            this.RibbonPageInCome.Text = "Приход";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnNew);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnEdit);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDelete);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "Редактирования";
            // 
            // RibbonPageReturnToSupplier
            // 
            this.RibbonPageReturnToSupplier.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup12});
            this.RibbonPageReturnToSupplier.MergeOrder = 0;
            this.RibbonPageReturnToSupplier.Name = "RibbonPageReturnToSupplier";
            this.RibbonPageReturnToSupplier.Text = "Возврат";
            // 
            // ribbonPageGroup12
            // 
            this.ribbonPageGroup12.ItemLinks.Add(this.btnNew);
            this.ribbonPageGroup12.ItemLinks.Add(this.btnEdit);
            this.ribbonPageGroup12.ItemLinks.Add(this.btnDelete);
            this.ribbonPageGroup12.Name = "ribbonPageGroup12";
            this.ribbonPageGroup12.ShowCaptionButton = false;
            this.ribbonPageGroup12.Text = "Редактирования";
            // 
            // page_Move
            // 
            this.page_Move.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup9});
            this.page_Move.MergeOrder = 0;
            this.page_Move.Name = "page_Move";
            this.page_Move.Text = "Перемещение";
            // 
            // ribbonPageGroup9
            // 
            this.ribbonPageGroup9.ItemLinks.Add(this.btnNew);
            this.ribbonPageGroup9.ItemLinks.Add(this.btnEdit);
            this.ribbonPageGroup9.ItemLinks.Add(this.btnDelete);
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            this.ribbonPageGroup9.ShowCaptionButton = false;
            this.ribbonPageGroup9.Text = "Редактирования";
            // 
            // RibbonPageRevaluation
            // 
            this.RibbonPageRevaluation.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup3});
            this.RibbonPageRevaluation.MergeOrder = 0;
            this.RibbonPageRevaluation.Name = "RibbonPageRevaluation";
            this.RibbonPageRevaluation.Text = "Переоценка";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnNew);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnEdit);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnDelete);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.ShowCaptionButton = false;
            this.ribbonPageGroup3.Text = "Редактирования";
            // 
            // ribbonPageWriteOff
            // 
            this.ribbonPageWriteOff.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup4});
            this.ribbonPageWriteOff.MergeOrder = 0;
            this.ribbonPageWriteOff.Name = "ribbonPageWriteOff";
            this.ribbonPageWriteOff.Text = "Списания";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.btnNew);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnEdit);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnDelete);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.ShowCaptionButton = false;
            this.ribbonPageGroup4.Text = "Редактирования";
            // 
            // ribbonPageCustomers
            // 
            this.ribbonPageCustomers.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup8,
            this.ribbonPageGroup10});
            this.ribbonPageCustomers.Name = "ribbonPageCustomers";
            this.ribbonPageCustomers.Text = "Клиенты";
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.ItemLinks.Add(this.btnNew);
            this.ribbonPageGroup8.ItemLinks.Add(this.btnEdit);
            this.ribbonPageGroup8.ItemLinks.Add(this.btnDelete);
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            this.ribbonPageGroup8.Text = "Редактирования";
            // 
            // ribbonPageGroup10
            // 
            this.ribbonPageGroup10.ItemLinks.Add(this.button_Print);
            this.ribbonPageGroup10.ItemLinks.Add(this.button_Notify);
            this.ribbonPageGroup10.Name = "ribbonPageGroup10";
            this.ribbonPageGroup10.Text = " ";
            // 
            // ribbonPagePayments
            // 
            this.ribbonPagePayments.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup18});
            this.ribbonPagePayments.Name = "ribbonPagePayments";
            this.ribbonPagePayments.Text = "Деньги";
            // 
            // ribbonPageGroup18
            // 
            this.ribbonPageGroup18.AllowTextClipping = false;
            this.ribbonPageGroup18.ItemLinks.Add(this.btnNew);
            this.ribbonPageGroup18.ItemLinks.Add(this.btnEdit);
            this.ribbonPageGroup18.ItemLinks.Add(this.btnDelete);
            this.ribbonPageGroup18.Name = "ribbonPageGroup18";
            this.ribbonPageGroup18.Text = "Редактирования";
            // 
            // ribbonPageInventory
            // 
            this.ribbonPageInventory.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup13});
            this.ribbonPageInventory.MergeOrder = 0;
            this.ribbonPageInventory.Name = "ribbonPageInventory";
            this.ribbonPageInventory.Text = "Инвентаризация";
            // 
            // ribbonPageGroup13
            // 
            this.ribbonPageGroup13.ItemLinks.Add(this.btnNew);
            this.ribbonPageGroup13.ItemLinks.Add(this.btnEdit);
            this.ribbonPageGroup13.ItemLinks.Add(this.btnDelete);
            this.ribbonPageGroup13.Name = "ribbonPageGroup13";
            this.ribbonPageGroup13.Text = "Редактирования";
            // 
            // RibbonPageReferences
            // 
            this.RibbonPageReferences.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup6,
            this.ribbonPageGroup7});
            this.RibbonPageReferences.Name = "RibbonPageReferences";
            this.RibbonPageReferences.Text = "Справочники";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.btnNew);
            this.ribbonPageGroup6.ItemLinks.Add(this.btnEdit);
            this.ribbonPageGroup6.ItemLinks.Add(this.btnDelete);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.ShowCaptionButton = false;
            this.ribbonPageGroup6.Text = "Редактирования";
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.ItemLinks.Add(this.btnSuppliers);
            this.ribbonPageGroup7.ItemLinks.Add(this.btnCountries);
            this.ribbonPageGroup7.ItemLinks.Add(this.btnFactories);
            this.ribbonPageGroup7.ItemLinks.Add(this.btnProductGroups);
            this.ribbonPageGroup7.ItemLinks.Add(this.btnProducts);
            this.ribbonPageGroup7.ItemLinks.Add(this.btnUnits);
            this.ribbonPageGroup7.ItemLinks.Add(this.button_Currency);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            this.ribbonPageGroup7.ShowCaptionButton = false;
            this.ribbonPageGroup7.Text = "Таблицы";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.label_Database);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemUserLabel);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemUserName);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItem1, true);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItem3, true);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemVersion);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItem5, true);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemLicensedTo);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItem6, true);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemLicensedUntill);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItem4, true);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemSupport);
            this.ribbonStatusBar.ItemLinks.Add(this.button_Sync);
            this.ribbonStatusBar.ItemLinks.Add(this.button_Didox);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 1084);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(4);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1708, 38);
            // 
            // clientPanel
            // 
            this.clientPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientPanel.Location = new System.Drawing.Point(0, 132);
            this.clientPanel.Margin = new System.Windows.Forms.Padding(4);
            this.clientPanel.Name = "clientPanel";
            this.clientPanel.Size = new System.Drawing.Size(1708, 952);
            this.clientPanel.TabIndex = 2;
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "The Bezier";
            // 
            // productLookUpEdit
            // 
            this.productLookUpEdit.AutoHeight = false;
            this.productLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.productLookUpEdit.DisplayMember = "Name";
            this.productLookUpEdit.Name = "productLookUpEdit";
            this.productLookUpEdit.ValueMember = "ID";
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.DisplayMember = "Name";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.ValueMember = "ID";
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.DisplayMember = "Name";
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            this.repositoryItemLookUpEdit2.ValueMember = "ID";
            // 
            // repositoryItemLookUpEdit3
            // 
            this.repositoryItemLookUpEdit3.AutoHeight = false;
            this.repositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit3.DisplayMember = "Name";
            this.repositoryItemLookUpEdit3.Name = "repositoryItemLookUpEdit3";
            this.repositoryItemLookUpEdit3.ValueMember = "ID";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // barMdiChildrenListItem1
            // 
            this.barMdiChildrenListItem1.Caption = "barMdiChildrenListItem1";
            this.barMdiChildrenListItem1.Id = 60;
            this.barMdiChildrenListItem1.Name = "barMdiChildrenListItem1";
            // 
            // timer_TIMEOUT
            // 
            this.timer_TIMEOUT.Interval = 1000;
            this.timer_TIMEOUT.Tick += new System.EventHandler(this.timer_TIMEOUT_Tick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Создать";
            this.barButtonItem2.Id = 30;
            this.barButtonItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.ImageOptions.Image")));
            this.barButtonItem2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.ImageOptions.LargeImage")));
            this.barButtonItem2.ItemAppearance.Disabled.Options.UseTextOptions = true;
            this.barButtonItem2.ItemAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barButtonItem2.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.barButtonItem2.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barButtonItem2.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F1);
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // button_FixMixUp
            // 
            this.button_FixMixUp.Caption = "Проверка на \"Пересортица\"";
            this.button_FixMixUp.Id = 140;
            this.button_FixMixUp.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("button_FixMixUp.ImageOptions.Image")));
            this.button_FixMixUp.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("button_FixMixUp.ImageOptions.LargeImage")));
            this.button_FixMixUp.Name = "button_FixMixUp";
            this.button_FixMixUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.button_FixMixUp_ItemClick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1708, 1122);
            this.Controls.Add(this.clientPanel);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "MainForm";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Склад - TelneVik";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemFontEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(clientPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(productLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemLookUpEdit3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
    #endregion
}
