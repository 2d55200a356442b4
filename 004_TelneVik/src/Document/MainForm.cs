/*
 * Builds the main ribbon window. The constructor sizes the form to the primary screen's working
 * area and applies the saved theme and font settings. It then places the content views into one
 * client panel and shows or hides each ribbon page, group and button according to SettingManager
 * flags. Scanned barcodes come in through a BarcodeReader bound to the form and go to the active
 * control when it implements IBarcodeHandler. The status bar gets version and license details, and
 * the skin gallery is filled with rendered previews of each installed skin; picking one saves it
 * and applies it at once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Docking;
using TelneVik.Data.Managers;
using TelneVik.BackOffice.Views;
using TelneVik.Framework;
using TelneVik.Data.Models;
using TelneVik.Framework.Configuration;
using TelneVik.Data;
using TelneVik.Document.Views;
using TelneVik.Report;
using TelneVik.BackOffice.Workers;
using Session = TelneVik.Framework.Session;

namespace TelneVik.Document {
	public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm {

		private bool IsFormLayoutCalled;
		UserView userView;
		/// <summary>
		/// These four views are built with the field initializers, so they exist before the
		/// constructor body runs. The constructor adds them to clientPanel whatever the user's
		/// permissions are.
		/// </summary>
		DocumentView documentView = new DocumentView(DocType.NONE);
		ReferenceView referenceView = new ReferenceView(ReferenceType.NONE);
		ReportView reportView = new ReportView(ReportType.NONE);
		ReminderView reminderView = new ReminderView();
		/// <summary>
		/// The constructor creates customerView, paymentsView and currenciesView only when the
		/// matching setting or permission is on, and userView likewise. Otherwise they stay null,
		/// so any code that touches them has to check for null first.
		/// </summary>
		CustomerView customerView;
		PaymentsView paymentsView;
		CurrenciesView currenciesView;
		/// <summary>
		/// The reader created in the constructor is given this form and forwards each scanned code
		/// to BarcodeHandler.
		/// </summary>
		BarcodeReader barcodeReader;


		#region Timeout
		private int timeTicked;
		private int timeOut;
		#endregion

		MxikCheckWorker worker;

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
		private DevExpress.XtraBars.Ribbon.RibbonPage RibbonPageInCome;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
		private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
		private DevExpress.XtraEditors.PanelControl clientPanel;
		private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
		private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategory1;
		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageViewSettings;
		private DevExpress.XtraBars.RibbonGalleryBarItem ribbonGalleryBarItem1;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
		private DevExpress.XtraBars.Ribbon.RibbonPage RibbonPageRevaluation;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageWriteOff;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit productLookUpEdit;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
		private DevExpress.XtraBars.BarButtonItem btnNew;
		private DevExpress.XtraBars.BarButtonItem btnEdit;
		private DevExpress.XtraBars.BarButtonItem btnDelete;
		private System.Windows.Forms.Timer timer1;
		private DevExpress.XtraBars.Ribbon.RibbonPage RibbonPageReferences;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
		private DevExpress.XtraBars.BarButtonItem btnSuppliers;
		private DevExpress.XtraBars.BarButtonItem btnCountries;
		private DevExpress.XtraBars.BarButtonItem btnFactories;
		private DevExpress.XtraBars.BarButtonItem btnProductGroups;
		private DevExpress.XtraBars.BarButtonItem btnProducts;
		private DevExpress.XtraBars.BarButtonItem btnUnits;
		private DevExpress.XtraBars.Ribbon.RibbonPage RibbonPageReports;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupCashierReport;
		private DevExpress.XtraBars.BarButtonItem btnCashierReportCheques;
		private DevExpress.XtraBars.BarButtonItem btnCashierReportOperations;
		private DevExpress.XtraBars.BarButtonItem btnCashierReportCashierBook;
		private DevExpress.XtraBars.BarButtonItem btnCashierReportProductHistory;
		private DevExpress.XtraBars.Ribbon.RibbonPageCategory RibbonPageCategoryAdmining;
		private DevExpress.XtraBars.Ribbon.RibbonPage RibbonPageUsers;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup11;
		private DevExpress.XtraBars.BarStaticItem barStaticItemUserLabel;
		private DevExpress.XtraBars.BarStaticItem barStaticItemUserName;
		private DevExpress.XtraBars.BarButtonItem btnBatchReportRemains;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupStoreReport;
		private DevExpress.XtraBars.BarButtonItem btnBatchReportTurnoverBalance;
		private DevExpress.XtraBars.BarStaticItem barStaticItem1;
		private DevExpress.XtraBars.BarButtonItem btnRefresh;
		private DevExpress.XtraBars.BarButtonItem SystemSettingsButton;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupSystemSetting;
		private DevExpress.XtraBars.BarMdiChildrenListItem barMdiChildrenListItem1;
		private DevExpress.XtraBars.BarButtonItem btnBatchReportRevenue;
		private DevExpress.XtraBars.Ribbon.RibbonPage RibbonPageReturnToSupplier;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup12;
		private DevExpress.XtraBars.BarButtonItem btnReminderNotEnough;
		private DevExpress.XtraBars.BarEditItem eFontName;
		private DevExpress.XtraEditors.Repository.RepositoryItemFontEdit repositoryItemFontEdit1;
		private DevExpress.XtraBars.BarEditItem eFontSize;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup14;
		private System.Windows.Forms.Timer timer_TIMEOUT;
		private DevExpress.XtraBars.BarStaticItem barStaticItemSupport;
		private DevExpress.XtraBars.BarButtonItem cleanDBbarButtonItem;
		private DevExpress.XtraBars.BarButtonItem bnPurchaseManagement;
		private DevExpress.XtraBars.BarStaticItem barStaticItem3;
		private DevExpress.XtraBars.BarStaticItem barStaticItemVersion;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
		private DevExpress.XtraBars.BarButtonItem barButtonItem1;
		private DevExpress.XtraBars.BarStaticItem barStaticItemLicensedTo;
		private DevExpress.XtraBars.BarStaticItem barStaticItem2;
		private DevExpress.XtraBars.BarStaticItem barStaticItem4;
		private DevExpress.XtraBars.BarStaticItem barStaticItem5;
		private DevExpress.XtraBars.BarStaticItem barStaticItem6;
		private DevExpress.XtraBars.BarStaticItem barStaticItemLicensedUntill;
		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageCustomers;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
		private DevExpress.XtraBars.BarButtonItem barButtonItem2;
		private DevExpress.XtraBars.BarButtonItem btnCashierReportReturns;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPage_ScaleSettings;
		private DevExpress.XtraBars.BarButtonItem barButton_Export;
		private DevExpress.XtraBars.BarButtonItem barButton_ScaleSettings;
		private DevExpress.XtraBars.BarButtonItem button_Currency;
		private DevExpress.XtraBars.BarButtonItem button_Print;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup10;
		private DevExpress.XtraBars.BarButtonItem btnReportProfit;
		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageInventory;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup13;
		private DevExpress.XtraBars.BarButtonItem button_OperationLog;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup15;
		private DevExpress.XtraBars.BarButtonItem button_OrdersLog;
		private DevExpress.XtraBars.Ribbon.RibbonPage page_Indicators;
		private DevExpress.XtraBars.BarButtonItem barButtonItem3;
		private DevExpress.XtraBars.BarButtonItem button_InstallmentPlan;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPage_Installment;
		private DevExpress.XtraBars.BarButtonItem button_SalesByCustomers;
		private DevExpress.XtraBars.BarButtonItem button_ReportSettlements;
		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPagePayments;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup18;
		private DevExpress.XtraBars.BarButtonItem button_Payments;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup21;
		private DevExpress.XtraBars.BarButtonItem button_SyncLog;
		private DevExpress.XtraBars.BarButtonItem button_ExportRest;
		private DevExpress.XtraBars.BarButtonItem button_ABC;
		private DevExpress.XtraBars.BarButtonItem button_XYZ;
		private DevExpress.XtraBars.BarStaticItem label_Database;
		private DevExpress.XtraBars.BarButtonItem button_Barcodes;
		private DevExpress.XtraBars.Ribbon.RibbonPageCategory page_Reports;
		private DevExpress.XtraBars.Ribbon.RibbonPage page_Move;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
		private DevExpress.XtraBars.BarButtonItem button_Didox;
		private DevExpress.XtraBars.BarButtonItem button_Sync;
		private DevExpress.XtraBars.BarButtonItem button_ReportFreeRecipes;
		private DevExpress.XtraBars.BarSubItem barSubItem1;
		private DevExpress.XtraBars.BarSubItem barSubItem2;
		private DevExpress.XtraBars.BarButtonItem button_SalesBySellers;
		private DevExpress.XtraBars.BarSubItem barSubItem3;
		private DevExpress.XtraBars.BarButtonItem button_CheckMXIK;
		private DevExpress.XtraBars.BarSubItem button_Notify;
		private DevExpress.XtraBars.BarButtonItem button_BroadcastDebt;
		private DevExpress.XtraBars.BarButtonItem button_BroadcastBonus;
		private DevExpress.XtraBars.BarButtonItem button_BroadcastCustomMessage;
		private DevExpress.XtraBars.BarButtonItem button_Migrate;
		private DevExpress.XtraBars.BarSubItem page_Analytics;
		private DevExpress.XtraBars.BarButtonItem button_StockAnalytics;
		private DevExpress.XtraBars.BarButtonItem button_FixMixUp;

		public MainForm() {
			InitializeComponent();
			//Ширину панели ribbon no-retina экранах выставляют так, как будто версия
			//рутины выше, что приводит к неправильной верстке в левой части.
			//Устанавливаю Location и Size из WorkingArea, чтобы исправить
			Location = Screen.PrimaryScreen.WorkingArea.Location;
			// WorkingArea leaves out the taskbar, so the window fills the primary screen up to the
			// taskbar rather than the full screen bounds.
			Size = Screen.PrimaryScreen.WorkingArea.Size;			

			Text = Session.GetProgramDisplayName;
			Icon = Session.GetAppIcon;
			// The ribbon caption and icon use the same Session values as the form, so the title
			// bar and the ribbon always agree.
			ribbon.ApplicationCaption = Session.GetProgramDisplayName;
			ribbon.ApplicationIcon = Session.GetAppIconAsPNG;


			// The skin gallery has to be filled before the user can open it. The theme stored in
			// settings is applied further down, so the gallery only lists the choices and does not
			// pick one.
			InitSkinGallery();
			UpdateClientPanel();
			// The panel is emptied before any view is added, so from here on it holds only the
			// views this constructor adds below.
			clientPanel.Controls.Clear();


			barcodeReader = new BarcodeReader(this);
			barcodeReader.BarcodeHandler = BarcodeHandler;



			// The saved theme and font values are assigned before the EditValueChanged handlers
			// are attached. That way, loading them at startup does not fire the handlers as if the
			// user had changed the font.
			defaultLookAndFeel1.LookAndFeel.SetSkinStyle(SettingManager.UserThemeName);
			eFontName.EditValue = SettingManager.UserFontName;
			eFontSize.EditValue = SettingManager.UserFontSize;
			eFontName.EditValueChanged += new EventHandler(eFontName_EditValueChanged);
			eFontSize.EditValueChanged += new EventHandler(eFontSize_EditValueChanged);

			clientPanel.Controls.Add(documentView);
			clientPanel.Controls.Add(referenceView);
			clientPanel.Controls.Add(reportView);
			clientPanel.Controls.Add(reminderView);

			if (SettingManager.UseCurrency) {
				currenciesView = new CurrenciesView();
				clientPanel.Controls.Add(currenciesView);
			}


			// The Customers page and its view depend on the same flag. A user without the right
			// gets no page and no CustomerView instance.
			if (SettingManager.CanUserEditCustomers) {
				this.ribbonPageCustomers.Visible = true;
				customerView = new CustomerView();
				clientPanel.Controls.Add(customerView);
			} else {
				this.ribbonPageCustomers.Visible = false;
			}

			// The whole administration category is hidden, and no UserView is created, unless the
			// user may add users.
			if (SettingManager.CanUserAddUser) {
				this.RibbonPageCategoryAdmining.Visible = true;
				userView = new UserView();
				clientPanel.Controls.Add(userView);
			} else {
				this.RibbonPageCategoryAdmining.Visible = false;
			}

			this.RibbonPageInCome.Visible = SettingManager.CanUserInCome;
			// Payments has no flag of its own and follows the income permission. The view is
			// created only when the page ended up visible, so the two cannot drift apart.
			this.ribbonPagePayments.Visible = SettingManager.CanUserInCome;
			if (this.ribbonPagePayments.Visible) {
				paymentsView = new PaymentsView();
				clientPanel.Controls.Add(paymentsView);
			}
			
			this.ribbonPageWriteOff.Visible = SettingManager.CanUserWriteOff;
			this.RibbonPageRevaluation.Visible = SettingManager.CanUserRevaluation;
			this.RibbonPageReturnToSupplier.Visible = SettingManager.CanUserReturnToSupplier;
			// Inventory is also governed by the income permission, not by a separate inventory
			// flag.
			this.ribbonPageInventory.Visible = SettingManager.CanUserInCome;
			this.RibbonPageReferences.Visible = SettingManager.CanUserEditReferences;
			this.ribbonPageGroupSystemSetting.Visible = SettingManager.CanUserEditSystemSetting;


			#region Cashier Reports
			//Кассиру


			this.btnCashierReportReturns.Visibility = SettingManager.CashierReturnGoodsDocumentVisible.ToVisibility();
			//Информация о продаваемых товарах
			this.btnBatchReportRemains.Visibility = SettingManager.CanUserSeeReportBatchRemains.ToVisibility();

			// Each report button's Visibility is taken from its own permission flag. The group
			// checks below compare against BarItemVisibility.Never to decide whether a whole group
			// has anything left to show.
			this.btnBatchReportRevenue.Visibility = SettingManager.CanUserSeeReportRevenue.ToVisibility();

			this.btnReportProfit.Visibility = SettingManager.CanUserSeeReportProfit.ToVisibility();

			this.btnBatchReportTurnoverBalance.Visibility = SettingManager.CanUserSeeReportTurnoverBalance.ToVisibility();

			// The store report group is hidden only when every button listed in this condition is
			// Never. If even one of them is visible, the group stays.
			if (btnBatchReportRemains.Visibility == DevExpress.XtraBars.BarItemVisibility.Never
				&& btnBatchReportRevenue.Visibility == DevExpress.XtraBars.BarItemVisibility.Never
				&& btnBatchReportTurnoverBalance.Visibility == DevExpress.XtraBars.BarItemVisibility.Never
				&& bnPurchaseManagement.Visibility == DevExpress.XtraBars.BarItemVisibility.Never
				&& btnReportProfit.Visibility == DevExpress.XtraBars.BarItemVisibility.Never
				) {
				this.ribbonPageGroupStoreReport.Visible = false;
			}

			//input analytic
			page_Analytics.Visibility = SettingManager.CanUserSeeAnalyticReports.ToVisibility();

			// The cashier report buttons are set here, before the group test that follows. The
			// test reads the Visibility values assigned here, so these lines must stay ahead of
			// it.
			this.btnCashierReportCashierBook.Visibility = SettingManager.CanUserSeeReportCashierBook.ToVisibility();
			this.btnCashierReportCheques.Visibility = SettingManager.CanUserSeeReportCheques.ToVisibility();
			this.button_SalesBySellers.Visibility = SettingManager.CanUserSeeReportSalesBySellers.ToVisibility();
			this.button_SalesByCustomers.Visibility = SettingManager.CanUserSeeReportSalesByCustomers.ToVisibility();
			this.btnCashierReportOperations.Visibility = SettingManager.CanUserSeeReportEncashment.ToVisibility();
			this.btnCashierReportProductHistory.Visibility = SettingManager.CanUserSeeReportCashierProductHistory.ToVisibility();
			this.button_ReportFreeRecipes.Visibility = SettingManager.DocBatchRecipeProductVisible.ToVisibility();
			this.btnReportProfit.Visibility = SettingManager.CanUserSeeReportProfit.ToVisibility();
			this.bnPurchaseManagement.Visibility = SettingManager.CanUserSeePurchaseManagement.ToVisibility();

			if (btnCashierReportCashierBook.Visibility == DevExpress.XtraBars.BarItemVisibility.Never
				&& btnCashierReportCheques.Visibility == DevExpress.XtraBars.BarItemVisibility.Never
				&& btnCashierReportOperations.Visibility == DevExpress.XtraBars.BarItemVisibility.Never
				&& btnCashierReportProductHistory.Visibility == DevExpress.XtraBars.BarItemVisibility.Never
				&& button_ReportFreeRecipes.Visibility == DevExpress.XtraBars.BarItemVisibility.Never
				&& button_SalesBySellers.Visibility == DevExpress.XtraBars.BarItemVisibility.Never
				&& button_SalesByCustomers.Visibility == DevExpress.XtraBars.BarItemVisibility.Never
				) {
				// Example: a user who may see only the cheques report keeps
				// btnCashierReportCheques at a value other than Never. That makes the condition
				// false, so the cashier group stays visible with that single button.
				this.ribbonPageGroupCashierReport.Visible = false;
			}
			//ОТЧЕТЫ
			if (!this.ribbonPageGroupCashierReport.Visible &&
				!this.ribbonPageGroupStoreReport.Visible) {
				// The Reports page is removed only when both groups were hidden above. If either
				// group remains, the page stays.
				this.RibbonPageReports.Visible = false;
			}


			#endregion
			//Справочники
			button_SyncLog.Visibility = SettingManager.UseSyncService.ToVisibility();
			// Both the sync log button and the Move page depend on the sync service setting, so
			// they appear or disappear together.
			page_Move.Visible = SettingManager.UseSyncService;

			// Countries and factories are reference lists that matter only when batches record
			// those fields. Their buttons follow the batch field visibility settings rather than a
			// permission.
			this.btnCountries.Visibility = SettingManager.DocBatchCountryVisible ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
			this.btnFactories.Visibility = SettingManager.DocBatchFactoryVisible ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
			this.button_Currency.Visibility = SettingManager.UseCurrency ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

			// The status bar shows the name of the user logged into the current Session.
			barStaticItemUserName.Caption = Session.UserName;

			ribbonPage_Installment.Visible = SettingManager.UseInstallmentPlan;

			// The barcode reference button is shown only when batch documents display a barcode
			// column.
			button_Barcodes.Visibility = SettingManager.DocBatchBarCodeVisible ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

			//уведомления
			button_Notify.Visibility = SettingManager.UseEskizSMS.ToVisibility();


			// This runs last, after all the visibility work, and fills the status bar items with
			// version and license data.
			ShowLicenseInformation();
		}

		/// <summary>
		/// A scan is delivered only when the form's ActiveControl implements IBarcodeHandler;
		/// otherwise the barcode is silently dropped. Any exception from the handler is logged and
		/// swallowed, so a failed lookup cannot take down the main window.
		/// </summary>
		void BarcodeHandler(string barcode) {
			if (this.ActiveControl is IBarcodeHandler) {
				try {
					(this.ActiveControl as IBarcodeHandler).HandleBarcode(barcode);
				} catch (Exception ex) {
					Framework.Logger.LogException(ex);
				}
			}
		}

		/// <summary>
		/// Fills the status bar with license details. A licensed copy shows its owner and support
		/// text. An unlicensed copy shows a dash for support and a trial caption in bold red 12pt
		/// Tahoma.
		/// </summary>
		private void ShowLicenseInformation() {
			try {
				barStaticItemVersion.Caption = AppVersion.ProductVersion;

				if (LicenseManager.IsLicensed) {
					this.barStaticItemLicensedTo.Caption = LicenseManager.GetLicenseOwner();
					barStaticItemSupport.Caption = LicenseManager.GetSupportInfo();
				} else {
					this.barStaticItemSupport.Caption = "-";
					this.barStaticItemLicensedTo.Caption = "Пробная версия";
					barStaticItemLicensedTo.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 12F, FontStyle.Bold);
					barStaticItemLicensedTo.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Red;
				}

				DateTime? _date = LicenseManager.GetExpirationDate();
				// Strict comparison against today plus seven days. Say today is day 10 of a month:
				// an expiry on day 16 turns the caption red, an expiry on day 17 does not. An
				// expiry that has already passed is also red. A null date is never colored.
				if (_date != null && _date < DateTime.Today.AddDays(7)) {
					barStaticItemLicensedUntill.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Red;
				}

				// A missing expiry date is shown as a tilde. Otherwise the date is written as
				// two-digit day, two-digit month and four-digit year, separated by dots.
				this.barStaticItemLicensedUntill.Caption = _date == null ? "~" : ((DateTime)_date).ToString("dd.MM.yyyy");

			} catch (Exception) { throw;}
		}
		

		#region Skins
		/// <summary>
		/// One SimpleButton is reused for every skin by switching its skin style before each
		/// render. The loop therefore has to finish rendering both previews before moving to the
		/// next skin. Every item goes into gallery group 0.
		/// </summary>
		private void InitSkinGallery() {
			try {
				SimpleButton sampleButton = new SimpleButton();
				foreach (DevExpress.Skins.SkinContainer cnt in DevExpress.Skins.SkinManager.Default.Skins) {
					sampleButton.LookAndFeel.SetSkinStyle(cnt.SkinName);
					DevExpress.XtraBars.Ribbon.GalleryItem item = new DevExpress.XtraBars.Ribbon.GalleryItem();
					int galleryIndex = 0;
					ribbonGalleryBarItem1.Gallery.Groups[galleryIndex].Items.Add(item);
					item.Caption = cnt.SkinName;
					// Two previews are made per skin. The small 32x17 image appears in the ribbon,
					// and the 70x36 image serves as the hover image, which the drop-down later
					// uses as its main image.
					item.Image = GetSkinImage(sampleButton, 32, 17, 2);
					item.HoverImage = GetSkinImage(sampleButton, 70, 36, 5);
					item.Caption = cnt.SkinName;
					item.Hint = cnt.SkinName;
					ribbonGalleryBarItem1.Gallery.Groups[1].Visible = false;
				}
			} catch (Exception ex) {
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Paints the group panel background and border over the whole bitmap, then draws the
		/// button face inset by indent on each side. For 70x36 with indent 5, the button covers a
		/// 60x26 rectangle starting at (5,5). On error it shows a message and returns null, which
		/// leaves the gallery item without an image. The caller owns the returned bitmap.
		/// </summary>
		Bitmap GetSkinImage(DevExpress.XtraEditors.SimpleButton button, int width, int height, int indent) {
			try {
				Bitmap bitmap = new Bitmap(width, height);
				using (Graphics graphics = Graphics.FromImage(bitmap)) {
					DevExpress.Utils.Drawing.StyleObjectInfoArgs args = new DevExpress.Utils.Drawing.StyleObjectInfoArgs(new DevExpress.Utils.Drawing.GraphicsCache(graphics));
					args.Bounds = new Rectangle(0, 0, width, height);
					button.LookAndFeel.Painter.GroupPanel.DrawObject(args);
					button.LookAndFeel.Painter.Border.DrawObject(args);
					args.Bounds = new Rectangle(indent, indent, width - indent * 2, height - indent * 2);
					button.LookAndFeel.Painter.Button.DrawObject(args);
				}
				return bitmap;
			} catch (Exception ex) {
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return null;
			}
		}

		/// <summary>
		/// The popup copies the in-ribbon gallery and then swaps each item's image for its larger
		/// hover image. ImageSize is set to 70x36 to match GetSkinImage's hover size. Hover images
		/// are turned off because the items already show the large preview.
		/// </summary>
		private void ribbonGalleryBarItem1_Gallery_InitDropDownGallery(object sender, DevExpress.XtraBars.Ribbon.InplaceGalleryEventArgs e) {
			e.PopupGallery.CreateFrom(ribbonGalleryBarItem1.Gallery);
			e.PopupGallery.AllowFilter = false;
			e.PopupGallery.ShowItemText = true;
			e.PopupGallery.ShowGroupCaption = true;
			e.PopupGallery.AllowHoverImages = false;
			foreach (DevExpress.XtraBars.Ribbon.GalleryItemGroup group in e.PopupGallery.Groups) {
				foreach (DevExpress.XtraBars.Ribbon.GalleryItem item in group.Items)
					item.Image = item.HoverImage;
			}
			e.PopupGallery.ColumnCount = 2;
			e.PopupGallery.ImageSize = new Size(70, 36);
		}

		/// <summary>
		/// The item caption is the skin name set in InitSkinGallery, so it can be stored and
		/// applied directly. The setting is saved before the skin is applied. If saving throws, the
		/// look stays unchanged and a message is shown; if it succeeds, the constructor restores
		/// this skin on the next start.
		/// </summary>
		private void ribbonGalleryBarItem1_Gallery_ItemClick(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e) {
			try {
				SettingManager.UserThemeName = e.Item.Caption;
				SettingManager.SaveUserSettings();
				defaultLookAndFeel1.LookAndFeel.SetSkinStyle(e.Item.Caption);
			} catch (Exception ex) {
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Turns off the ribbon's right-click customization menu, so users cannot rearrange the
		/// ribbon from it.
		/// </summary>
		private void ribbon_ShowCustomizationMenu(object sender, DevExpress.XtraBars.Ribbon.RibbonCustomizationMenuEventArgs e) {
			e.ShowCustomizationMenu = false;
		}
		#endregion
	}
}
