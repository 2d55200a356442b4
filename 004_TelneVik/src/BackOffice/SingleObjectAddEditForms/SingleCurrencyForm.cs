using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TelneVik.Data;
using TelneVik.Data.Models;
using TelneVik.Framework;
using Session = TelneVik.Framework.Session;

namespace TelneVik.BackOffice.SingleObjectAddEditForms
{
    /// <summary>
    /// Adds a currency (null) or edits one: its code is the key and stays as it is. Save closes
    /// with Yes.
    /// </summary>
    public class SingleCurrencyForm : XtraForm
    {
        /// <summary>
        /// Null means add mode. Otherwise this holds the currency being edited; only its null-ness
        /// is read after loading.
        /// </summary>
        private readonly CurrencyListModel _currency;

        public SingleCurrencyForm(CurrencyListModel currency)
        {
            InitializeComponent();
            Icon = Session.GetAppIcon;
            _currency = currency;
            // A new currency starts at rate 1 so the rate check passes untouched. In edit mode the
            // stored rate overwrites it.
            calc_Rate.Value = 1;
            if (currency == null)
                return;
            text_Code.Text = currency.Code;
            // Save finds the edited row by the code in this box, so the code must not change while
            // editing.
            text_Code.Properties.ReadOnly = true;
            text_Name.Text = currency.Name;
            calc_Rate.Value = currency.CurrencyRate;
            check_IsReverseRate.Checked = currency.IsReverseRate;
            check_IsActive.Checked = currency.IsActive;
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            if (Save())
            {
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
            string code = text_Code.Text.Trim();
            string name = text_Name.Text.Trim();
            // One message covers both fields. Focus goes to the code if it is empty, otherwise to
            // the name.
            if (string.IsNullOrEmpty(code) || string.IsNullOrEmpty(name))
            {
                MessageBox.Show("Код и название валюты не введены.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                (string.IsNullOrEmpty(code) ? text_Code : text_Name).Focus();
                return false;
            }
            // Zero and negative rates are refused.
            if (calc_Rate.Value <= 0)
            {
                MessageBox.Show("Курс валюты должен быть больше нуля.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                calc_Rate.Focus();
                return false;
            }

            try
            {
                using (dboDataContext dbContext = Document.Program.GetDboDataContext())
                {
                    // This lookup serves both modes. In add mode a hit means a duplicate; in edit
                    // mode it is the row to update.
                    Currency currency = dbContext.Currencies.FirstOrDefault(f => f.Code == code);
                    if (_currency == null)
                    {
                        if (currency != null)
                        {
                            MessageBox.Show(string.Format("Валюта {0} в базе существует.", code), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return false;
                        }
                        currency = new Currency { Code = code };
                        dbContext.Currencies.InsertOnSubmit(currency);
                    }

                    // These fields are set for new and edited rows alike.
                    currency.Name = name;
                    currency.CurrencyRate = calc_Rate.Value;
                    currency.IsReverseRate = check_IsReverseRate.Checked;
                    currency.IsActive = check_IsActive.Checked;
                    currency.ModifiedDate = DateTime.Now;
                    currency.ModifiedUserName = Session.UserName;
                    dbContext.SubmitChanges();
                }
                // True only after SubmitChanges succeeded; only then does the form close with Yes.
                return true;
            }
            catch (Exception exc)
            {
                // No message is shown. The error is logged and the form stays open.
                Logger.LogException(exc);
                return false;
            }
        }

        /// <summary>
        /// The label sits 3 px below the editor at the same top so its text lines up. Labels are at
        /// x 12 and editors at x 150.
        /// </summary>
        private void AddLabel(string text, int top)
        {
            Controls.Add(new LabelControl { Text = text, Location = new Point(12, top + 3), AutoSizeMode = LabelAutoSizeMode.None, Size = new Size(130, 16) });
        }

        private void InitializeComponent()
        {
            text_Code = new TextEdit();
            text_Name = new TextEdit();
            calc_Rate = new CalcEdit();
            check_IsReverseRate = new CheckEdit();
            check_IsActive = new CheckEdit();
            button_Save = new SimpleButton();
            button_Cancel = new SimpleButton();
            ((ISupportInitialize)calc_Rate.Properties).BeginInit();
            SuspendLayout();
            AddLabel("Код", 12);
            AddLabel("Название", 40);
            AddLabel("Курс", 68);
            // 
            // editors
            // 
            text_Code.Location = new Point(150, 12);
            text_Code.Name = "text_Code";
            text_Code.Properties.MaxLength = 10;
            text_Code.Size = new Size(120, 20);
            text_Code.TabIndex = 0;
            text_Name.Location = new Point(150, 40);
            text_Name.Name = "text_Name";
            text_Name.Size = new Size(280, 20);
            text_Name.TabIndex = 1;
            calc_Rate.Location = new Point(150, 68);
            calc_Rate.Name = "calc_Rate";
            calc_Rate.Size = new Size(160, 20);
            calc_Rate.TabIndex = 2;
            check_IsReverseRate.Location = new Point(150, 96);
            check_IsReverseRate.Name = "check_IsReverseRate";
            check_IsReverseRate.Properties.Caption = "Обратный курс";
            check_IsReverseRate.Size = new Size(280, 20);
            check_IsReverseRate.TabIndex = 3;
            check_IsActive.Checked = true;
            check_IsActive.Location = new Point(150, 122);
            check_IsActive.Name = "check_IsActive";
            check_IsActive.Properties.Caption = "Активен";
            check_IsActive.Size = new Size(280, 20);
            check_IsActive.TabIndex = 4;
            // 
            // button_Save
            // 
            button_Save.Location = new Point(224, 158);
            button_Save.Name = "button_Save";
            button_Save.Size = new Size(100, 28);
            button_Save.TabIndex = 5;
            button_Save.Text = "Сохранить";
            button_Save.Click += new EventHandler(button_Save_Click);
            // 
            // button_Cancel
            // 
            button_Cancel.Location = new Point(330, 158);
            button_Cancel.Name = "button_Cancel";
            button_Cancel.Size = new Size(100, 28);
            button_Cancel.TabIndex = 6;
            button_Cancel.Text = "Отмена";
            button_Cancel.Click += new EventHandler(button_Cancel_Click);
            // 
            // SingleCurrencyForm
            // 
            AcceptButton = button_Save;
            CancelButton = button_Cancel;
            ClientSize = new Size(442, 198);
            Controls.AddRange(new Control[] { text_Code, text_Name, calc_Rate, check_IsReverseRate, check_IsActive, button_Save, button_Cancel });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SingleCurrencyForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Валюта";
            ((ISupportInitialize)calc_Rate.Properties).EndInit();
            ResumeLayout(false);
        }

        private TextEdit text_Code;
        private TextEdit text_Name;
        private CalcEdit calc_Rate;
        private CheckEdit check_IsReverseRate;
        private CheckEdit check_IsActive;
        private SimpleButton button_Save;
        private SimpleButton button_Cancel;
    }
}
