/*
 * Collects a SQL Server name, login, password and catalog, builds a connection string from them,
 * tests it by opening a connection, and on Finish saves it through SettingManager to a file in the
 * startup folder. Next on the first page stays disabled until the check button gets a working
 * connection. Only then is the cashier page shown, and only if the constructor flag asked for it.
 * Showing that page loads the active cashiers in the same order as the combo items, so Finish can
 * turn the selected index back into a Cashier. A separate button creates the database through the
 * data context and fills it with default rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;

using TelneVik.Data;
using TelneVik.Framework.DataBase;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.Data.Filtering;

namespace TelneVik.Framework.Configuration
{
    public partial class ConnectionStringConfigurationForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set from the constructor argument and read only after a successful connection check, so
        /// the cashier page never appears before a connection has worked.
        /// </summary>
        private bool isCashierConfigVisible;

        public ConnectionStringConfigurationForm(bool IsCashierConfigVisible)
        {
            InitializeComponent();
            base.Icon = Session.GetAppIcon;
            // Kept hidden until btnCheckConneection_Click shows it; that change fires
            // cashierPage_VisibleChanged, which loads the cashiers.
            cashierPage.Visible = false;
            this.isCashierConfigVisible = IsCashierConfigVisible;
            // Keeps the wizard on the first page until CheckConnection succeeds.
            connectionWizardPage.AllowNext = false;
        }

        private void wizardControl1_CancelClick(object sender, CancelEventArgs e)
        {
            // No sets cancelling apart from the OK that a successful save returns.
            this.DialogResult = DialogResult.No;
            this.Close();
        }

        private void wizardControl1_FinishClick(object sender, CancelEventArgs e)
        {
            try
            {                
                SettingManager.DataBaseProviderType = SettingManager.DBProviderType.MSSQLServer;
                // Uses the chosen catalog, not master, so the saved string points at the
                // application database.
                SettingManager.ConnectionString = GetConnectionString(false);
                // cashiers stays null if the cashier page was never shown, and then the cashier
                // settings are not written.
                if (cashiers != null && cashiers.Count > 0)
                {
                    try
                    {
                        // The index matches because the combo items were added in list order. With
                        // no selection SelectedIndex is -1, the indexer throws, and the empty
                        // catch skips the cashier settings while the save still runs.
                        Cashier cashier = cashiers[cbxCashier.SelectedIndex];
                        if (cashier != null)
                        {
                            SettingManager.CashierID = cashier.ID.ToString();
                            SettingManager.CashierName = cbxCashier.Text;
                        }
                    }
                    catch { }                    
                }
                // If setting or saving throws, the form stays open and shows the message below, so
                // the user can correct the input and finish again.
                SettingManager.SaveToFile(System.Windows.Forms.Application.StartupPath, true);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void buttonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Clearing first keeps repeated clicks from adding duplicate server names; the
                // empty catch leaves the list as it is if enumeration fails.
                this.cbxServerName.Properties.Items.Clear();
                this.cbxServerName.Properties.Items.AddRange(new SQLInfoEnumerator().EnumerateSQLServers());
            }
            catch { }            
        }

        private void buttonEdit2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // The check uses master, so the login can be tested before the chosen catalog
                // exists. Databases are then listed with the same credentials. Any exception,
                // including one rethrown by CheckConnection, ends in the "server not found"
                // message.
                if (CheckConnection(true))
                {
                    this.cbxCatalog.Properties.Items.Clear();
                    this.cbxCatalog.Properties.Items.AddRange(
                        new SQLInfoEnumerator()
                        {
                            SQLServer = cbxServerName.Text,
                            Username = txtUserName.Text,
                            Password = txtPassword.Text
                        }.EnumerateSQLServersDatabases()
                    );
                }
            }
            catch
            {
                MessageBox.Show("Сервер с таким именем не найден.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnCheckConneection_Click(object sender, EventArgs e)
        {
            try
            {
                // A failed check either returns false after its own message or throws into the
                // catch below; in both cases Next stays disabled.
                connectionWizardPage.AllowNext = CheckConnection(false);
                if(connectionWizardPage.AllowNext)
                {
                    MessageBox.Show("Успешно", "Информация", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Showing the page here means the cashier query runs only against a server
                    // that has just accepted a connection.
                    cashierPage.Visible = isCashierConfigVisible;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return;
        }

        /// <summary>
        /// Returns false without connecting when the server or user field is empty. If Open fails,
        /// the exception is rethrown, so callers see true, false or an exception. The finally block
        /// closes the connection only if it opened.
        /// </summary>
        private bool CheckConnection(bool UseMasterCatalog)
        {
            if (string.IsNullOrEmpty(cbxServerName.Text))
            {
                MessageBox.Show("Введите имя или IP сервера.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (string.IsNullOrEmpty(txtUserName.Text))
            {
                MessageBox.Show("Введите имя пользователя.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(GetConnectionString(UseMasterCatalog)); ;
            bool isConnected;
            try
            {
                con.Open();
                isConnected = true;
            }
            catch (Exception ex)
            {
                isConnected = false;
                throw ex;
            }
            finally
            {
                if (con.State == System.Data.ConnectionState.Open)
                    con.Close();
            }
            return isConnected;
        }

        private string GetConnectionString(bool UseMasterCatalog)
        {
            // With the designer defaults this gives "Data Source=.\sqlexpress;Initial
            // Catalog=TelneVik;UID=sa;PWD=<password>;ConnectRetryCount=0;". With UseMasterCatalog
            // the catalog part becomes "master". A login to a catalog that does not exist yet fails
            // at once instead of being retried.
            return string.Format("Data Source={0};Initial Catalog={1};UID={2};PWD={3};ConnectRetryCount=0;",
                cbxServerName.Text,
                UseMasterCatalog ? 
                "master" : cbxCatalog.Text,
                txtUserName.Text,
                txtPassword.Text
            );
        }
        
        private void cbxCashier_TextChanged(object sender, EventArgs e)
        {
            // The editor blocks typing, so the text can only come from the list, and Next unlocks
            // once a cashier is picked.
            cashierPage.AllowNext = !string.IsNullOrEmpty(cbxCashier.Text) ? true : false;
        }

        /// <summary>
        /// Filled in cashierPage_VisibleChanged and read by index in wizardControl1_FinishClick;
        /// its order matches cbxCashier.Properties.Items.
        /// </summary>
        private List<Cashier> cashiers;

        private void cashierPage_VisibleChanged(object sender, EventArgs e)
        {
            if (cashierPage.Visible)
            {
                // Returns quietly, leaving the combo and the list as they were.
                if (string.IsNullOrEmpty(cbxServerName.Text) || string.IsNullOrEmpty(txtUserName.Text))
                {
                    return;
                }
                try
                {
                    // Queries the chosen catalog; if the cashiers cannot be read, the error is
                    // shown and the old list stays.
                    dboDataContext context = new dboDataContext(GetConnectionString(false));
                    cashiers = (
                        from cashier in context.Cashiers
                        where cashier.IsActive
                        select cashier
                      ).ToList();
                    this.cbxCashier.Properties.Items.Clear();
                    foreach (var cashier in cashiers)
                    {
                        this.cbxCashier.Properties.Items.Add(cashier.Name);
                    }
                }
                catch (Exception ex)
                {
                        MessageBox.Show(ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void AddDBButton_Click(object sender, EventArgs e)
        {
            // Targets the database named in the catalog field, so the data context creates that
            // database on the chosen server.
            dboDataContext context = new dboDataContext(GetConnectionString(false));
            try
            {
                context.CreateDatabase();
                try
                {
                    // AddDefaultValues handles its own errors, so the success message below
                    // appears even if seeding failed.
                    this.AddDefaultValues(context);
                }
                catch (Exception exe)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(exe.ToString());
                }
                DevExpress.XtraEditors.XtraMessageBox.Show("База данных успешно добавлено", "База данных", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception exe)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exe.ToString());
            }
        }

        /// <summary>
        /// Every row is queued with InsertOnSubmit and written by the single SubmitChanges at the
        /// end, so an error before that call writes none of them. Errors are shown here and not
        /// passed to the caller.
        /// </summary>
        private void AddDefaultValues(dboDataContext context) 
        {

           // Serves as the rate of 1 for the default currency.
           int one =1;
            try
            {
            
                // New User 
                User user = new User();
                user.Name = "admin";
                user.Password = "2114B53CEAACC3395F6C694257929BFF";
                user.Login = "admin";
                user.IsActive = true;
                user.IsImport = false;
                context.Users.InsertOnSubmit(user);
                
                // === #################    Default COSHIERS  ################ ===
                // New Cashier 1
                Cashier cashier = new Cashier();
                cashier.IsActive = true;
                cashier.Name = "Касса 1";
                context.Cashiers.InsertOnSubmit(cashier);

                // New Cashier 2
                Cashier cashier2 = new Cashier();
                cashier2.IsActive = true;
                cashier2.Name = "Касса 2";
                context.Cashiers.InsertOnSubmit(cashier2);

                // New Cashier 3
                Cashier cashier3 = new Cashier();
                cashier3.IsActive = true;
                cashier3.Name = "Касса 3";
                context.Cashiers.InsertOnSubmit(cashier3);

                // === #################    Default SUPPLIER   ################ ===
                Supplier supplier = new Supplier();
                supplier.Name = "-";
                context.Suppliers.InsertOnSubmit(supplier);


          //===  Default Currency ===

             Currency currency = new Currency() 
             { 
                 Code="UZS",
                 Name="сум",
                 CurrencyRate=one,
                 IsActive= true 
             };

            context.Currencies.InsertOnSubmit(currency);                      

                // Units join the same pending changes, so they are saved in the same SubmitChanges
                // call as the rows above.
                this.InsertUnits(context);
                context.SubmitChanges();
            }
            catch (Exception exc)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exc.ToString());
            }
        }
        
        /// <summary>
        /// Only queues three units in the given context; nothing reaches the database until the
        /// caller calls SubmitChanges.
        /// </summary>
        private void InsertUnits(dboDataContext context)
        {
            context.Units.InsertOnSubmit(
               new Unit()
               {
                   Name = "ШТ",
                   IsActive = true
               }
            );
            context.Units.InsertOnSubmit(
               new Unit()
               {
                   Name = "КГ",
                   IsActive = true
               }
            );
            context.Units.InsertOnSubmit(
               new Unit()
               {
                   Name = "Г",
                   IsActive = true
               }
            );
        }
       
        /// <summary>
        /// Reads dbSc.dbs from the startup folder with the system default encoding. If reading
        /// fails it shows the error and returns an empty string.
        /// </summary>
        private string getDBScript()
        {
            String script = String.Empty;

            try
            {
                using (System.IO.StreamReader streamReader = new System.IO.StreamReader(Application.StartupPath + "\\dbSc.dbs", System.Text.Encoding.Default))
                {
                    script = streamReader.ReadToEnd();
                    streamReader.Close();
                }
            }
            catch (System.IO.FileNotFoundException ex1)
            {

                MessageBox.Show("Файл не найдено. \r\n" + ex1.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            return script;

        }

        private void ConnectionStringConfigurationForm_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            // Opens the help form modally, so the wizard waits until it is closed.
            new HelpForm().ShowDialog();
        }
    }
}
