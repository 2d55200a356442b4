/*
 * Shows customers in a read-only grid filled by CustomerQueries.Get with a default filter. Add and
 * edit open SingleCustomerForm and reload the grid when it returns Yes; delete either deactivates
 * the customer or removes the row, then reloads. Print and Report go through DataGridPrinter, and
 * Report swaps the grid's data source for a list of debtors and puts it back afterwards. The three
 * broadcasts hand the active customers of the currently bound list to the notification handlers.
 * Those methods read the data source as a List<Customer>; any other source counts as no customers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using TelneVik.BackOffice.Dialogs;
using TelneVik.BackOffice.Queries;
using TelneVik.BackOffice.SingleObjectAddEditForms;
using TelneVik.Data;
using TelneVik.Framework;
using TelneVik.Framework.Configuration;
using TelneVik.Framework.Notifications.CustomerNotifications;
using TelneVik.Report;
using Customer = TelneVik.Data.Models.Customer;

namespace TelneVik.BackOffice.Views
{
    /// <summary>
    /// Grid of customers with their debt and bonus balance: add, edit, delete, print, and the SMS
    /// broadcasts to them.
    /// </summary>
    public class CustomerView : XtraUserControl
    {
        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose.
        /// </summary>
        private IContainer components;
        private GridControl grid;
        private GridView view;
        private GridColumn colName;
        private GridColumn colPhone;
        private GridColumn colAddress;
        private GridColumn colCategory;
        private GridColumn colDiscountCard;
        private GridColumn colDiscountPercent;
        private GridColumn colDebtTrading;
        private GridColumn colDebt;
        private GridColumn colBonus;
        private GridColumn colIsActive;

        public CustomerView()
        {
            InitializeComponent();
            Dock = DockStyle.Fill;
            // Called after InitializeComponent, once the view and all its columns exist.
            SettingManager.SetGridViewSettings(view);
        }

        public void UpdateView()
        {
            try
            {
                // On failure the catch logs the error and the previous data source stays bound.
                grid.DataSource = CustomerQueries.Get(new CustomerQueries.Filter());
            }
            catch (Exception exc)
            {
                Logger.LogException(exc);
            }
        }

        public bool IsCustomerSelected
        {
            get
            {
                return GetSelected() != null;
            }
        }

        /// <summary>
        /// Null when no data row is focused.
        /// </summary>
        private Customer GetSelected()
        {
            // The as-cast yields null for a handle that has no Customer behind it, such as a group
            // row or no focus at all.
            return view.GetRow(view.FocusedRowHandle) as Customer;
        }

        /// <summary>
        /// The active customers of the list, as the broadcasts send to them.
        /// </summary>
        private List<Customer> GetActiveCustomers()
        {
            // Filters the bound list, not the database: with three loaded customers of whom one is
            // inactive, two are returned. A null or differently typed data source gives an empty
            // list.
            return ((grid.DataSource as List<Customer>) ?? new List<Customer>()).Where(c => c.IsActive).ToList();
        }

        public void AddNew()
        {
            var form = new SingleCustomerForm(null);
            if (form.ShowDialog() == DialogResult.Yes)
            {
                UpdateView();
            }
        }

        public void EditSelected()
        {
            Customer selected = GetSelected();
            if (selected == null)
            {
                return;
            }

            // Only the id is passed; the form reads the customer again from the database.
            var form = new SingleCustomerForm(selected.ID);
            if (form.ShowDialog() == DialogResult.Yes)
            {
                UpdateView();
            }
        }

        public void DeleteSelected()
        {
            Customer selected = GetSelected();
            if (selected == null)
            {
                return;
            }

            // Any answer other than No goes on to the delete.
            if (MessageBox.Show(
                "Вы действительно хотите удалить клиента '" + selected.Name + "' ?",
                "Клиенты",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }

            try
            {
                using (dboDataContext dbContext = Document.Program.GetDboDataContext())
                {
                    // When the row is already gone the method returns at once, and the grid is not
                    // reloaded.
                    var item = dbContext.Customers.FirstOrDefault(f => f.ID == selected.ID);
                    if (item == null)
                    {
                        return;
                    }

                    // A customer named on cheques is only deactivated, so the cheques keep him;
                    // otherwise the row is deleted outright.
                    if (dbContext.Cheques.Any(a => a.CustomerId == selected.ID))
                    {
                        // Deactivation keeps the row, so the cheques' CustomerId still points at
                        // an existing customer.
                        item.IsActive = false;
                        item.ModifiedDate = DateTime.Now;
                        item.ModifiedUser = TelneVik.Framework.Session.UserName;
                    }
                    else
                    {
                        dbContext.Customers.DeleteOnSubmit(item);
                    }

                    dbContext.SubmitChanges();
                }
            }
            catch (Exception exc)
            {
                // Errors are only logged; the reload below runs either way.
                Logger.LogException(exc);
            }

            UpdateView();
        }

        public void Print()
        {
            DataGridPrinter printer = new DataGridPrinter();
            // The columns are fitted for printing and restored by UnBestFit afterwards.
            printer.BestFit(view);
            printer.Print(grid, true, "Клиенты");
            printer.UnBestFit(view);
        }

        /// <summary>
        /// Prints the customers who owe a debt.
        /// </summary>
        public void Report()
        {
            // Kept so the full list can be rebound once the report is printed.
            object dataSource = grid.DataSource;
            // Only active customers with a debt above zero are printed; a debt of exactly 0 is
            // left out.
            grid.DataSource = GetActiveCustomers().Where(c => c.Debt > 0).ToList();
            DataGridPrinter printer = new DataGridPrinter();
            printer.BestFit(view);
            printer.Print(grid, true, "Дебиторы");
            printer.UnBestFit(view);
            grid.DataSource = dataSource;
        }

        public void NotifyBroadcastDebt()
        {
            // ToList builds the list at this call, so a later reload of the grid does not change
            // whom this broadcast is sent to.
            NotifyBroadcastCustomerDebt.HandleAsync(GetActiveCustomers());
        }

        public void NotifyBroadcastBonus()
        {
            NotifyBroadcastCustomerBonus.HandleAsync(GetActiveCustomers());
        }

        public void NotifyBroadcastCustomMessage()
        {
            using (var dialog = new CustomMessageDialog())
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Sent only after OK, with the text read from the dialog before it is
                    // disposed.
                    TelneVik.Framework.Notifications.CustomerNotifications.NotifyBroadcastCustomMessage.HandleAsync(GetActiveCustomers(), dialog.Message);
                }
            }
        }

        private void view_DoubleClick(object sender, EventArgs e)
        {
            EditSelected();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private GridColumn AddColumn(string fieldName, string caption, int width)
        {
            // VisibleIndex takes the count before the add, so columns appear in call order, from
            // Name at 0 to IsActive at 9, and each is named "col" plus its field name.
            var column = new GridColumn
            {
                FieldName = fieldName,
                Caption = caption,
                Name = "col" + fieldName,
                Visible = true,
                VisibleIndex = view.Columns.Count,
                Width = width
            };
            view.Columns.Add(column);
            return column;
        }

        /// <summary>
        /// The grid is read-only, so a double-click opens the edit form instead of an in-place
        /// editor; Debt and Bonus use the money format.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            grid = new GridControl();
            view = new GridView();
            ((ISupportInitialize)grid).BeginInit();
            ((ISupportInitialize)view).BeginInit();
            SuspendLayout();
            // 
            // grid
            // 
            grid.Dock = DockStyle.Fill;
            grid.MainView = view;
            grid.Name = "grid";
            grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { view });
            // 
            // view
            // 
            view.GridControl = grid;
            view.Name = "view";
            colName = AddColumn("Name", "Клиент", 220);
            colPhone = AddColumn("Phone", "Телефон", 120);
            colAddress = AddColumn("Address", "Адрес", 200);
            colCategory = AddColumn("Category", "Категория", 100);
            colDiscountCard = AddColumn("DiscountCard", "Дисконтная карта", 120);
            colDiscountPercent = AddColumn("DiscountPercent", "Скидка, %", 80);
            colDebtTrading = AddColumn("DebtTrading", "Продажа в долг", 80);
            colDebt = AddColumn("Debt", "Долг", 100);
            colBonus = AddColumn("Bonus", "Бонус", 100);
            colIsActive = AddColumn("IsActive", "Активен", 60);
            colDebt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colDebt.DisplayFormat.FormatString = Formats.MoneyFormat;
            colBonus.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colBonus.DisplayFormat.FormatString = Formats.MoneyFormat;
            view.OptionsBehavior.Editable = false;
            view.OptionsBehavior.ReadOnly = true;
            view.OptionsView.ShowAutoFilterRow = true;
            view.OptionsView.ShowFooter = true;
            view.OptionsView.ShowGroupPanel = false;
            view.DoubleClick += new EventHandler(view_DoubleClick);
            // 
            // CustomerView
            // 
            Controls.Add(grid);
            Name = "CustomerView";
            Size = new System.Drawing.Size(863, 539);
            ((ISupportInitialize)grid).EndInit();
            ((ISupportInitialize)view).EndInit();
            ResumeLayout(false);
        }
    }
}
