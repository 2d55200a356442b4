/*
 * Loads one customer into the editors when given an id, or leaves the defaults for a new one. Save
 * checks that a name was typed, writes every field and the modification stamps through a new data
 * context, and closes the form with Yes. Cancel closes it with No. Loading and saving each open
 * their own context, so no entity is held between them, and on an edit Save reads the row again by
 * the stored id. Errors are logged; a failed save returns false and the form stays open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TelneVik.Data;
using TelneVik.Framework;
using Session = TelneVik.Framework.Session;

namespace TelneVik.BackOffice.SingleObjectAddEditForms
{
    /// <summary>
    /// Adds a customer (id null) or edits one; Save closes with Yes.
    /// </summary>
    public class SingleCustomerForm : XtraForm
    {
        /// <summary>
        /// Null means add mode; Save uses it to choose between inserting a new row and re-reading
        /// the stored one.
        /// </summary>
        private readonly int? _customerId;

        public SingleCustomerForm(int? customerId)
        {
            InitializeComponent();
            Icon = Session.GetAppIcon;
            _customerId = customerId;
            // Set before the early return so a new customer starts on the first discount type; an
            // edit overwrites it at the load below.
            combo_DiscountType.SelectedIndex = 0;
            if (customerId == null)
                return;
            try
            {
                using (dboDataContext dbContext = Document.Program.GetDboDataContext())
                {
                    // First throws when no row has this id; the catch logs it and the form still
                    // opens, with only the fields assigned before the failure filled.
                    Customer customer = dbContext.Customers.First(f => f.ID == customerId);
                    text_Name.Text = customer.Name;
                    text_Phone.Text = customer.Phone;
                    text_Address.Text = customer.Address;
                    text_Category.Text = customer.Category;
                    text_DiscountCard.Text = customer.DiscountCard;
                    // The stored DiscountType is used directly as an item index, so the order of
                    // the combo's items must match the stored values.
                    combo_DiscountType.SelectedIndex = customer.DiscountType;
                    spin_DiscountPercent.Value = customer.DiscountPercent;
                    check_DebtTrading.Checked = customer.DebtTrading;
                    check_IsActive.Checked = customer.IsActive;
                }
            }
            catch (Exception exc)
            {
                Logger.LogException(exc);
            }
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            // A false result leaves the dialog open so the name can be entered or the save
            // retried.
            if (Save())
            {
                // Yes, not OK, is the result callers test before reloading their lists.
                DialogResult = DialogResult.Yes;
                Close();
            }
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
            Close();
        }

        private bool Save()
        {
            // Trimmed first, so a name of only spaces counts as empty and is rejected.
            string name = text_Name.Text.Trim();
            if (string.IsNullOrEmpty(name))
            {
                MessageBox.Show("Имя клиента не введено.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                text_Name.Focus();
                return false;
            }

            try
            {
                using (dboDataContext dbContext = Document.Program.GetDboDataContext())
                {
                    Customer customer;
                    if (_customerId == null)
                    {
                        // Registration date and user are set only on insert; the modification
                        // stamps below are set on both paths.
                        customer = new Customer { RegDate = DateTime.Now, RegUser = Session.UserName };
                        dbContext.Customers.InsertOnSubmit(customer);
                    }
                    else
                    {
                        // Read again in this context so SubmitChanges sees the assignments below
                        // as an update; First throws if the row is gone, and the catch turns that
                        // into false.
                        customer = dbContext.Customers.First(f => f.ID == _customerId);
                    }

                    customer.Name = name;
                    customer.Phone = text_Phone.Text.Trim();
                    customer.Address = text_Address.Text.Trim();
                    customer.Category = text_Category.Text.Trim();
                    customer.DiscountCard = text_DiscountCard.Text.Trim();
                    customer.DiscountType = combo_DiscountType.SelectedIndex;
                    customer.DiscountPercent = spin_DiscountPercent.Value;
                    customer.DebtTrading = check_DebtTrading.Checked;
                    customer.IsActive = check_IsActive.Checked;
                    customer.ModifiedDate = DateTime.Now;
                    customer.ModifiedUser = Session.UserName;
                    dbContext.SubmitChanges();
                }
                return true;
            }
            catch (Exception exc)
            {
                Logger.LogException(exc);
                // Nothing is shown to the user here; the form stays open as it was.
                return false;
            }
        }

        private LabelControl AddLabel(string text, int top)
        {
            // Labels sit at x 12 and 3 px below their editor's top, so "Клиент" at top 12 lands at
            // y 15 beside text_Name at y 12; rows are 28 px apart.
            var label = new LabelControl { Text = text, Location = new Point(12, top + 3), AutoSizeMode = LabelAutoSizeMode.None, Size = new Size(130, 16) };
            Controls.Add(label);
            return label;
        }

        private void InitializeComponent()
        {
            text_Name = new TextEdit();
            text_Phone = new TextEdit();
            text_Address = new TextEdit();
            text_Category = new TextEdit();
            text_DiscountCard = new TextEdit();
            combo_DiscountType = new ComboBoxEdit();
            spin_DiscountPercent = new SpinEdit();
            check_DebtTrading = new CheckEdit();
            check_IsActive = new CheckEdit();
            button_Save = new SimpleButton();
            button_Cancel = new SimpleButton();
            ((ISupportInitialize)text_Name.Properties).BeginInit();
            ((ISupportInitialize)combo_DiscountType.Properties).BeginInit();
            ((ISupportInitialize)spin_DiscountPercent.Properties).BeginInit();
            SuspendLayout();
            AddLabel("Клиент", 12);
            AddLabel("Телефон", 40);
            AddLabel("Адрес", 68);
            AddLabel("Категория", 96);
            AddLabel("Дисконтная карта", 124);
            AddLabel("Тип скидки", 152);
            AddLabel("Скидка, %", 180);
            // 
            // editors
            // 
            text_Name.Location = new Point(150, 12);
            text_Name.Name = "text_Name";
            text_Name.Size = new Size(280, 20);
            text_Name.TabIndex = 0;
            text_Phone.Location = new Point(150, 40);
            text_Phone.Name = "text_Phone";
            text_Phone.Size = new Size(280, 20);
            text_Phone.TabIndex = 1;
            text_Address.Location = new Point(150, 68);
            text_Address.Name = "text_Address";
            text_Address.Size = new Size(280, 20);
            text_Address.TabIndex = 2;
            text_Category.Location = new Point(150, 96);
            text_Category.Name = "text_Category";
            text_Category.Size = new Size(280, 20);
            text_Category.TabIndex = 3;
            text_DiscountCard.Location = new Point(150, 124);
            text_DiscountCard.Name = "text_DiscountCard";
            text_DiscountCard.Size = new Size(280, 20);
            text_DiscountCard.TabIndex = 4;
            // DiscountType: 0 a discount, 1 a bonus balance (Models.DiscountType).
            combo_DiscountType.Location = new Point(150, 152);
            combo_DiscountType.Name = "combo_DiscountType";
            combo_DiscountType.Properties.Items.AddRange(new object[] { "Скидка", "Бонус" });
            combo_DiscountType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            combo_DiscountType.Size = new Size(280, 20);
            combo_DiscountType.TabIndex = 5;
            spin_DiscountPercent.Location = new Point(150, 180);
            spin_DiscountPercent.Name = "spin_DiscountPercent";
            spin_DiscountPercent.Properties.MaxValue = 100;
            spin_DiscountPercent.Size = new Size(120, 20);
            spin_DiscountPercent.TabIndex = 6;
            check_DebtTrading.Location = new Point(150, 208);
            check_DebtTrading.Name = "check_DebtTrading";
            check_DebtTrading.Properties.Caption = "Продажа в долг";
            check_DebtTrading.Size = new Size(280, 20);
            check_DebtTrading.TabIndex = 7;
            check_IsActive.Checked = true;
            check_IsActive.Location = new Point(150, 234);
            check_IsActive.Name = "check_IsActive";
            check_IsActive.Properties.Caption = "Активен";
            check_IsActive.Size = new Size(280, 20);
            check_IsActive.TabIndex = 8;
            // 
            // button_Save
            // 
            button_Save.Location = new Point(224, 270);
            button_Save.Name = "button_Save";
            button_Save.Size = new Size(100, 28);
            button_Save.TabIndex = 9;
            button_Save.Text = "Сохранить";
            button_Save.Click += new EventHandler(button_Save_Click);
            // 
            // button_Cancel
            // 
            button_Cancel.Location = new Point(330, 270);
            button_Cancel.Name = "button_Cancel";
            button_Cancel.Size = new Size(100, 28);
            button_Cancel.TabIndex = 10;
            button_Cancel.Text = "Отмена";
            button_Cancel.Click += new EventHandler(button_Cancel_Click);
            // 
            // SingleCustomerForm
            // 
            AcceptButton = button_Save;
            CancelButton = button_Cancel;
            ClientSize = new Size(442, 310);
            Controls.AddRange(new Control[] { text_Name, text_Phone, text_Address, text_Category, text_DiscountCard,
                combo_DiscountType, spin_DiscountPercent, check_DebtTrading, check_IsActive, button_Save, button_Cancel });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SingleCustomerForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Клиент";
            ((ISupportInitialize)text_Name.Properties).EndInit();
            ((ISupportInitialize)combo_DiscountType.Properties).EndInit();
            ((ISupportInitialize)spin_DiscountPercent.Properties).EndInit();
            ResumeLayout(false);
        }

        private TextEdit text_Name;
        private TextEdit text_Phone;
        private TextEdit text_Address;
        private TextEdit text_Category;
        private TextEdit text_DiscountCard;
        /// <summary>
        /// Item 0 is "Скидка", item 1 is "Бонус"; typing in the editor is disabled, so only these
        /// indexes can be chosen.
        /// </summary>
        private ComboBoxEdit combo_DiscountType;
        private SpinEdit spin_DiscountPercent;
        private CheckEdit check_DebtTrading;
        private CheckEdit check_IsActive;
        private SimpleButton button_Save;
        private SimpleButton button_Cancel;
    }
}
