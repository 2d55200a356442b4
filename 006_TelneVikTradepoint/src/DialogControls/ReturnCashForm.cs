/*
 * Shows the amount owed back to the customer, which is the negated summ, and waits for the user to
 * choose a return or a debt payoff. When a customer id is given, Load starts a background worker
 * that reads the customer and the total of their debt payments. The completed handler reveals the
 * debt text and the payoff button only for a positive total. Paying off finds that customer's
 * oldest debt cheque and opens PayOffDebtForm with the negative amounts passed as positive ones.
 * Either button sets canClose and returns OK; any other close is refused.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TelneVik.Data.Models;
using TelneVik.Framework;
using TelneVik.Framework.Configuration;
using static TelneVik.Tradepoint.Queries.ActiveCurrencies;
using DevExpress.XtraEditors;

namespace TelneVik.Tradepoint.DialogControls
{
    public partial class ReturnCashForm : XtraForm
    {
        /// <summary>
        /// Set only by the two button handlers; until then FormClosing cancels every close,
        /// including the title-bar button.
        /// </summary>
        private bool canClose;
        private readonly int? _customerId;
        private readonly decimal _summ;
        private readonly decimal _cash;
        private readonly Currency _bankCard;
        private readonly Currency _online;
        private readonly ChequePayment _cashCurrency;
        private Data.Customer _customer;
        /// <summary>
        /// Sum of debt payments on the customer's paid cheques, or null when there are none or the
        /// query failed.
        /// </summary>
        private decimal? _debtAmount;
        private BackgroundWorker worker;

        public ReturnCashForm(decimal summ, decimal cash, Currency bankCard, Currency online,
            ChequePayment cashCurrency, int? customerId)
        {
            InitializeComponent();
            Icon = Session.GetAppIcon;
            _customerId = customerId;
            _cash = cash;
            _bankCard = bankCard;
            _online = online;
            _cashCurrency = cashCurrency;
            // A summ of -25000 displays as 25,000 followed by the default currency name; the
            // #,0.## format drops zero decimals.
            label_Cash.Text = $"{(-1 * summ):#,0.##} {Data.Settings.DefaultCurrency.Name}";
            label_CustomerDebt.Visible = false;
            button_PayDebt.Visible = false;
        }

        private void ReturnCashForm_Load(object sender, EventArgs e)
        {
            // With no customer there is no debt lookup, so the debt label and payoff button stay
            // hidden.
            if (_customerId == null)
                return;
            worker = new BackgroundWorker();
            worker.DoWork += Worker_DoWork;
            worker.RunWorkerCompleted += Worker_RunWorkerCompleted;
            worker.RunWorkerAsync();
        }

        private void ReturnCashForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (canClose)
                return;
            MessageBox.Show("Пожалуйста, выберите «Возврат наличную» или «Погасить долг», если существует.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            e.Cancel = true;
        }

        private void button_PayDebt_Click(object sender, EventArgs e)
        {
            if (_customer == null)
                return;
            var cheque = GetChequeWithDebt(_customer);
            if (cheque != null)
            {
                var debtForm = new PayOffDebtForm(cheque);
                // Each negative amount is passed as its positive value, so a cash amount of -5000
                // reaches the payoff form as 5000.
                if (_cash < 0)
                    debtForm.SetCash(-1 * _cash);
                if (_bankCard.Amount < 0)
                    debtForm.SetBankCard(-1*_bankCard.Amount);
                if (_online.Amount < 0)
                    debtForm.SetOnline(-1 * _online.Amount);
                if (_cashCurrency.AmountInCurrency < 0)
                    debtForm.SetCashCurrency(new ChequePayment
                    {
                        Currency = _cashCurrency.Currency,
                        AmountInCurrency = -1*_cashCurrency.AmountInCurrency
                    });
                debtForm.ShowDialog();
            }
            // Closes with OK whether or not a debt cheque was found or the payoff form was
            // completed.
            canClose = true;
            DialogResult = DialogResult.OK;
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            canClose = true;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Runs off the UI thread; the fields it writes are read in RunWorkerCompleted after it
        /// ends. Exceptions are logged and swallowed, leaving the fields unset.
        /// </summary>
        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                using (var repository = Program.GetDboDataContext())
                {
                    _customer = repository.Customers.Where(w => w.ID == _customerId).FirstOrDefault();
                    // The cast to decimal? makes Sum over no rows give null instead of failing.
                    _debtAmount = repository.ChequePayments.Where(item => item.Cheque.CustomerId == _customerId &&
                                                             item.Cheque.IsPaid &&
                                                             item.TypeID == (int)PaymentType.Debt &&
                                                             item.Price.HasValue &&
                                                             item.Price.Value != 0)
                        .Sum(item => (decimal?)item.Price);
                }
            }
            catch (Exception exception)
            {
                Logger.LogException(exception);
            }
        }

        private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Zero, negative or missing debt keeps the debt controls hidden.
            if (_customer == null || !_debtAmount.HasValue || _debtAmount <= 0) return;
            // The label's designer text is the template; {0} takes the customer name and {1} the
            // formatted debt.
            label_CustomerDebt.Text = string.Format(label_CustomerDebt.Text, _customer.Name,
                $"{_debtAmount:#,0.##} {SettingManager.CurrencySymbol}");
            label_CustomerDebt.Visible = true;
            button_PayDebt.Visible = true;
        }

        /// <summary>
        /// Runs synchronously on the UI thread; Debt is the sum of only that cheque's debt-type
        /// payments.
        /// </summary>
        private Cheque GetChequeWithDebt(Data.Customer customer)
        {
            try
            {
                using (var repository = Program.GetDboDataContext())
                {
                    // Picks the oldest cheque that carries debt (a sale on credit is a paid cheque). Returns null if there is
                    // none or the query fails.
                    return repository.Cheques
                        .Where(item => item.IsPaid && item.CustomerId == (int?)customer.ID && item.ChequePayments.Any(a=>a.TypeID == (int)PaymentType.Debt && a.Price != (0)))
                        .Select(s => new Cheque
                        {
                            ChequeID = s.ID,
                            Date = s.CreatedDate,
                            Customer = customer.Name,
                            Debt = s.ChequePayments.Where(a => a.TypeID == (int)PaymentType.Debt).Sum(a => a.Price)
                        })
                        .OrderBy(d => d.Date)
                        .FirstOrDefault();
                }
            }
            catch (Exception exception)
            {
                // After logging, control falls through to return null, so the payoff form is
                // skipped.
                Logger.LogException(exception);
            }

            return null;
        }
    }
}
