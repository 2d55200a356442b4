/*
 * Sets up the main cashier window: the constructor fills the primary screen's working area,
 * applies the user's theme and fonts, and shows or hides ribbon items, tabs and grid columns
 * according to SettingManager flags and the user's rights. It then reads the cashier number from
 * settings and looks up that cashier's open session in the database, storing both in the static
 * Session object. The session-open and session-close buttons are enabled from that result.
 * UpdateGridViewStyle restyles the cheque and batch grids from the saved settings and the active
 * skin. Express panel shortcuts are routed into the basket by product ID or by barcode.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using TelneVik.Data;
using TelneVik.Framework;
using TelneVik.Framework.Configuration;
using TelneVik.Framework.Controls;
using TelneVik.Framework.Services;
using TelneVik.Report;
using RawInput_dll;
using DevExpress.XtraBars.Navigation;
using System.Data.SqlTypes;
using Session = TelneVik.Framework.Session;
using Shortcut = TelneVik.Data.Shortcut;

namespace TelneVik.Tradepoint
{
    /// <summary>
    /// кассовая смена 
    /// позиция
    /// чек
    /// приход
    /// расход
    /// выплаты инкассация
    /// возврат 
    /// отчет закрытия смены
    /// печать
    /// возврат денег
    /// валюта при смене
    /// </summary>
    public partial class CashierForm : RibbonForm, IState
    {
        #region privates


        /// <summary>
        /// Readonly, so it is assigned once in the constructor from SettingManager; a settings
        /// change made while this form is open is not seen until a new form is built.
        /// </summary>
        private readonly bool _isUserDeniedFromDeletingChequeOrItem;

        #region FiskalSettings



        #endregion


        #region LineDisplay

        private bool displayEnable = false;
        private LineDisplay custDisplay;

        #endregion LineDisplay

        ///
        /// Instance of RawInput.
        ///
        private RawInput_dll.RawInput _rawinput;

        ///
        /// If true, Raw Input only in foreground.
        ///
        const bool CaptureOnlyInForeground = true;

        private string scanerName = "";

        private string barcode = string.Empty;
        private bool requestToRestart;
        private string unitName;
        private string pieceName;
        private int unitQuantity;
        int pieceQuantity;
        int rowId = -1;
        string numPad_buffer = "";
        private bool ignoreFocusedRowChanges;
        /// <summary>
        /// Keeps the image the designer put into picture_Image, because the constructor replaces
        /// that picture with the application icon right after InitializeComponent.
        /// </summary>
        private Image telnevikLogo;
        private string scaleBarcodePrefix = "20";
        private string scalePieceBarcodePrefix = "23";

        #endregion privates

        #region Controls

        private System.ComponentModel.IContainer components;
        private RibbonControl ribbon;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;
        private RibbonStatusBar ribbonStatusBar;
        private PanelControl clientPanel;
        private DefaultLookAndFeel defaultLookAndFeel1;
        private RibbonPageGroup ribbonPageGroup3;
        private BarButtonItem btnExit;
        private SplitContainerControl splitContainerControl1;
        private GridControl ChequeGridControl;
        private RepositoryItemCalcEdit CurrentQuantityItemCalcEdit;
        private RepositoryItemButtonEdit deleteBasket;
        private XtraTabControl ChequeTabControl;
        private RibbonGalleryBarItem ribbonGalleryBarItem1;
        private RibbonPageCategory ribbonPageCategory2;
        private RibbonPage ribbonPage4;
        private RibbonPageGroup ribbonPageGroup5;
        private RibbonPageGroup ribbonPageGroup4;
        private RibbonPage ribbonPage3;
        private RibbonPageGroup ribbonPageGroup2;
        private BarButtonItem btnRefresh;
        private BarButtonItem btnChequeNew;
        private BarButtonItem btnChequeDelete;
        private BarButtonItem btnChequePay;
        private BarButtonItem btnSessionOpen;
        private BarButtonItem btnSessionClose;
        private BarButtonItem btnEncashment;
        private BarEditItem txtBarCode;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private RibbonPageGroup BarCodePageGroup;
        private System.Windows.Forms.Timer timer1;
        private BarButtonItem btnSessionInfo;
        private BarStaticItem stUserName;
        private BarStaticItem stUserLable;
        private BarStaticItem barStaticItemHotKeys;
        private BarButtonItem btnReturnGoods;
        private BarEditItem eFontSize;
        private RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private BarEditItem eFontName;
        private RepositoryItemFontEdit repositoryItemFontEdit1;
        private RibbonPageGroup ribbonPageGroup6;
        private BarButtonItem barButtonChegueReportConstruktor;
        private RibbonPageGroup group_PrintSettings;
        private BandedGridView ChequeGridView;
        private GridBand Продукт;
        private BandedGridColumn gridColumn9;
        private BandedGridColumn gridColumn10;
        private BandedGridColumn gridColumn16;
        private GridBand gridBand2;
        private BandedGridColumn gcChequeBasketQuantity;
        private BandedGridColumn gridColumn12;
        private GridBand gridBand3;
        private BandedGridColumn col_CurrenyPieceQuantity;
        private BandedGridColumn bandedGridColumn2;
        private GridBand gridBand4;
        private BandedGridColumn gridColumn14;
        private BandedGridColumn gridColumn13;
        private BandedGridColumn gridColumn15;
        private BarStaticItem barStaticItemLicensedTo;
        private BarButtonItem barcodeDetectorbarButtonItem;
        private RibbonPageGroup ribbonPageGroup8;
        private BarButtonItem resetBarcodeBarButtonItem;
        private BarButtonItem chequesBarButtonItem;
        private BarButtonItem barButtonItem1;
        private RibbonPageGroup page_WriteOff;
        private BarButtonItem barButtonItem2;
        private RibbonPageGroup group_CustomerDisplaySettings;
        private BarStaticItem barStaticItem2;
        private BarStaticItem barStaticItemVersion;
        private RepositoryItemTextEdit repositoryItemTextEdit2;
        private RepositoryItemHypertextLabel repositoryItemHypertextLabel1;
        private RibbonPageGroup ribbonSummary;
        private BarStaticItem lblItemsCount;
        private RibbonPageGroup ribbonPageGroup11;
        private XtraTabPage Default;
        private BarStaticItem caption_Sum;
        private BarStaticItem barStaticItem4;
        private BarButtonItem barButtonItemHelp;
        private RibbonPageGroup ribbonPageGroup12;
        private BarStaticItem barStaticItem1;
        private BarStaticItem barStaticItem5;
        private BarStaticItem barStaticItemSupport;
        private BarButtonGroup barButtonGroup2;
        private BarStaticItem barStaticItem6;
        private BarStaticItem barStaticItemLicensedUntill;
        private BarButtonItem barButtonItemPrint;
        private LayoutControl layoutControl1;
        private SimpleButton numPad_2;
        private LayoutControlGroup layoutControlGroup1;
        private SimpleButton numPad_1;
        private SimpleButton numPad_3;
        private LayoutControlItem layoutControlItem1;
        private SimpleButton numPad_4;
        private SimpleButton numPad_5;
        private SimpleButton numPad_6;
        private SimpleButton numPad_7;
        private SimpleButton numPad_9;
        private SimpleButton numPad_8;
        private SimpleButton numPad_Remove;
        private SimpleButton numPad_Plus;
        private SimpleButton numPad_0;
        private SimpleButton numPad_Minus;
        private PanelControl panel_Rest;
        private CheckButton numPad_Pieces;
        private CheckButton numPad_Units;
        private SimpleButton numPad_Enter;
        private SimpleButton numPad_Clear;
        private RibbonPage ribbonPage2;
        private BarButtonItem barButtonItemBarcode;
        private TabPane tabPane1;
        private TabNavigationPage page_Rest;
        private GridControl BatchGridControl;
        private CustomGridView BatchGridView;
        private GridColumn gridColumn1;
        private GridColumn col_Product;
        private GridColumn column_Quantity;
        private GridColumn gridColumn4;
        private GridColumn col_SellPrice;
        private GridColumn gridColumn19;
        private GridColumn gridColumn18;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn17;
        private GridColumn gridColumn_Supplier;
        private GridColumn gridColumn20;
        private GridColumn gridColumn11;
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private TabNavigationPage page_expressPanel;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private RibbonPage ribbonPage5;
        private BarToggleSwitchItem switch_ExpressPanelSettingsMode;
        private RibbonPageGroup group_ExpressPanelSettings;
        private ExpressPanel expressPanel1;
        private BarButtonItem barButtonItemRest;
        private BarStaticItem text_Clock;
        private BarStaticItem barStaticItem7;
        private System.Windows.Forms.Timer timer2;
        private GridColumn gridColumn_ProductGroup;
        private BarButtonItem barButtonItemProductId;
        private BarButtonItem button_Cash;
        private BarButtonItem button_ATM;
        private BarButtonItem barButtonItem3;
        private BarSubItem barSubItem1;
        private BarButtonItem barButtonItemPrice;
        private BarSubItem barSubItem2;
        private BarButtonItem button_Order;
        private GridColumn column_MinBalance;
        private BarButtonItem button_NewInstallmentPlan;
        private BarButtonItem button_InstallmentPlanHistory;
        private BarButtonItem button_NewWholeSaleCheque;
        private GridColumn col_WholeSellPrice;
        private GridColumn gridColumn22;
        private GridColumn gridColumn21;
        private BarStaticItem barStaticItem8;
        private BarStaticItem label_SumOfItemsCount;
        private BarButtonItem button_ImportFromBinary;
        private PictureEdit picture_Image;
        private BarButtonItem button_OpenCashDriver;
        private BarButtonItem button_VirtualCashier;
        private RibbonPageGroup ribbonPageGroup7;
        private BarButtonItem button_PrintZ;
        private BarButtonItem button_ChequeNotes;
        private BarButtonItem button_MobileBaskets;
        private BarButtonItem button_ExportToMobileBasket;
        private GridColumn restcolumn_BuyPrice;
        private BarButtonItem label_Summary;
        private RepositoryItemTextEdit repositoryItemTextEdit3;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem menuItem_Return;
        private BarButtonItem button_Defer;
        private BarButtonItem button_DeferredCheques;
        private BarSubItem menu_DeferredCheques;
        private ToolStripMenuItem menu_RemainsOnline;
        private ToolStripMenuItem menu_ShowBuyPrice;
        private BarButtonItem button_CashIncome;
        private BarButtonItem button_DebtRepayment;
        private GridColumn gridColumn_PLU;
        private BarButtonItem button_CashOutcome;
        private GridColumn col_SellPriceUZS;
        private GridColumn col_WholeSellPriceUZS;
        private SimpleButton button_Payment;
        private SimpleButton button_ATMLink;
        private SimpleButton button_CashLink;
        private BarSubItem barSubItem4;
        private RibbonPageGroup ribbonPageGroup10;
        private RibbonPage page_Installment;
        private RibbonPageGroup ribbonPageGroup13;
        private BarButtonItem button_SalesByProductReport;
        private RibbonPage ribbonPage6;

        #endregion Controls

        #region Props
        #region IState

        #endregion IState
        #endregion Props


        #region SecondDisplay
        private SecondDisplay secondDisplay;
        #endregion

        #region Methods
        /// <summary>
        /// Reapplies the saved appearance to both grids and sizes the summary labels for the active
        /// skin; the constructor calls it before the grids are shown.
        /// </summary>
        private void UpdateGridViewStyle()
        {
            // The shared settings go on first, so the bold fonts set below are not overwritten by
            // them.
            SettingManager.SetGridViewSettings(ChequeGridView);
            // The quantity column is drawn bold in the user's font at the grid row size;
            // HighPriority makes this cell appearance win over the view-level row appearance.
            gcChequeBasketQuantity.AppearanceCell.Font = new Font(SettingManager.UserFontName, ChequeGridView.Appearance.Row.Font.Size, FontStyle.Bold);
            gcChequeBasketQuantity.AppearanceCell.Options.HighPriority = true;
            col_CurrenyPieceQuantity.AppearanceCell.Font = new Font(SettingManager.UserFontName, ChequeGridView.Appearance.Row.Font.Size, FontStyle.Bold);
            col_CurrenyPieceQuantity.AppearanceCell.Options.HighPriority = true;

            // Same treatment for the batch grid: shared settings first, then a bold quantity
            // column with HighPriority.
            SettingManager.SetGridViewSettings(BatchGridView);
            column_Quantity.AppearanceCell.Font = new Font(SettingManager.UserFontName, BatchGridView.Appearance.Row.Font.Size, FontStyle.Bold);
            column_Quantity.AppearanceCell.Options.HighPriority = true;
            // With the skin named "The Bezier", caption_Sum is hidden and label_Summary becomes a
            // large ribbon item in a 20-point bold font. Any other skin shows the caption and
            // keeps the default item style at 14 points.
            if (defaultLookAndFeel1.LookAndFeel.ActiveSkinName == "The Bezier")
            {
                Font font;
                caption_Sum.Visibility = BarItemVisibility.Never;
                label_Summary.RibbonStyle = RibbonItemStyles.Large;
                // One Font object is shared by the normal, pressed and hovered states, so the
                // label keeps the same size whatever the mouse does.
                label_Summary.ItemAppearance.Normal.Font =
                    label_Summary.ItemAppearance.Pressed.Font =
                    label_Summary.ItemAppearance.Hovered.Font = font = new Font(SettingManager.UserFontName, 20, FontStyle.Bold);

            }
            else
            {
                Font font;
                caption_Sum.Visibility = BarItemVisibility.Always;
                label_Summary.RibbonStyle = RibbonItemStyles.Default;
                label_Summary.ItemAppearance.Normal.Font =
                    label_Summary.ItemAppearance.Pressed.Font =
                    label_Summary.ItemAppearance.Hovered.Font = font = new Font(SettingManager.UserFontName, 14, FontStyle.Bold);

            }
            // The item-count labels are 14-point bold under every skin, whichever branch ran
            // above.
            Font font1;
            lblItemsCount.ItemAppearance.Normal.Font =
           label_SumOfItemsCount.ItemAppearance.Normal.Font = font1 = new Font(SettingManager.UserFontName, 14, FontStyle.Bold);

        }
        #endregion Methods

        #region CashierForm

        /// <summary>
        /// Order matters here: controls exist only after InitializeComponent, and the visibility
        /// rules must run before the permission block that can hide items again. The session lookup
        /// must come before the session buttons are enabled.
        /// </summary>
        public CashierForm()
        {
            InitializeComponent();
            telnevikLogo = picture_Image.Image;
            // Location and size are copied from the primary screen's working area, so the form
            // covers the screen but leaves the taskbar visible.
            Location = Screen.PrimaryScreen.WorkingArea.Location;
            Size = Screen.PrimaryScreen.WorkingArea.Size;

            defaultLookAndFeel1.LookAndFeel.SetSkinStyle(SettingManager.UserThemeName);
           
            // Initial values are set before the change handlers are attached, so loading the saved
            // font name and size is not treated as a user edit.
            eFontName.EditValue = SettingManager.UserFontName;
            eFontSize.EditValue = SettingManager.UserFontSize;
            eFontName.EditValueChanged += eFontName_EditValueChanged;
            eFontSize.EditValueChanged += eFontSize_EditValueChanged;
            CheckDisplay();
            Text = Session.GetProgramDisplayName;
            Icon = Session.GetAppIcon;

            ribbon.ApplicationCaption = Session.GetProgramDisplayName;
            // Cleared here; the cashier's name replaces it after the database lookup, and it stays
            // empty if the lookup finds no cashier or throws.
            ribbon.ApplicationDocumentCaption = "";
            ribbon.ApplicationIcon = Session.GetAppIconAsPNG;
            picture_Image.Image = Session.GetAppIconAsPNG;
            UpdateGridViewStyle();
            // The buy-price column always starts hidden; only the menu entry to show it depends on
            // ShowBuyPriceInCashierRest.
            restcolumn_BuyPrice.Visible = false;
            menu_ShowBuyPrice.Visible = SettingManager.ShowBuyPriceInCashierRest;
            btnSessionInfo.Visibility = SettingManager.CashierSessionInfoVisible ?
                BarItemVisibility.Always : BarItemVisibility.Never;
            barButtonItemPrint.Visibility = SettingManager.CanCashierPrintChequeWithoutPayment ?
                BarItemVisibility.Always : BarItemVisibility.Never;
            chequesBarButtonItem.Visibility = SettingManager.CashierShowChequesReport ?
                BarItemVisibility.Always : BarItemVisibility.Never;
            barButtonItemBarcode.Visibility = SettingManager.DocBatchBarCodeVisible
                                                  ? BarItemVisibility.Always
                                                  : BarItemVisibility.Never;
            barButtonItem1.Visibility = SettingManager.CanUserWriteOff ? BarItemVisibility.Always : BarItemVisibility.Never;
            // The encashment, cash income and cash outcome buttons share one setting. The
            // payment-denial block further down can still hide all three.
            btnEncashment.Visibility = SettingManager.CashierEncashmentInfoVisible ?
                     BarItemVisibility.Always : BarItemVisibility.Never;
            button_CashIncome.Visibility = SettingManager.CashierEncashmentInfoVisible ?
                     BarItemVisibility.Always : BarItemVisibility.Never;
            button_CashOutcome.Visibility = SettingManager.CashierEncashmentInfoVisible ?
                     BarItemVisibility.Always : BarItemVisibility.Never;
            panel_Rest.Visible = SettingManager.CashierShowNumpad;
            // Without the rest view, its tab page is removed and the express panel becomes the
            // selected page. With it, the separate rest button is hidden because the rest page is
            // already in the pane.
            if(!SettingManager.CashierShowRest)
            {
                tabPane1.Pages.Remove(page_Rest);
                tabPane1.SelectedPage = page_expressPanel;
            }
            else
            {
                barButtonItemRest.Visibility = BarItemVisibility.Never;
                tabPane1.SelectedPage = page_Rest;
            }

            // The wholesale price column is removed if wholesale prices are off globally or this
            // user may not see them. Only the global flag controls the wholesale cheque button
            // below.
            if (!SettingManager.DocBatchWholeSalePriceVisible || SettingManager.CanNotUserShowWholeSalePrice)
            { BatchGridView.Columns.Remove(col_WholeSellPrice);
            }

            if (SettingManager.DocBatchWholeSalePriceVisible)
            {

                button_NewWholeSaleCheque.Visibility = BarItemVisibility.Always;
            }
            else
            {
                button_NewWholeSaleCheque.Visibility = BarItemVisibility.Never;
            }

            // Admins are exempt. For other users denied payment, this block runs after the
            // setting-driven visibility above, so it overrides those choices and hides every
            // payment, return, encashment and write-off entry point.
            if (SettingManager.IsUserDeniedFromChequePayment && !Session.IsAdmin)
            {
                btnChequePay.Visibility = BarItemVisibility.Never;
                button_Payment.Visible = false;
                barSubItem1.Visibility = BarItemVisibility.Never;
                chequesBarButtonItem.Visibility = BarItemVisibility.Never;
                btnReturnGoods.Visibility = BarItemVisibility.Never;
                ribbonPageGroup3.Visible = false;
                btnEncashment.Visibility = BarItemVisibility.Never;
                button_CashIncome.Visibility = BarItemVisibility.Never;
                button_CashOutcome.Visibility = BarItemVisibility.Never;
                page_WriteOff.Visible = false;
            }
            _isUserDeniedFromDeletingChequeOrItem = SettingManager.IsUserDeniedFromDeletingChequeOrItem;
            // The print, customer display and express panel settings groups appear only for users
            // allowed to edit system settings.
            group_PrintSettings.Visible = SettingManager.CanUserEditSystemSetting;
            group_CustomerDisplaySettings.Visible = SettingManager.CanUserEditSystemSetting;
            group_ExpressPanelSettings.Visible = SettingManager.CanUserEditSystemSetting;


            #region Findout CashierID and SessionID

            // TryParse leaves cashId at 0 when the setting is not a number. A value of "0" also
            // counts as missing, and the form shows the error and closes before any database work.
            var cashId = 0;
            int.TryParse(SettingManager.CashierID, out cashId);
            if (cashId == 0)
            {
                MessageBox.Show("Номер кассы не найден. Обратитесь к администратору.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                Close();
                return;
            }
            // Stored in the static Session object, so the query below and other code in the form
            // read the cashier number from there.
            Session.CashierID = cashId;
            try
            {
                using (var ctx = Program.GetDboDataContext())
                {
                    // This is a deferred LINQ to SQL query for sessions of this cashier that have
                    // no ClosedDate. Count and FirstOrDefault each send their own query to the
                    // database.
                    var sessions = ctx.Sessions.Where(
                        session => session.ClosedDate == null && session.CashierID == Session.CashierID);
                    // With more than one open session, the resource script runs on a separate
                    // context. The FirstOrDefault below re-queries, so it sees the database after
                    // the script has run.
                    if (sessions.Count() > 1)
                    {
                        CloseNotClosedSessions();
                    }
                    var session0 = sessions.FirstOrDefault();
                    // With no open session, Session.SessionID is left unchanged.
                    if (session0 != null)
                    {
                        Session.SessionID = session0.ID;
                    }
                    // Looks up the cashier row only to show its name in the ribbon caption; a
                    // missing row leaves the caption empty.
                    var cashierInfo = ctx.Cashiers.FirstOrDefault(w => w.ID == cashId);
                    if (cashierInfo != null) ribbon.ApplicationDocumentCaption = cashierInfo.Name;
                }
            }
            catch (Exception ex)
            {
                // Any database failure is logged and startup continues, with the session ID and
                // caption left as they were before the try block.
                Logger.LogException(ex);
            }
            #endregion
            #region InitSecondDisplay
            // Runs after the session lookup, whether the lookup succeeded or not.
            InitSecondDisplay();
            #endregion
            // Close is enabled only for a positive session ID, and open is always the opposite of
            // close, so exactly one of the two is available.
            btnSessionClose.Enabled = Session.SessionID > 0;
            btnSessionOpen.Enabled = !btnSessionClose.Enabled;
            InitSkinGallery();
            // Calls the refresh click handler directly with null sender and arguments, so startup
            // does the same work as pressing the refresh button.
            btnRefresh_ItemClick(null, null);
            timer1.Start();
            stUserName.Caption = Session.UserName;

            /// Licensed Info
            ShowLicenseInformation();

            // Subscribed near the end of the constructor, so shortcut clicks are handled only once
            // the rest of the form has been set up.
            expressPanel1.ShortcutClicked += ExpressPanel1_ShortcutClicked;

            UseInstallmentPlan();
        }

        /// <summary>
        /// Runs the CloseNotClosedSessions SQL script from the project resources on a fresh data
        /// context. Errors are logged and not rethrown, so the constructor goes on even if the
        /// script fails.
        /// </summary>
        private void CloseNotClosedSessions()
        {
            try
            {
                using (var ctx = Program.GetDboDataContext())
                {
                    ctx.ExecuteCommand(Tradepoint.Properties.Resources.CloseNotClosedSessions);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }

        }

        #endregion

        /// <summary>
        /// Adds the product from expresspanel to basket
        /// </summary>
        /// <param name="shortcut"></param>
        private void ExpressPanel1_ShortcutClicked(Shortcut shortcut)
        {
            // A null shortcut is ignored. A product ID takes priority over a barcode, and a
            // shortcut with neither a product ID nor a non-blank barcode does nothing.
            if (shortcut != null)
            {
                if (shortcut.ProductID != null)
                {
                    // The product goes into the basket by its ID, and the barcode is not checked.
                    AddProductToBasket(shortcut.ProductID.Value, true);
                }
                else if (!string.IsNullOrWhiteSpace(shortcut.Barcode))
                {
                    // Used only when no product ID is set; the basket entry is resolved from the
                    // stored barcode, with the same true flag as the product path.
                    AddBatchToBasket(shortcut.Barcode, true);
                }
            }
        }
    }
}
