/*
 * Loads all baskets once, when the form loads, and shows the goods of the focused basket in the
 * right-hand grid, refreshed whenever the focus moves. Each basket is built from MobileBaskets
 * rows grouped by name and joined with their products; the user name comes from the first row. The
 * button or a double-click returns the focused basket with Yes, and Cancel or Esc close the form
 * with Cancel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using TelneVik.Framework;
using TelneVik.Framework.Baskets;
using TelneVik.Framework.Configuration;
using TelneVik.Tradepoint.Helpers;

namespace TelneVik.Tradepoint
{
    /// <summary>
    /// The named baskets (MobileBaskets: collected on the phone, sent from a cheque or taken as an
    /// order) with the goods of the chosen one; "В чек" answers Yes with it in SelectedBasket.
    /// </summary>
    public class MobileBasketView : XtraForm
    {
        private GridControl gridControl_Baskets;
        private GridView view_Baskets;
        private GridControl gridControl_Items;
        private GridView view_Items;
        private SimpleButton btnOk;
        private SimpleButton btnCancel;

        public MobileBasketView()
        {
            InitializeComponent();
            Icon = Session.GetAppIcon;
            SettingManager.SetGridViewSettings(view_Baskets);
            SettingManager.SetGridViewSettings(view_Items);
        }

        public BasketModel SelectedBasket { get; private set; }

        /// <summary>
        /// The baskets by name; a basket's goods keep the order they were stored in (Index).
        /// </summary>
        public static List<BasketModel> GetBaskets()
        {
            // The join runs in the database, and ToList brings the rows over; grouping, sorting
            // and numbering then happen in memory. Rows whose product is missing drop out of the
            // inner join. Index counts 0, 1, 2 within a basket in the order the rows arrive, and a
            // null price or quantity becomes 0.
            using (var db = Program.GetDboDataContext())
                return (from item in db.MobileBaskets
                        join product in db.Products on item.ProductId equals product.ID
                        select new { item, product.Name, product.PieceQuantity }).ToList()
                    .GroupBy(g => g.item.Name).OrderBy(o => o.Key)
                    .Select(g => new BasketModel
                    {
                        Name = g.Key,
                        UserName = g.First().item.Username,
                        Items = g.Select((s, i) => new BasketModel.Item
                        {
                            Id = s.item.Id,
                            Index = i,
                            ProductId = s.item.ProductId,
                            Name = s.Name,
                            Price = s.item.Price ?? 0,
                            Quantity = s.item.Quantity ?? 0,
                            PiecesInUnit = s.PieceQuantity
                        }).ToList()
                    }).ToList();
        }

        private void MobileBasketView_Load(object sender, EventArgs e)
        {
            try
            {
                gridControl_Baskets.DataSource = GetBaskets();
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
            // Called after loading so the goods grid matches the first focused basket, or is
            // cleared when there is none.
            ShowItems(null, null);
        }

        private void ShowItems(object sender, EventArgs e)
        {
            // With no focused basket, the goods grid gets null and shows nothing.
            gridControl_Items.DataSource = (view_Baskets.GetFocusedRow() as BasketModel)?.Items;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Shared by the button and a double-click on the basket grid; with nothing focused,
            // the form stays open.
            SelectedBasket = view_Baskets.GetFocusedRow() as BasketModel;
            if (SelectedBasket == null)
                return;

            DialogResult = DialogResult.Yes;
            Close();
        }

        private void InitializeComponent()
        {
            this.gridControl_Baskets = new GridControl();
            this.view_Baskets = new GridView();
            this.gridControl_Items = new GridControl();
            this.view_Items = new GridView();
            this.btnOk = new SimpleButton();
            this.btnCancel = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Baskets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.view_Baskets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Items)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.view_Items)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl_Baskets
            // 
            this.gridControl_Baskets.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.gridControl_Baskets.Location = new Point(12, 12);
            this.gridControl_Baskets.MainView = this.view_Baskets;
            this.gridControl_Baskets.Name = "gridControl_Baskets";
            this.gridControl_Baskets.Size = new Size(300, 380);
            this.gridControl_Baskets.TabIndex = 0;
            this.gridControl_Baskets.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.view_Baskets });
            // 
            // view_Baskets
            // 
            this.view_Baskets.GridControl = this.gridControl_Baskets;
            this.view_Baskets.Columns.AddVisible("Name", "Корзина");
            this.view_Baskets.Columns.AddVisible("UserName", "Пользователь");
            this.view_Baskets.Columns.AddVisible("ItemsCount", "Товары");
            this.view_Baskets.Name = "view_Baskets";
            this.view_Baskets.OptionsBehavior.Editable = false;
            this.view_Baskets.OptionsView.ShowGroupPanel = false;
            this.view_Baskets.DoubleClick += new EventHandler(this.btnOk_Click);
            this.view_Baskets.FocusedRowChanged += (s, e) => ShowItems(s, e);
            // 
            // gridControl_Items
            // 
            this.gridControl_Items.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.gridControl_Items.Location = new Point(322, 12);
            this.gridControl_Items.MainView = this.view_Items;
            this.gridControl_Items.Name = "gridControl_Items";
            this.gridControl_Items.Size = new Size(450, 380);
            this.gridControl_Items.TabIndex = 1;
            this.gridControl_Items.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.view_Items });
            // 
            // view_Items
            // 
            this.view_Items.GridControl = this.gridControl_Items;
            this.view_Items.Columns.AddVisible("Name", "Товар");
            this.view_Items.Columns.AddVisible("Price", "Цена").Formatted();
            this.view_Items.Columns.AddVisible("Quantity", "Количество").Formatted("#,0.###");
            this.view_Items.Columns.AddVisible("Amount", "Сумма").Formatted();
            this.view_Items.Name = "view_Items";
            this.view_Items.OptionsBehavior.Editable = false;
            this.view_Items.OptionsView.ShowGroupPanel = false;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOk.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.btnOk.Location = new Point(548, 404);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(109, 32);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "В чек";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(663, 404);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(109, 32);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Закрыть";
            // 
            // MobileBasketView
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(784, 448);
            this.Controls.Add(this.gridControl_Baskets);
            this.Controls.Add(this.gridControl_Items);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.MinimizeBox = false;
            this.Name = "MobileBasketView";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Корзины";
            this.Load += new EventHandler(this.MobileBasketView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Baskets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.view_Baskets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Items)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.view_Items)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
