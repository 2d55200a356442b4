/*
 * Shows product sales for a period in an upper grid and the cheques of the focused product in a
 * lower one. The constructor fills the customer lookup. btnShow_Click, which also runs on Load,
 * loads the products into the shared SalesByProduct and then calls ShowCheques. ShowCheques also
 * runs on every focus change in the product grid. Each load reads the Filter property, which is
 * rebuilt from the controls at that moment. Escape closes the form through KeyPreview.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using TelneVik.Framework;
using TelneVik.Framework.Configuration;
using Keys = System.Windows.Forms.Keys;

namespace TelneVik.Tradepoint.Reports.SalesByProductReport
{
    /// <summary>
    /// "Продажи по товарам": what each product sold in the period (to a customer, if one is
    /// chosen), and the cheques of the chosen product.
    /// </summary>
    public class SalesByProductReportForm : XtraForm
    {
        /// <summary>
        /// Holds the loaded products, the focused product in Selected and its cheques, shared by
        /// both grids.
        /// </summary>
        private readonly SalesByProduct _report = new SalesByProduct();

        private LabelControl label_Period;
        private DateEdit date_From;
        private DateEdit date_Till;
        private LookUpEdit look_Customer;
        private CheckEdit check_HideZeroSales;
        private SimpleButton btnShow;
        private GridControl gridControl_Products;
        private GridView view_Products;
        private GridControl gridControl_Cheques;
        private GridView view_Cheques;

        public SalesByProductReportForm()
        {
            InitializeComponent();
            Icon = Session.GetAppIcon;
            SettingManager.SetGridViewSettings(view_Products);
            SettingManager.SetGridViewSettings(view_Cheques);
            date_From.DateTime = date_Till.DateTime = DateTime.Today;

            try
            {
                // Only ID and Name are fetched, sorted by name; a failure is logged and leaves the
                // lookup empty.
                using (var db = Program.GetDboDataContext())
                    look_Customer.Properties.DataSource = db.Customers.OrderBy(o => o.Name).Select(s => new { s.ID, s.Name }).ToList();
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }

        // The period takes whole days.
        private SalesByProduct.Filter Filter => new SalesByProduct.Filter
        {
            DateFrom = date_From.DateTime.Date,
            DateTo = date_Till.DateTime.Date.AddDays(1).AddMilliseconds(-3),
            CustomerId = look_Customer.EditValue as int?,
            HideZeroSales = check_HideZeroSales.Checked
        };

        /// <summary>
        /// Example: with both dates on day D, Filter gives DateFrom D 00:00 and DateTo D
        /// 23:59:59.997.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            _report.LoadProducts(Filter);
            gridControl_Products.DataSource = _report.Products;
            // Binding new products can move the focus, so the cheques are refreshed for whichever
            // product is now focused.
            ShowCheques(null, null);
        }

        private void ShowCheques(object sender, EventArgs e)
        {
            // Null when no product row is focused.
            _report.Selected = view_Products.GetFocusedRow() as SalesByProduct.Product;
            _report.Cheques = null;
            _report.LoadCheques(Filter);
            gridControl_Cheques.DataSource = _report.Cheques;
        }

        /// <summary>
        /// "Только проданные" starts checked. Product grid focus changes rerun ShowCheques, and
        /// Load runs btnShow_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_Period = new LabelControl();
            this.date_From = new DateEdit();
            this.date_Till = new DateEdit();
            this.look_Customer = new LookUpEdit();
            this.check_HideZeroSales = new CheckEdit();
            this.btnShow = new SimpleButton();
            this.gridControl_Products = new GridControl();
            this.view_Products = new GridView();
            this.gridControl_Cheques = new GridControl();
            this.view_Cheques = new GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Products)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.view_Products)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Cheques)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.view_Cheques)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Period
            // 
            this.label_Period.Location = new Point(12, 15);
            this.label_Period.Name = "label_Period";
            this.label_Period.Text = "Период:";
            // 
            // date_From
            // 
            this.date_From.Location = new Point(80, 12);
            this.date_From.Name = "date_From";
            this.date_From.Size = new Size(120, 22);
            this.date_From.TabIndex = 0;
            // 
            // date_Till
            // 
            this.date_Till.Location = new Point(210, 12);
            this.date_Till.Name = "date_Till";
            this.date_Till.Size = new Size(120, 22);
            this.date_Till.TabIndex = 1;
            // 
            // look_Customer
            // 
            this.look_Customer.Location = new Point(340, 12);
            this.look_Customer.Name = "look_Customer";
            this.look_Customer.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("Name", "Клиент") });
            this.look_Customer.Properties.DisplayMember = "Name";
            this.look_Customer.Properties.NullText = "Все клиенты";
            this.look_Customer.Properties.ValueMember = "ID";
            this.look_Customer.Size = new Size(200, 22);
            this.look_Customer.TabIndex = 2;
            // 
            // check_HideZeroSales
            // 
            this.check_HideZeroSales.EditValue = true;
            this.check_HideZeroSales.Location = new Point(550, 12);
            this.check_HideZeroSales.Name = "check_HideZeroSales";
            this.check_HideZeroSales.Properties.Caption = "Только проданные";
            this.check_HideZeroSales.Size = new Size(150, 22);
            this.check_HideZeroSales.TabIndex = 3;
            // 
            // btnShow
            // 
            this.btnShow.Location = new Point(710, 10);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new Size(100, 26);
            this.btnShow.TabIndex = 4;
            this.btnShow.Text = "Показать";
            this.btnShow.Click += new EventHandler(this.btnShow_Click);
            // 
            // gridControl_Products
            // 
            this.gridControl_Products.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.gridControl_Products.Location = new Point(12, 44);
            this.gridControl_Products.MainView = this.view_Products;
            this.gridControl_Products.Name = "gridControl_Products";
            this.gridControl_Products.Size = new Size(960, 280);
            this.gridControl_Products.TabIndex = 5;
            this.gridControl_Products.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.view_Products });
            // 
            // view_Products
            // 
            this.view_Products.GridControl = this.gridControl_Products;
            this.view_Products.Name = "view_Products";
            this.view_Products.OptionsBehavior.Editable = false;
            this.view_Products.OptionsView.ShowGroupPanel = false;
            this.view_Products.FocusedRowChanged += (s, e) => ShowCheques(s, e);
            // 
            // gridControl_Cheques
            // 
            this.gridControl_Cheques.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridControl_Cheques.Location = new Point(12, 332);
            this.gridControl_Cheques.MainView = this.view_Cheques;
            this.gridControl_Cheques.Name = "gridControl_Cheques";
            this.gridControl_Cheques.Size = new Size(960, 216);
            this.gridControl_Cheques.TabIndex = 6;
            this.gridControl_Cheques.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.view_Cheques });
            // 
            // view_Cheques
            // 
            this.view_Cheques.GridControl = this.gridControl_Cheques;
            this.view_Cheques.Name = "view_Cheques";
            this.view_Cheques.OptionsBehavior.Editable = false;
            this.view_Cheques.OptionsView.ShowGroupPanel = false;
            // 
            // SalesByProductReportForm
            // 
            this.ClientSize = new Size(984, 560);
            this.Controls.Add(this.label_Period);
            this.Controls.Add(this.date_From);
            this.Controls.Add(this.date_Till);
            this.Controls.Add(this.look_Customer);
            this.Controls.Add(this.check_HideZeroSales);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.gridControl_Products);
            this.Controls.Add(this.gridControl_Cheques);
            this.KeyPreview = true;
            this.Name = "SalesByProductReportForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Продажи по товарам";
            this.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Close(); };
            this.Load += new EventHandler(this.btnShow_Click);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Products)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.view_Products)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Cheques)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.view_Cheques)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
