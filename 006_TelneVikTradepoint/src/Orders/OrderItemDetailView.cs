/*
 * Adds one product line to a named basket in MobileBaskets. The constructor fills the product
 * lookup with active products and the order combo with the basket names already stored, so the
 * user can pick a name or type a new one. On OK the input is checked, then AddItem writes the row
 * through its own data context. After a successful write the dialog closes with OK; a failed one
 * is logged and the dialog stays open.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using TelneVik.Data;
using TelneVik.Framework;
using Session = TelneVik.Framework.Session;

namespace TelneVik.Tradepoint.Orders
{
    /// <summary>
    /// A customer's order of a product: a line of a named basket (MobileBaskets) at the product's
    /// current price of a unit, which the back office lists as an order and the cashier later
    /// takes into a cheque from "Корзина".
    /// </summary>
    public class OrderItemDetailView : XtraForm
    {
        private LabelControl label_Order;
        private ComboBoxEdit combo_Order;
        private LabelControl label_Product;
        private LookUpEdit look_Product;
        private LabelControl label_Quantity;
        private CalcEdit calc_Quantity;
        private SimpleButton btnOk;
        private SimpleButton btnCancel;

        public OrderItemDetailView()
        {
            InitializeComponent();
            Icon = Session.GetAppIcon;
            // Starts at 1 so the quantity check in btnOk_Click passes without the user typing a
            // number.
            calc_Quantity.Value = 1;

            try
            {
                using (var db = Program.GetDboDataContext())
                {
                    // Each row carries ID, the lookup's value member, so EditValue becomes the
                    // product's int ID that btnOk_Click pattern-matches.
                    look_Product.Properties.DataSource = db.Products.Where(w => w.IsActive).OrderBy(o => o.Name).Select(s => new { s.ID, s.Code, s.Name }).ToList();
                    combo_Order.Properties.Items.AddRange(db.MobileBaskets.Select(s => s.Name).Distinct().OrderBy(o => o).ToArray());
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The type pattern both rejects an empty product choice and extracts productId for the
            // call below.
            if (string.IsNullOrWhiteSpace(combo_Order.Text) || !(look_Product.EditValue is int productId) || calc_Quantity.Value <= 0)
            {
                XtraMessageBox.Show("Укажите заказ, товар и количество.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                using (var db = Program.GetDboDataContext())
                    AddItem(db, combo_Order.Text.Trim(), productId, calc_Quantity.Value);
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
                return;
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Adds quantity units of the product to the named order at the sell price of a unit of
        /// its newest batch.
        /// </summary>
        internal static void AddItem(dboDataContext db, string order, int productId, decimal quantity)
        {
            // First throws if the product no longer exists; btnOk_Click logs it and keeps the
            // dialog open.
            var product = db.Products.First(f => f.ID == productId);
            var price = db.Batches.Where(w => w.ProductID == productId).OrderByDescending(o => o.DocumentBatchID).Select(s => s.SellPrice).FirstOrDefault() ?? 0;
            // The newest batch's SellPrice is scaled up to a whole unit, e.g. 0.12 with
            // PieceQuantity 1000 stores 120, while PieceQuantity 0 or 1 keeps 0.12; no batch or a
            // null price stores 0.
            db.MobileBaskets.InsertOnSubmit(new MobileBasket
            {
                Id = Guid.NewGuid(),
                Name = order,
                ProductId = productId,
                Quantity = quantity,
                Price = price * (product.PieceQuantity > 1 ? product.PieceQuantity : 1),
                Username = Session.UserName
            });
            db.SubmitChanges();
        }

        private void InitializeComponent()
        {
            this.label_Order = new LabelControl();
            this.combo_Order = new ComboBoxEdit();
            this.label_Product = new LabelControl();
            this.look_Product = new LookUpEdit();
            this.label_Quantity = new LabelControl();
            this.calc_Quantity = new CalcEdit();
            this.btnOk = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            // 
            // label_Order
            // 
            this.label_Order.Location = new Point(17, 20);
            this.label_Order.Name = "label_Order";
            this.label_Order.Text = "Заказ:";
            // 
            // combo_Order
            // 
            this.combo_Order.Location = new Point(110, 17);
            this.combo_Order.Name = "combo_Order";
            this.combo_Order.Size = new Size(300, 22);
            this.combo_Order.TabIndex = 0;
            // 
            // label_Product
            // 
            this.label_Product.Location = new Point(17, 54);
            this.label_Product.Name = "label_Product";
            this.label_Product.Text = "Товар:";
            // 
            // look_Product
            // 
            this.look_Product.Location = new Point(110, 51);
            this.look_Product.Name = "look_Product";
            this.look_Product.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("Code", "Код"), new LookUpColumnInfo("Name", "Товар") });
            this.look_Product.Properties.DisplayMember = "Name";
            this.look_Product.Properties.ValueMember = "ID";
            this.look_Product.Size = new Size(300, 22);
            this.look_Product.TabIndex = 1;
            // 
            // label_Quantity
            // 
            this.label_Quantity.Location = new Point(17, 88);
            this.label_Quantity.Name = "label_Quantity";
            this.label_Quantity.Text = "Количество:";
            // 
            // calc_Quantity
            // 
            this.calc_Quantity.Location = new Point(110, 85);
            this.calc_Quantity.Name = "calc_Quantity";
            this.calc_Quantity.Size = new Size(120, 22);
            this.calc_Quantity.TabIndex = 2;
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(204, 124);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(100, 27);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "Заказать";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(310, 124);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(100, 27);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Отмена";
            // 
            // OrderItemDetailView
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(427, 165);
            this.Controls.Add(this.label_Order);
            this.Controls.Add(this.combo_Order);
            this.Controls.Add(this.label_Product);
            this.Controls.Add(this.look_Product);
            this.Controls.Add(this.label_Quantity);
            this.Controls.Add(this.calc_Quantity);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OrderItemDetailView";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Заказ";
            this.ResumeLayout(false);
        }
    }
}
