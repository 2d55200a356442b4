/*
 * Handles the main ribbon window of the back office: the selected ribbon page and its pressed
 * toggle buttons decide which document, reference, report, user, payment, customer or currency
 * view is shown. UpdateClientPanel is the hub, called on page changes and toggle clicks, and it
 * uses the GetCurrent…Type mappers to drive documentView, referenceView and reportView. A polling
 * timer reads which view is visible and its selection to enable the New, Edit, Delete and Refresh
 * buttons, and those buttons dispatch to the first visible view. A second timer counts idle ticks
 * that every window message resets, and it exits the application once the count reaches the limit
 * read from timeout.txt. Other handlers open dialogs, start sync, Didox import and MXIK checks,
 * run migrations or clean the database.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TelneVik.BackOffice.Barcodes;
using TelneVik.BackOffice.Export;
using TelneVik.BackOffice.Import;
using TelneVik.BackOffice.Indicators;
using TelneVik.BackOffice.Managers;
using TelneVik.BackOffice.Properties;
using TelneVik.BackOffice.Scale;
using TelneVik.BackOffice.Views;
using TelneVik.BackOffice.Workers;
using TelneVik.Data.Models;
using TelneVik.DocFlow.Didox;
using TelneVik.Framework;
using TelneVik.Framework.Configuration;
using TelneVik.Framework.Features;
using TelneVik.Framework.Notifications;
using TelneVik.Framework.Services;
using TelneVik.Sync;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using ScalesExportSettings = TelneVik.BackOffice.ScalesExportSettings;

namespace TelneVik.Document
{
    public partial class MainForm : RibbonForm
    {
        /// <summary>
        /// Maps the selected ribbon page to a document type by checking pages in a fixed order; the
        /// first match wins, and any non-document page yields DocType.Undefined, which documentView
        /// receives in UpdateClientPanel.
        /// </summary>
        private DocType GetCurrentDocumentsType()
        {
            if (ribbon.SelectedPage.Equals(RibbonPageInCome))
            {
                return DocType.In;
            }

            if (ribbon.SelectedPage.Equals(RibbonPageRevaluation))
            {
                return DocType.Revaluation;
            }

            if (ribbon.SelectedPage.Equals(ribbonPageWriteOff))
            {
                return DocType.Writeoff;
            }

            if (ribbon.SelectedPage.Equals(RibbonPageReturnToSupplier))
            {
                return DocType.ReturnToSupplier;
            }

            if (ribbon.SelectedPage.Equals(page_Move))
            {
                return DocType.MovementInternal;
            }

            if (ribbon.SelectedPage.Equals(ribbonPageInventory))
            {
                return DocType.Inventory;
            }

            return DocType.Undefined;
        }

        /// <summary>
        /// Returns a reference table type only while the references page is selected, taking the
        /// first pressed toggle in the order below; the currency toggle is not mapped here because
        /// currenciesView is driven separately in UpdateClientPanel, so with it pressed this
        /// returns Undefined.
        /// </summary>
        private ReferenceType GetCurrentReferenceTableType()
        {
            if (ribbon.SelectedPage.Equals(RibbonPageReferences))
            {
                if (btnCountries.Down)
                {
                    return ReferenceType.Countries;
                }

                if (btnFactories.Down)
                {
                    return ReferenceType.Factories;
                }

                if (btnProductGroups.Down)
                {
                    return ReferenceType.ProductGroups;
                }

                if (btnProducts.Down)
                {
                    return ReferenceType.Products;
                }

                if (btnSuppliers.Down)
                {
                    return ReferenceType.Suppliers;
                }

                if (btnUnits.Down)
                {
                    return ReferenceType.Units;
                }
            }

            return ReferenceType.Undefined;
        }

        /// <summary>
        /// Same pattern as the reference mapper: only on the reports page, the first pressed report
        /// toggle in this order decides the report type, otherwise ReportType.Undefined is
        /// returned, and reportView.ReportType takes the result.
        /// </summary>
        private ReportType GetCurrentReportType()
        {
            if (ribbon.SelectedPage.Equals(RibbonPageReports))
            {
                if (btnCashierReportCashierBook.Down)
                {
                    return ReportType.CashierBook;
                }

                if (button_OperationLog.Down)
                {
                    return ReportType.OperationLog;
                }

                if (btnCashierReportCheques.Down)
                {
                    return ReportType.CashierCheques;
                }

                if (btnCashierReportReturns.Down)
                {
                    return ReportType.CashierReturns;
                }

                if (btnCashierReportOperations.Down)
                {
                    return ReportType.CashierOperation;
                }

                if (btnCashierReportProductHistory.Down)
                {
                    return ReportType.CashierProductHistory;
                }

                if (button_ReportFreeRecipes.Down)
                {
                    return ReportType.ReportFreeRecipe;
                }

                if (btnBatchReportRemains.Down)
                {
                    return ReportType.BatchRemains;
                }

                if (btnBatchReportTurnoverBalance.Down)
                {
                    return ReportType.BatchTurnoverBalance;
                }

                if (btnBatchReportRevenue.Down)
                {
                    return ReportType.BatchRevenue;
                }

                if (bnPurchaseManagement.Down)
                {
                    return ReportType.ReportPurchaseMangement;
                }

                if (btnReportProfit.Down)
                {
                    return ReportType.Profit;
                }

                if (button_SalesBySellers.Down)
                {
                    return ReportType.ReportSalesBySellers;
                }

                if (button_SalesByCustomers.Down)
                {
                    return ReportType.ReportSalesByCustomers;
                }

                if (button_ReportSettlements.Down)
                {
                    return ReportType.CreditsForSuppliersProductsSold;
                }

                if (button_OrdersLog.Down)
                {
                    return ReportType.PurchaseOrdersLog;
                }

                if (button_InstallmentPlan.Down)
                {
                    return ReportType.ReportInstallmentPlan;
                }

                if (button_SyncLog.Down)
                {
                    return ReportType.SyncLog;
                }

                if (button_ABC.Down)
                {
                    return ReportType.ABC;
                }

                if (button_XYZ.Down)
                {
                    return ReportType.XYZ;
                }

                if (button_StockAnalytics.Down)
                {
                    return ReportType.StockAnalytics;
                }
            }

            return ReportType.Undefined;
        }

        /// <summary>
        /// Runs when the form is first displayed: the startup splash is closed and the status bar
        /// shows the name of the database the data context connects to.
        /// </summary>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            SplashScreenManager.CloseForm(false);
            label_Database.Caption = Program.GetDboDataContext().Connection.Database;

            // The flag makes activation and the idle timeout setup run only once; the indicator
            // generation and service start-up below are outside this guard.
            if (!IsFormLayoutCalled)
            {
                IsFormLayoutCalled = true;
                Activate();
                LoadTimeOut();
            }

            RibbonIndicatorGenerator indicatorGen = new RibbonIndicatorGenerator(ribbon, page_Indicators, reminderView);
            indicatorGen.Generate();

            // The auto-document activator is set before the service is initialised and auto sync
            // is started, and the sync button is only revealed when the setting is on.
            if (SettingManager.UseSyncService)
            {
                Syncer.SetAutoDocActivator(new AutoDocActivator());
                SyncService.Init();
                Syncer.StartAutoSync(300000);
                button_Sync.Visibility = BarItemVisibility.Always;
            }

            if (SettingManager.UseDidox)
            {
                TelneVik.Framework.Services.Didox.Init();
                button_Didox.Visibility = BarItemVisibility.Always;
            }
        }

        /// <summary>
        /// Applies the database upgrade scripts on one data context with a long timeout (600
        /// seconds, as CommandTimeout is in seconds), running MigrateOld before Migrate, then
        /// repairs stored barcode check sums.
        /// </summary>
        private void Migrate()
        {
            try
            {
                using (TelneVik.Data.dboDataContext dbo = Program.GetDboDataContext())
                {
                    dbo.CommandTimeout = 600;
                    dbo.ExecuteCommand(Resources.MigrateOld);
                    dbo.ExecuteCommand(Resources.Migrate);
                }

                // The barcode fix runs only after both scripts succeed; any exception skips it and
                // the success message, and is only logged, so the user sees nothing on failure.
                BarcodeManager.FixExistsBarcodesCheckSum();
                MessageBox.Show("База данных успешно обновлена", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception exc)
            {
                Logger.LogException(exc);
            }
        }

        /// <summary>
        /// Reads the idle limit from timeout.txt in the startup folder as a whole number of timer
        /// ticks; a missing file, unreadable text or a parse error is swallowed, leaving timeOut as
        /// it was and the idle timer not started.
        /// </summary>
        private void LoadTimeOut()
        {
            try
            {
                string settingFilePath = String.Format("{0}\\timeout.txt", Application.StartupPath);

                FileInfo file = new FileInfo(settingFilePath);

                if (file.Exists)
                {
                    StreamReader reader = new StreamReader(settingFilePath);
                    timeOut = Int32.Parse(reader.ReadToEnd());
                    reader.Close();

                    // A zero or negative value turns the auto-exit off because the timer is never
                    // started.
                    if (timeOut > 0)
                    {
                        timer_TIMEOUT.Start();
                    }
                }
            }
            catch
            {
            }
        }

        private void ribbon_SelectedPageChanged(object sender, EventArgs e)
        {
            UpdateClientPanel();
        }

        /// <summary>
        /// Switches the client area to match the current page and toggles: the main views get their
        /// type, and each optional view is shown only for its page and refreshed only when it
        /// becomes visible.
        /// </summary>
        private void UpdateClientPanel()
        {
            try
            {
                // A wait form covers the switch; the finally block closes it even when a view
                // throws, and the exception is only logged.
                SplashScreenManager.ShowForm(this, typeof(WaitForm1), false, false, false);

                documentView.DocType = GetCurrentDocumentsType();

                referenceView.ReferenceType = GetCurrentReferenceTableType();

                // These views may be null, so each is checked before use; a view that stays hidden
                // is not reloaded, which keeps page switches cheap.
                if (userView != null)
                {
                    userView.Visible = ribbon.SelectedPage.Equals(RibbonPageUsers);

                    if (userView.Visible)
                    {
                        userView.UpdateView();
                    }
                }

                if (paymentsView != null)
                {
                    paymentsView.Visible = ribbon.SelectedPage.Equals(ribbonPagePayments);

                    if (paymentsView.Visible)
                    {
                        paymentsView.UpdateView();
                    }
                }

                if (customerView != null)
                {
                    customerView.Visible = ribbon.SelectedPage.Equals(ribbonPageCustomers);

                    if (customerView.Visible)
                    {
                        customerView.UpdateView();
                    }
                }

                if (currenciesView != null)
                {
                    // Currencies live on the references page but are shown only while the currency
                    // toggle is pressed, which is why GetCurrentReferenceTableType gives Undefined
                    // for that case.
                    currenciesView.Visible = ribbon.SelectedPage.Equals(RibbonPageReferences) && button_Currency.Down;

                    if (currenciesView.Visible)
                    {
                        currenciesView.UpdateView();
                    }
                }

                reportView.ReportType = GetCurrentReportType();

                reminderView.Visible = ribbon.SelectedPage.Equals(page_Indicators);
            }
            catch (Exception exc)
            {
                Logger.LogException(exc);
            }
            finally
            {
                SplashScreenManager.CloseForm(false);
            }
        }

        /// <summary>
        /// Polled by a timer to keep the command buttons in step with the visible view, since the
        /// views raise no selection events here.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            bool isChanges;
            // Edit and Delete need a selection: a selected grid row for the document, reference
            // and user views, a selected customer or currency for those views. The payments view
            // enables them whenever it is visible, selected row or not.
            if (documentView.Visible && documentView.GridView.GetSelectedRows().Length > 0)
                isChanges = true;
            else if (referenceView.Visible && referenceView.GridView.GetSelectedRows().Length > 0)
                isChanges = true;
            else if (userView != null && userView.Visible && userView.GridView.GetSelectedRows().Length > 0)
                isChanges = true;
            else if (paymentsView != null && paymentsView.Visible)
                isChanges = true;
            else if (customerView != null && customerView.Visible && customerView.IsCustomerSelected)
                isChanges = true;
            else
                isChanges = currenciesView != null && currenciesView.Visible && currenciesView.IsCurrencySelected;
            btnEdit.Enabled =
            btnDelete.Enabled = isChanges;

            bool isUpdate;
            // New and Refresh only need one of the editable views to be visible; with the report
            // or reminder view showing, all four buttons are disabled.
            if (documentView.Visible || referenceView.Visible)
                isUpdate = true;
            else if (userView != null && userView.Visible)
                isUpdate = true;
            else if (paymentsView != null && paymentsView.Visible)
                isUpdate = true;
            else if (customerView != null && customerView.Visible)
                isUpdate = true;
            else
                isUpdate = currenciesView != null && currenciesView.Visible;
            btnNew.Enabled =
            btnRefresh.Enabled = isUpdate;
        }

        /// <summary>
        /// Sends New to the first visible view in this order; if no listed view is visible, such as
        /// on the reports page, the click does nothing.
        /// </summary>
        private void btnNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (documentView.Visible)
            {
                documentView.AddDocument();
            }
            else if (referenceView.Visible)
            {
                referenceView.AddReference();
            }
            else if (userView != null && userView.Visible)
            {
                userView.AddUser();
            }
            else if (paymentsView != null && paymentsView.Visible)
            {
                paymentsView.AddPayment();
            }
            else if (customerView != null && customerView.Visible)
            {
                customerView.AddNew();
            }
            else if (currenciesView != null && currenciesView.Visible)
            {
                currenciesView.AddNew();
            }
        }

        /// <summary>
        /// Edit is dispatched like New, with the payments view checked before the users view; the
        /// action is left to the view, which works on its own selection.
        /// </summary>
        private void btnEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (documentView.Visible)
            {
                documentView.EditDocument();
            }
            else if (referenceView.Visible)
            {
                referenceView.EditReference();
            }
            else if (paymentsView != null && paymentsView.Visible)
            {
                paymentsView.EditSelected();
            }
            else if (userView != null && userView.Visible)
            {
                userView.EditUser();
            }
            else if (customerView != null && customerView.Visible)
            {
                customerView.EditSelected();
            }
            else if (currenciesView != null && currenciesView.Visible)
            {
                currenciesView.EditSelected();
            }
        }

        /// <summary>
        /// Delete uses the same order as Edit, and any confirmation or checks are left to the
        /// view's own delete method.
        /// </summary>
        private void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (documentView.Visible)
            {
                documentView.DeleteDocument();
            }
            else if (referenceView.Visible)
            {
                referenceView.DeleteReference();
            }
            else if (paymentsView != null && paymentsView.Visible)
            {
                paymentsView.DeleteSelected();
            }
            else if (userView != null && userView.Visible)
            {
                userView.DeleteUser();
            }
            else if (customerView != null && customerView.Visible)
            {
                customerView.DeleteSelected();
            }
            else if (currenciesView != null && currenciesView.Visible)
            {
                currenciesView.DeleteSelected();
            }
        }

        private void ReferencesButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            UpdateClientPanel();
        }

        private void ReportsButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            UpdateClientPanel();
        }

        /// <summary>
        /// Refresh has no branch of its own for currencies: on the references page the reference
        /// view reloads with true passed, and the currency view is reloaded too when the currency
        /// toggle is pressed. The payments view comes last in this order.
        /// </summary>
        private void btnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (documentView.Visible)
            {
                documentView.UpdateView();
            }
            else if (referenceView.Visible)
            {
                referenceView.UpdateView(true);
                if (button_Currency.Down)
                    currenciesView.UpdateView();
            }
            else if (userView != null && userView.Visible)
            {
                userView.UpdateView();
            }
            else if (customerView != null && customerView.Visible)
            {
                customerView.UpdateView();
            }
            else if (paymentsView != null && paymentsView.Visible)
            {
                paymentsView.UpdateView();
            }
        }

        private void SystemSettingsButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            SettingsForm settings = new SettingsForm();
            settings.ShowDialog();
        }

        private void ReminderButtons_ItemClick(object sender, ItemClickEventArgs e)
        {
            UpdateClientPanel();
        }

        /// <summary>
        /// Stores and saves the chosen font name at once; an empty editor value makes ToString
        /// throw, and the error is shown in a message box rather than logged.
        /// </summary>
        private void eFontName_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                SettingManager.UserFontName = eFontName.EditValue.ToString();
                SettingManager.SaveUserSettings();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Same as the font name handler, but for the size, which is stored as text.
        /// </summary>
        private void eFontSize_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                SettingManager.UserFontSize = eFontSize.EditValue.ToString();
                SettingManager.SaveUserSettings();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnReminderRezerv_ItemClick(object sender, ItemClickEventArgs e)
        {
            UpdateClientPanel();
        }

        /// <summary>
        /// Counts ticks since the last window message; when the count reaches timeOut the whole
        /// application exits, and the closing handler then skips its prompt.
        /// </summary>
        private void timer_TIMEOUT_Tick(object sender, EventArgs e)
        {
            timeTicked++;

            if (timeTicked >= timeOut)
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// Every message sent to the main window, such as mouse moves and key presses, resets the
        /// idle counter before it is handled. Exceptions thrown while handling are swallowed so
        /// they cannot escape the message loop.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            timeTicked = 0;
            try
            {
                base.WndProc(ref m);
            }
            catch { }
        }

        /// <summary>
        /// Wipes transaction data through the DbCleaner script only after a chain of gates: a first
        /// warning, no open cash sessions, no inactive documents, the user confirmation form, and a
        /// final Yes. Any gate that fails returns without changes.
        /// </summary>
        private void cleanDBbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Очистить базу данных
            try
            {
                string message;
                string caption = "Очистить базу данных";
                // Anything but Yes, including Cancel or closing the box, aborts before the
                // database is touched.
                if (XtraMessageBox.Show("Обратите внимание. Прежде чем приступить к действию нужно:\r\n\r\n    - активировать или удалить неактивные документы\r\n\r\n    - закрыть кассовую смену на всех кассах\r\n\r\n",
                        caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning) != DialogResult.Yes)
                    return;
                TelneVik.Data.dboDataContext dbo = Program.GetDboDataContext();
                // A session with no ClosedDate is an open cash shift; even one blocks the cleanup.
                List<TelneVik.Data.Session> sessions = (from s in dbo.Sessions
                        where s.ClosedDate == null
                        select s).ToList();
                if (sessions.Count > 0)
                {
                    XtraMessageBox.Show("Нужно закрыть кассовую смену на всех кассах", caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Inactive documents are those without an ActivationDate; inventory documents are
                // left out of this check, so an unactivated inventory does not block the cleanup.
                List<TelneVik.Data.Document> documents = (from d in dbo.Documents
                        where d.ActivationDate == null && d.TypeID != (int)DocType.Inventory
                        select d).ToList();
                if (documents.Count > 0)
                {
                    XtraMessageBox.Show("Нужно активировать или удалить неактивные документы", caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                message = "При продолжении\r\n\r\nВ системе будет оставаться только остатки товарного позиции.\r\n\r\nКассовая книга, все тип документы (Приход, Списание, Возврат поставщику,\r\nПереоценка и Кассовый чеки) будут удалены.\r\n\r\n\r\nВы действительно хотите безвозвратно удалить данных?\r\n\r\n";
                // The confirmation form must return OK before the final Yes/No question; only then
                // is the script run, using the same data context as the checks above.
                UserConfirmationForm confirmationForm = new UserConfirmationForm();
                if (confirmationForm.ShowDialog() == DialogResult.OK)
                {
                    if (XtraMessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) ==
                        DialogResult.Yes)
                    {
                        dbo.ExecuteCommand(Resources.DbCleaner);
                        XtraMessageBox.Show("Очистка базы данных успешно выполнено", caption, MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception exc)
            {
                Logger.LogException(exc);
                XtraMessageBox.Show(exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void barButtonItemHelp_ItemClick(object sender, ItemClickEventArgs e)
        {
            HelpForm help = new HelpForm();
            help.ShowDialog();
        }

        private void barButton_Export_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExportProductsForScale export = new ExportProductsForScale();
            export.ShowDialog();
        }

        private void barButton_ScaleSettings_ItemClick(object sender, ItemClickEventArgs e)
        {
            ScalesExportSettings export = new ScalesExportSettings();
            export.ShowDialog();
        }

        private void button_Currency_ItemClick(object sender, ItemClickEventArgs e)
        {
            UpdateClientPanel();
        }

        private void button_Currency_DownChanged(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Asks before closing unless the idle counter has reached the limit, which is the case
        /// when timer_TIMEOUT_Tick calls Application.Exit, so the auto-exit is not stopped by a
        /// dialog nobody answers.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (timeTicked < timeOut)
            {
                if (XtraMessageBox.Show("Хотите закрыть программу?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) !=
                    DialogResult.Yes)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Print and the customer report work only while the customer view exists and is visible;
        /// otherwise the click is ignored.
        /// </summary>
        private void button_Print_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (customerView != null && customerView.Visible)
            {
                customerView.Print();
            }
        }

        private void button_CustomerReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (customerView != null && customerView.Visible)
            {
                customerView.Report();
            }
        }

        private void button_ExportRest_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExportRestForm exportRest = new ExportRestForm();
            exportRest.ShowDialog();
        }

        /// <summary>
        /// Notifications are set up on Load, which comes before the Shown handler that starts sync
        /// and Didox.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            NotifyProxy.Init();
        }

        private void button_Barcodes_ItemClick(object sender, ItemClickEventArgs e)
        {
            BarcodesForm barcodes = new BarcodesForm();
            barcodes.ShowDialog();
        }

        /// <summary>
        /// A click starts a background sync only if none is running, so repeated clicks do not
        /// stack runs; start errors are only logged.
        /// </summary>
        private void button_Sync_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                if (!Syncer.IsBusy)
                {
                    Syncer.SyncAsync();
                }
            }
            catch (Exception exc)
            {
                Logger.LogException(exc);
            }
        }

        /// <summary>
        /// Opens the Didox document list without blocking the window. Each document the user
        /// imports is handed through the event to Form_OnImportDocument, which builds an income
        /// record from it.
        /// </summary>
        private void button_Didox_ItemClick(object sender, ItemClickEventArgs e)
        {
            DidoxDocumentsForm form = new DidoxDocumentsForm(new TelneVik.Framework.Services.Didox.Waiter());
            form.OnImportDocument += Form_OnImportDocument;
            form.Show();
        }

        private void Form_OnImportDocument(TelneVik.DocFlow.Didox.GetDocuments.Document doc)
        {
            IncomeFromDidox income = new IncomeFromDidox();
            income.Import(doc);
        }

        /// <summary>
        /// The MXIK check worker is created on first use and then reused, so its IsBusy state lasts
        /// across clicks; a click during a running check returns quietly, and a new run also needs
        /// the user's Yes, since the check runs in the background.
        /// </summary>
        private void button_CheckMXIK_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (worker == null)
            {
                worker = new MxikCheckWorker();
            }

            if (worker.IsBusy)
                return;

            if (MessageBox.Show("После окончание проверки будет отображаться сообщение. Продолжать?",
                    button_CheckMXIK.Caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) !=
                DialogResult.Yes)
                return;

            worker.RunAsync();
        }

        /// <summary>
        /// The broadcast actions go straight to the customer view; unlike Print, these handlers do
        /// not check that the view is present or visible.
        /// </summary>
        private void button_BroadcastDebt_ItemClick(object sender, ItemClickEventArgs e)
        {
            customerView.NotifyBroadcastDebt();
        }

        private void button_BroadcastBonus_ItemClick(object sender, ItemClickEventArgs e)
        {
            customerView.NotifyBroadcastBonus();
        }

        private void button_BroadcastCustomMessage_ItemClick(object sender, ItemClickEventArgs e)
        {
            customerView.NotifyBroadcastCustomMessage();
        }

        /// <summary>
        /// Runs the database migration on demand from the ribbon, with the same handling as Migrate
        /// itself: errors are logged only.
        /// </summary>
        private void button_Migrate_ItemClick(object sender, ItemClickEventArgs e)
        {
            Migrate();
        }

        private void button_FixMixUp_ItemClick(object sender, ItemClickEventArgs e)
        {
            new FixMixUp(null).Fix();
        }

        /// <summary>
        /// Disposes designer-created components held in the components container when disposing
        /// explicitly, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
