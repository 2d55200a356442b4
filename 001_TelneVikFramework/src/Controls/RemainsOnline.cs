/*
 * Modal form that lists a product's stock quantity per branch, fetched live through the sync
 * service. It is built with a local product ID and a modifier. On Load it looks the product up in
 * the local database, and only when the product exists and has a SyncId does it pass that Guid to
 * LoadOnlineRemains. LoadOnlineRemains reads the sync settings, calls GetRemains.Handle with the
 * SyncId and the stored modifier, and binds the returned items to the grid. The view caption
 * serves as the status line, showing either the product name or a message saying why the grid is
 * empty. Exceptions in either step are logged, and the grid is left unfilled.
 */
namespace TelneVik.Framework.Controls
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    using DevExpress.XtraSplashScreen;
    using TelneVik.Data;
    using TelneVik.Framework;
    using TelneVik.Framework.Configuration;
    using TelneVik.Framework.DataBase;
    using TelneVik.Framework.Services;
    using TelneVik.Sync.Remains;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Drawing;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Session = TelneVik.Framework.Session;

    public class RemainsOnline: XtraForm
    {
        /// <summary>
        /// Local database key, matched against Product.ID in RemainsOnline_Load.
        /// </summary>
        private int _productId;
        /// <summary>
        /// Passed unchanged to GetRemains.Handle together with the product's SyncId.
        /// </summary>
        private string _modifier;
        private IContainer components = null;
        private GridControl grid;
        private GridView view;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private BindingSource itemBindingSource;
        private GridColumn colBranchName;
        private GridColumn colQuantity;

        public RemainsOnline(int productId, string modifier)
        {
            this.InitializeComponent();
            base.Icon = Session.GetAppIcon;
            // Grid view settings are applied once, before the Load handler fills any data.
            SettingManager.SetGridViewSettings(this.view);
            this._productId = productId;
            this._modifier = modifier;
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(RemainsOnline));
            this.grid = new GridControl();
            this.itemBindingSource = new BindingSource(this.components);
            this.view = new GridView();
            this.colBranchName = new GridColumn();
            this.colQuantity = new GridColumn();
            this.layoutControl1 = new LayoutControl();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.grid.BeginInit();
            ((ISupportInitialize) this.itemBindingSource).BeginInit();
            this.view.BeginInit();
            this.layoutControl1.BeginInit();
            this.layoutControl1.SuspendLayout();
            this.layoutControlGroup1.BeginInit();
            this.layoutControlItem1.BeginInit();
            base.SuspendLayout();
            this.grid.DataSource = this.itemBindingSource;
            this.grid.Location = new Point(12, 12);
            this.grid.MainView = this.view;
            this.grid.Name = "grid";
            this.grid.Size = new Size(0x2f2, 520);
            this.grid.TabIndex = 0;
            this.grid.ViewCollection.AddRange(new BaseView[] { this.view });
            this.itemBindingSource.DataSource = typeof(GetRemains.Item);
            this.view.Columns.AddRange(new GridColumn[] { this.colBranchName, this.colQuantity });
            this.view.GridControl = this.grid;
            this.view.Name = "view";
            this.view.OptionsBehavior.Editable = false;
            this.view.OptionsBehavior.ReadOnly = true;
            this.view.OptionsView.ShowGroupPanel = false;
            this.view.OptionsView.ShowViewCaption = true;
            this.view.ViewCaption = "...";
            this.colBranchName.FieldName = "BranchName";
            this.colBranchName.MinWidth = 30;
            this.colBranchName.Name = "colBranchName";
            this.colBranchName.Visible = true;
            this.colBranchName.VisibleIndex = 0;
            this.colBranchName.Width = 0x228;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.MinWidth = 30;
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 1;
            this.colQuantity.Width = 180;
            this.layoutControl1.Controls.Add(this.grid);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(0x353, 0xdd, 0x3cf, 600);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(0x30a, 0x220);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem1 });
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new Size(0x30a, 0x220);
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem1.Control = this.grid;
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(758, 0x20c);
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            base.AutoScaleDimensions = new SizeF(9f, 19f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x30a, 0x220);
            base.Controls.Add(this.layoutControl1);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Name = "RemainsOnline";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Остаток товара в филиалах";
            this.Load += new EventHandler(this.RemainsOnline_Load);
            this.grid.EndInit();
            ((ISupportInitialize) this.itemBindingSource).EndInit();
            this.view.EndInit();
            this.layoutControl1.EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.layoutControlGroup1.EndInit();
            this.layoutControlItem1.EndInit();
            base.ResumeLayout(false);
        }

        private void LoadOnlineRemains(Guid productId)
        {
            try
            {
                // Wait form shown over this form while the remote request runs; the finally block
                // closes it on every path.
                SplashScreenManager.ShowForm(this, typeof(WaitForm1), false, false, false);
                TelneVik.Sync.Settings.SyncSettings settings = SyncService.GetSettings();
                if (settings == null)
                {
                    // Without sync settings there is nothing to query, so only the caption
                    // changes.
                    this.view.ViewCaption = "Пожалуйста, настройте синхронизацию.";
                }
                else
                {
                    GetRemains.Response response = new GetRemains(settings).Handle(productId, this._modifier);
                    if (!response.Success)
                    {
                        this.view.ViewCaption = response.Message;
                    }
                    else
                    {
                        this.view.ViewCaption = response.ProductName;
                        // Replaces the designer-bound BindingSource with the response items. The
                        // columns bind by the field names BranchName and Quantity, so each item
                        // must expose those properties.
                        this.grid.DataSource = response.Items;
                    }
                }
            }
            catch (Exception exception)
            {
                SplashScreenManager.CloseForm(false);
                // Only logged; the caption keeps the product name set by RemainsOnline_Load.
                Logger.LogException(exception);
            }
            finally
            {
                SplashScreenManager.CloseForm(false);
            }
        }

        private void RemainsOnline_Load(object sender, EventArgs e)
        {
            try
            {
                // The context stays open until LoadOnlineRemains returns, because that call sits
                // inside this using block.
                using (dboDataContext context = ContextManager.GetDboDataContext())
                {
                    Product product = context.Products.Where<Product>(w => w.ID == this._productId).FirstOrDefault<Product>();
                    if (product == null)
                    {
                        this.view.ViewCaption = "Товар не найден.";
                    }
                    else if (!product.SyncId.HasValue)
                    {
                        // The product exists locally but has no SyncId, so there is no Guid to
                        // query remotely.
                        this.view.ViewCaption = "Требуется синхронизация.";
                    }
                    else
                    {
                        // This local name is shown first. A successful response overwrites it with
                        // the remote product name, and a failed one with the response message.
                        this.view.ViewCaption = product.Name;
                        this.LoadOnlineRemains(product.SyncId.Value);
                    }
                }
            }
            catch (Exception exception)
            {
                // Database errors are logged only, and the caption keeps its designer default of
                // "...".
                Logger.LogException(exception);
            }
        }
    }
}
