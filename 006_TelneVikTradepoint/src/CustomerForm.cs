/*
 * A modal picker for the cheque's customer. On load it reads all customers, sorted by name, into a
 * read-only grid whose find panel is always shown. Double-clicking a row or pressing the OK button
 * stores the focused customer in Customer and closes with OK. The cancel button closes with
 * Cancel, and Customer is left null.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using TelneVik.Framework;
using TelneVik.Framework.Configuration;
using Customer = TelneVik.Data.Customer;

namespace TelneVik.Tradepoint
{
    /// <summary>
    /// Picks the customer of a cheque from the customer list; the find box searches name, phone
    /// and discount card.
    /// </summary>
    public class CustomerForm : XtraForm
    {
        private IContainer components;
        private GridControl gridControl_Customers;
        private GridView view_Customers;
        private GridColumn col_Name;
        private GridColumn col_Phone;
        private GridColumn col_DiscountCard;
        private GridColumn col_Category;
        private SimpleButton btnOk;
        private SimpleButton btnCancel;

        public CustomerForm()
        {
            InitializeComponent();
            Icon = Session.GetAppIcon;
            // Applies the shared grid settings to the view after InitializeComponent has built its
            // columns.
            SettingManager.SetGridViewSettings(view_Customers);
        }

        /// <summary>
        /// The customer chosen; null until OK.
        /// </summary>
        public Customer Customer { get; private set; }

        private void CustomerForm_Load(object sender, EventArgs e)
        {
            try
            {
                // The list is built with ToList inside the using block, because the grid reads it
                // after the data context is disposed. If loading fails, the error is logged and
                // the grid stays empty.
                using (var db = Program.GetDboDataContext())
                    gridControl_Customers.DataSource = db.Customers.OrderBy(o => o.Name).ToList();
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // If no row is focused, or the row is not a Customer, the form stays open and Customer
            // is null.
            Customer = view_Customers.GetFocusedRow() as Customer;
            if (Customer == null)
                return;

            DialogResult = DialogResult.OK;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.gridControl_Customers = new GridControl();
            this.view_Customers = new GridView();
            this.col_Name = new GridColumn();
            this.col_Phone = new GridColumn();
            this.col_DiscountCard = new GridColumn();
            this.col_Category = new GridColumn();
            this.btnOk = new SimpleButton();
            this.btnCancel = new SimpleButton();
            ((ISupportInitialize)(this.gridControl_Customers)).BeginInit();
            ((ISupportInitialize)(this.view_Customers)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl_Customers
            // 
            this.gridControl_Customers.Location = new Point(12, 12);
            this.gridControl_Customers.MainView = this.view_Customers;
            this.gridControl_Customers.Name = "gridControl_Customers";
            this.gridControl_Customers.Size = new Size(660, 380);
            this.gridControl_Customers.TabIndex = 0;
            this.gridControl_Customers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.view_Customers});
            // 
            // view_Customers
            // 
            this.view_Customers.Columns.AddRange(new GridColumn[] {
            this.col_Name,
            this.col_Phone,
            this.col_DiscountCard,
            this.col_Category});
            this.view_Customers.GridControl = this.gridControl_Customers;
            this.view_Customers.Name = "view_Customers";
            this.view_Customers.OptionsBehavior.Editable = false;
            this.view_Customers.OptionsFind.AlwaysVisible = true;
            this.view_Customers.OptionsView.ShowGroupPanel = false;
            this.view_Customers.DoubleClick += new EventHandler(this.btnOk_Click);
            // 
            // col_Name
            // 
            this.col_Name.Caption = "Клиент";
            this.col_Name.FieldName = "Name";
            this.col_Name.Name = "col_Name";
            this.col_Name.Visible = true;
            this.col_Name.VisibleIndex = 0;
            // 
            // col_Phone
            // 
            this.col_Phone.Caption = "Телефон";
            this.col_Phone.FieldName = "Phone";
            this.col_Phone.Name = "col_Phone";
            this.col_Phone.Visible = true;
            this.col_Phone.VisibleIndex = 1;
            // 
            // col_DiscountCard
            // 
            this.col_DiscountCard.Caption = "Дисконтная карта";
            this.col_DiscountCard.FieldName = "DiscountCard";
            this.col_DiscountCard.Name = "col_DiscountCard";
            this.col_DiscountCard.Visible = true;
            this.col_DiscountCard.VisibleIndex = 2;
            // 
            // col_Category
            // 
            this.col_Category.Caption = "Категория";
            this.col_Category.FieldName = "Category";
            this.col_Category.Name = "col_Category";
            this.col_Category.Visible = true;
            this.col_Category.VisibleIndex = 3;
            // 
            // btnOk
            // 
            this.btnOk.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.btnOk.Location = new Point(448, 404);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(109, 32);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "Выбрать";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(563, 404);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(109, 32);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Отмена";
            // 
            // CustomerForm
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(684, 448);
            this.Controls.Add(this.gridControl_Customers);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.MinimizeBox = false;
            this.Name = "CustomerForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Клиенты";
            this.Load += new EventHandler(this.CustomerForm_Load);
            ((ISupportInitialize)(this.gridControl_Customers)).EndInit();
            ((ISupportInitialize)(this.view_Customers)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
