/*
 * Edits one Basket line in a dialog. The constructor splits the line's quantity in pieces into
 * whole units and leftover pieces, and fills the price and the label memo. btnOk_Click recombines
 * units and pieces and requires a positive quantity, plus a label for a labelled product. Only
 * then does it write the quantity, price and first label into the very Basket passed in and close
 * with OK. The caller reads Basket and Labels afterwards; Cancel leaves the Basket as it came.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TelneVik.Data.Models;
using TelneVik.Framework;

namespace TelneVik.Tradepoint
{
    /// <summary>
    /// A cheque line before it goes into the cheque: quantity in units and loose pieces, the price
    /// of a unit (not below the highest buy price) and, for a labelled product, its marking labels,
    /// one per line. On OK Basket holds the quantity in pieces, the unit price and the first label.
    /// </summary>
    public class ChegueBasketDetailView : XtraForm
    {
        /// <summary>
        /// Only read to put the floor into the price caption.
        /// </summary>
        private readonly decimal _maxBuyPrice;
        /// <summary>
        /// At least 1, so the division, modulo and multiply never use zero; a PieceValue of 0 or
        /// below counts as 1 and hides the pieces spinner.
        /// </summary>
        private readonly int _pieceValue;

        private IContainer components;
        private LabelControl label_Product;
        private LabelControl label_Quantity;
        private SpinEdit spin_Units;
        private LabelControl label_Unit;
        private SpinEdit spin_Pieces;
        private LabelControl label_PieceUnit;
        private LabelControl label_Price;
        private CalcEdit calc_Price;
        private LabelControl label_Labels;
        private MemoEdit memo_Labels;
        private SimpleButton btnOk;
        private SimpleButton btnCancel;

        public ChegueBasketDetailView(Basket basket, decimal maxBuyPrice) : this(basket, maxBuyPrice, null)
        {
        }

        /// <summary>
        /// A label passed here takes precedence over basket.Label in the memo.
        /// </summary>
        public ChegueBasketDetailView(Basket basket, decimal maxBuyPrice, string label)
        {
            InitializeComponent();
            Icon = Session.GetAppIcon;
            Basket = basket;
            _maxBuyPrice = maxBuyPrice;
            _pieceValue = basket.PieceValue > 0 ? basket.PieceValue : 1;

            label_Product.Text = basket.ProductName + (string.IsNullOrWhiteSpace(basket.Modification) ? "" : " " + basket.Modification);
            label_Unit.Text = basket.Unit;
            label_PieceUnit.Text = basket.PieceUnitName;
            spin_Pieces.Visible = label_PieceUnit.Visible = _pieceValue > 1;
            // Keeps the leftover below one unit: with 10 pieces per unit it runs 0 to 9.
            spin_Pieces.Properties.MaxValue = _pieceValue - 1;

            // A new line starts with one unit.
            var quantity = basket.CurrentQuantity > 0 ? basket.CurrentQuantity : _pieceValue;
            // For example, 20 pieces at 10 per unit show as 2 units and 0 pieces, and a new line
            // shows 1 unit.
            spin_Units.Value = quantity / _pieceValue;
            spin_Pieces.Value = quantity % _pieceValue;
            // The shown price is SellPrice times pieces per unit, e.g. 150 at 10 per unit shows
            // 1500; no price shows 0.
            calc_Price.Value = (basket.SellPrice ?? 0) * _pieceValue;
            // #,0.## groups thousands and shows up to two decimals.
            if (_maxBuyPrice > 0)
                label_Price.Text = string.Format("Цена (не ниже {0:#,0.##}):", _maxBuyPrice);

            // Also shown for an unlabelled product that already has a label, so that label stays
            // visible.
            label_Labels.Visible = memo_Labels.Visible = basket.LabeledProduct || !string.IsNullOrWhiteSpace(label) || !string.IsNullOrWhiteSpace(basket.Label);
            // Empty when neither the argument nor the Basket has a label.
            memo_Labels.Text = label ?? basket.Label ?? "";
        }

        /// <summary>
        /// The object passed in, not a copy; it is written only in btnOk_Click.
        /// </summary>
        public Basket Basket { get; private set; }

        /// <summary>
        /// The marking labels entered, one per line; several mean one line of one piece each.
        /// </summary>
        public List<string> Labels { get; private set; }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Units are truncated to int: 2 units and 5 pieces at 10 per unit give 25.
            var quantity = (int)spin_Units.Value * _pieceValue + (int)spin_Pieces.Value;
            if (quantity <= 0)
            {
                XtraMessageBox.Show("Укажите количество.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Splitting on CR and LF with empty entries removed handles Windows line ends; blank
            // lines are dropped. A hidden memo gives an empty list, so Label becomes null.
            Labels = memo_Labels.Visible
                ? memo_Labels.Text.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).Where(w => w.Length > 0).ToList()
                : new List<string>();
            if (Basket.LabeledProduct && Labels.Count == 0)
            {
                XtraMessageBox.Show("Отсканируйте маркировку товара.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                memo_Labels.Focus();
                return;
            }

            // Reached only after both checks, so a refused OK leaves Basket unchanged.
            Basket.CurrentQuantity = quantity;
            Basket.SellPrice = calc_Price.Value;
            // Only the first label goes into Basket; the rest remain in Labels for the caller.
            Basket.Label = Labels.FirstOrDefault();

            // btnOk has no DialogResult of its own, so OK is set only here, after the checks.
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

        /// <summary>
        /// spin_Pieces gets its MaxValue in the constructor, once pieces per unit are known.
        /// CancelButton lets Esc close with Cancel, leaving Basket untouched.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.label_Product = new LabelControl();
            this.label_Quantity = new LabelControl();
            this.spin_Units = new SpinEdit();
            this.label_Unit = new LabelControl();
            this.spin_Pieces = new SpinEdit();
            this.label_PieceUnit = new LabelControl();
            this.label_Price = new LabelControl();
            this.calc_Price = new CalcEdit();
            this.label_Labels = new LabelControl();
            this.memo_Labels = new MemoEdit();
            this.btnOk = new SimpleButton();
            this.btnCancel = new SimpleButton();
            ((ISupportInitialize)(this.spin_Units.Properties)).BeginInit();
            ((ISupportInitialize)(this.spin_Pieces.Properties)).BeginInit();
            ((ISupportInitialize)(this.calc_Price.Properties)).BeginInit();
            ((ISupportInitialize)(this.memo_Labels.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Product
            // 
            this.label_Product.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.label_Product.Location = new Point(17, 15);
            this.label_Product.Name = "label_Product";
            // 
            // label_Quantity
            // 
            this.label_Quantity.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.label_Quantity.Location = new Point(17, 55);
            this.label_Quantity.Name = "label_Quantity";
            this.label_Quantity.Text = "Количество:";
            // 
            // spin_Units
            // 
            this.spin_Units.Location = new Point(230, 52);
            this.spin_Units.Name = "spin_Units";
            this.spin_Units.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.spin_Units.Properties.MaxValue = 1000000;
            this.spin_Units.Size = new Size(90, 24);
            this.spin_Units.TabIndex = 0;
            // 
            // label_Unit
            // 
            this.label_Unit.Location = new Point(325, 55);
            this.label_Unit.Name = "label_Unit";
            // 
            // spin_Pieces
            // 
            this.spin_Pieces.Location = new Point(370, 52);
            this.spin_Pieces.Name = "spin_Pieces";
            this.spin_Pieces.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.spin_Pieces.Size = new Size(90, 24);
            this.spin_Pieces.TabIndex = 1;
            // 
            // label_PieceUnit
            // 
            this.label_PieceUnit.Location = new Point(465, 55);
            this.label_PieceUnit.Name = "label_PieceUnit";
            // 
            // label_Price
            // 
            this.label_Price.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.label_Price.Location = new Point(17, 89);
            this.label_Price.Name = "label_Price";
            this.label_Price.Text = "Цена:";
            // 
            // calc_Price
            // 
            this.calc_Price.Location = new Point(230, 86);
            this.calc_Price.Name = "calc_Price";
            this.calc_Price.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.calc_Price.Size = new Size(230, 24);
            this.calc_Price.TabIndex = 2;
            // 
            // label_Labels
            // 
            this.label_Labels.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.label_Labels.Location = new Point(17, 123);
            this.label_Labels.Name = "label_Labels";
            this.label_Labels.Text = "Маркировка:";
            // 
            // memo_Labels
            // 
            this.memo_Labels.Location = new Point(230, 120);
            this.memo_Labels.Name = "memo_Labels";
            this.memo_Labels.Size = new Size(280, 90);
            this.memo_Labels.TabIndex = 3;
            // 
            // btnOk
            // 
            this.btnOk.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.btnOk.Location = new Point(286, 226);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(109, 32);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(401, 226);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(109, 32);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Отмена";
            // 
            // ChegueBasketDetailView
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(527, 272);
            this.Controls.Add(this.label_Product);
            this.Controls.Add(this.label_Quantity);
            this.Controls.Add(this.spin_Units);
            this.Controls.Add(this.label_Unit);
            this.Controls.Add(this.spin_Pieces);
            this.Controls.Add(this.label_PieceUnit);
            this.Controls.Add(this.label_Price);
            this.Controls.Add(this.calc_Price);
            this.Controls.Add(this.label_Labels);
            this.Controls.Add(this.memo_Labels);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChegueBasketDetailView";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Позиция чека";
            ((ISupportInitialize)(this.spin_Units.Properties)).EndInit();
            ((ISupportInitialize)(this.spin_Pieces.Properties)).EndInit();
            ((ISupportInitialize)(this.calc_Price.Properties)).EndInit();
            ((ISupportInitialize)(this.memo_Labels.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
