/*
 * Runs the payment dialog for one cheque. PaymentForm_Shown reloads the cheque's basket from the
 * database, clears line discounts left from earlier, and totals the lines into summ and
 * chequeAmount. It then applies the customer, return mode and currency controls. The cashier
 * spreads the amount across the online, card, cash, foreign-cash and bonus editors. Each edit runs
 * calcATM_EditValueChanged, which recomputes change and enables OK once the payments cover summ;
 * label clicks and F1–F4 fill one editor with the remainder. btnOk_Click, or button_Debt_Click
 * with the remainder saved as debt, then replaces the cheque's payment rows, restores stock for
 * return lines and writes cashback, all in one transaction.
 */
using DevExpress.XtraEditors;
using TelneVik.Data;
using TelneVik.Data.Models;
using TelneVik.Framework;
using TelneVik.Framework.Configuration;
using TelneVik.Report;
using TelneVik.Tradepoint.DialogControls;
using TelneVik.Tradepoint.Helpers;
using TelneVik.Tradepoint.Queries;
using static TelneVik.Tradepoint.Queries.ActiveCurrencies;
using System;
using System.ComponentModel;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;
using System.Collections.Generic;
using Currency = TelneVik.Tradepoint.Queries.ActiveCurrencies.Currency;
using DiscountType = TelneVik.Data.Models.DiscountType;
using ChequePayment = TelneVik.Data.ChequePayment;
using System.Data;
using Cheque = TelneVik.Data.Cheque;
using Customer = TelneVik.Data.Customer;
using Settings = TelneVik.Data.Settings;
using Session = TelneVik.Framework.Session;
using Keys = System.Windows.Forms.Keys;

namespace TelneVik.Tradepoint
{
    public partial class PaymentForm : XtraForm
    {
        /// <summary>
        /// Set on a successful save to the result of ProcessReturnBatchs. It is true only when the
        /// cheque had return lines whose batch stock was changed, so the caller can read it after
        /// the dialog closes and decide whether to reload remainders.
        /// </summary>
        public bool RefreshRestRequired { get; set; }

        /// <summary>
        /// Cashier ID, read in PaymentForm_Shown from the session that owns the cheque.
        /// toggle_PrintCheque_Toggled uses it to store that cashier's IsChequePrint flag.
        /// </summary>
        private int cashID;
        /// <summary>
        /// Set once by the constructor. A value of zero makes PaymentForm_Shown close the dialog
        /// with DialogResult.No.
        /// </summary>
        private int chequeID;
        /// <summary>
        /// Selected customer, or null. Set by SetCustomer and cleared by BtnClient_Click. Both save
        /// paths write its ID into the cheque, and they compute cashback only when it is set. The
        /// debt worker reads it from a background thread.
        /// </summary>
        private Customer customer;
        /// <summary>
        /// Amount due after discount, rounded to two places. It is negative for a return. Every
        /// editor handler measures the remainder and the OK state against it.
        /// </summary>
        private decimal summ;
        /// <summary>
        /// Undiscounted cheque total, fixed in PaymentForm_Shown. The discount routines start again
        /// from it, and the save paths compare the sum of all payment parts plus the discount
        /// against it.
        /// </summary>
        private decimal chequeAmount;
        /// <summary>
        /// Discount in the default currency, kept so that summ equals chequeAmount minus this
        /// value. When positive it is saved as a payment row of type Discount.
        /// </summary>
        private decimal _discountAmount = 0;
        /// <summary>
        /// Optional payment type chosen by the caller. PaymentForm_Shown uses it to fill that
        /// editor with the whole amount due.
        /// </summary>
        private PaymentType? _selectedPaymentType;
        /// <summary>
        /// Created on the first SetCustomer call and reused. Each later customer selection starts
        /// it again.
        /// </summary>
        BackgroundWorker customerDebtGetter;
        /// <summary>
        /// Items passed in by the caller. They are used only to build the printed cheque; the
        /// totals come from the database rows.
        /// </summary>
        IEnumerable<Basket> chegueItems;

        public PaymentForm(int chequeID, IEnumerable<Basket> chegueItems, PaymentType? selectedPaymentType = null)
        {
            // Only controls and arguments are set up here. The database is first read in the Shown
            // event, so the form can still close itself there when the cheque cannot be paid.
            InitializeComponent();
            this.Icon = Session.GetAppIcon;
            this.chequeID = chequeID;
            // OK stays disabled until calcATM_EditValueChanged finds that the payments reach summ.
            // The discount routines disable it again after they change the total.
            this.btnOk.Enabled = false;
            this.chegueItems = chegueItems;
            _selectedPaymentType = selectedPaymentType;
            // BtnClient_Click also checks this setting, so the button state and the handler agree.
            this.btnClient.Enabled = SettingManager.SalesByCustomers;
            #region Setting numPad
            // The on-screen number pad types only into the card, cash and online editors. The
            // currency-cash and bonus editors take keyboard input only.
            numPad1.AddEditor(calcATM);
            numPad1.AddEditor(calcCash);
            numPad1.AddEditor(calc_AnotherPayment);
            #endregion
            // The preliminary-print button follows this setting. PaymentForm_Shown and
            // toggle_PrintCheque_Toggled hide it again while automatic printing is on.
            button_PrintCheque.Visible = SettingManager.CanCashierPrintChequeWithoutPayment;
            label_Customer.Text = "";
            button_SetDiscount.Visible = SettingManager.CanUserSetDiscountForCheque;
        }

        /// <summary>
        /// Sets the currency captions beside the editors. If the default currency code is "UZS",
        /// all three captions show its name. Otherwise the card and online captions read "сум",
        /// because GetBankCardPayment and GetOnlinePayment then take those amounts in the "UZS"
        /// currency, while cash stays in the default currency.
        /// </summary>
        private void PaymentForm_Load(object sender, EventArgs e)
        {
            // The online editor and its label are shown together. label_AnotherPayment_Click
            // returns early while the editor is hidden, so F1 has no effect when the setting is
            // off.
            label_AnotherPayment.Visible = calc_AnotherPayment.Visible = SettingManager.UseAnotherPayment;
            label_AnotherPayment.Text = SettingManager.AnotherPaymentName;

            if (Settings.DefaultCurrency.Code == "UZS")
            {
                label_OnlineCurrency.Text = label_ATMCurrency.Text = label_CashCurrency.Text = Settings.DefaultCurrency.Name;
            }
            else
            {
                label_ATMCurrency.Text = label_OnlineCurrency.Text = "сум";
                label_CashCurrency.Text = Settings.DefaultCurrency.Name;
            }
        }

        /// <summary>
        /// Loads everything the form needs when it first appears. Closing here returns
        /// DialogResult.No to the caller without writing any payments.
        /// </summary>
        private void PaymentForm_Shown(object sender, EventArgs e)
        {
            // A zero ID means there is no cheque to pay.
            if (this.chequeID == 0)
            {
                DialogResult = DialogResult.No;
                Close();
                return;
            }

            try
            {
                using (dboDataContext db = Program.GetDboDataContext())
                {
                    Cheque cheque = db.Cheques.SingleOrDefault(w => w.ID == chequeID);
                    // A missing cheque, or one already marked paid, also ends the dialog with No.
                    // A paid cheque therefore cannot be paid a second time through this form.
                    if (cheque == null || cheque.IsPaid)
                    {
                        DialogResult = DialogResult.No;
                        Close();
                        return;
                    }

                    // The cheque is queried again to reach its session's CashierID, which the
                    // print toggle needs.
                    this.cashID = db.Cheques.FirstOrDefault(a => a.ID == cheque.ID).Session.CashierID;

                    toggle_PrintCheque.IsOn = db.Cashiers.FirstOrDefault(a => a.ID == cashID).IsChequePrint;
                    // With automatic printing on, the preliminary-print button is hidden, because
                    // btnOk_Click prints the cheque after payment anyway.
                    if (toggle_PrintCheque.IsOn)
                    {
                        button_PrintCheque.Visible = false;
                    }
#pragma warning disable S1854 // Unused assignments should be removed
                    // The join with Batches keeps only basket lines whose batch row exists. The
                    // query is not sent to the database until ToList below.
                    IQueryable<ChequeBasket> items = from basket in db.ChequeBaskets
                                                     join batch in db.Batches on basket.DocumentBatchID equals batch.DocumentBatchID
                                                     where basket.ChequeID == chequeID
                                                     select basket;
#pragma warning restore S1854 // Unused assignments should be removed
                    // Rebuilt from scratch, so reopening the form never adds to an older total.
                    summ = 0;

                    // Tracks whether any line still carried a discount, so the database is written
                    // only when something changed.
                    bool isDiscountSet = false;
                    foreach (var item in items.ToList())
                    {
                        // A discount stored from an earlier opening is removed and SoldPrice goes
                        // back to the list price. A discount returns only through SetCustomer or
                        // the discount button, so it is always recomputed against the current
                        // lines.
                        if (item.DiscountPercentage != 0)
                        {
                            item.DiscountPercentage = 0;
                            item.SoldPrice = item.SellPrice ?? item.DocumentBatch.SellPrice;
                            isDiscountSet = true;
                        }
                        // Each line uses its own SellPrice if set, or else the batch price. For
                        // example, quantity 3 at 1 250.50 adds 3 751.50. Lines with negative
                        // quantity (returns) lower the total.
                        summ += item.Quantity * (item.SellPrice ?? item.DocumentBatch.SellPrice);
                    }

                    if (isDiscountSet)
                    {
                        db.SubmitChanges();
                    }

                    // The total is rounded to three places and then to two. For example, 10.12649
                    // becomes 10.126 and then 10.13. Decimal Math.Round rounds halves to even, so
                    // 10.125 becomes 10.12. Here summ, chequeAmount and the displayed total start
                    // equal; later discounts change only summ.
                    calcSumm.EditValue = summ = chequeAmount = Math.Round(Math.Round(summ, 3), 2);
                    // Setting these values raises the editors' change events, which run
                    // calcATM_EditValueChanged and refresh the change and OK state.
                    calcATM.EditValue = 0;
                    calcCash.Value = 0;
                    calc_AnotherPayment.Value = 0;
                    calcATM.SelectAll();

                    // A customer already stored on the cheque is applied again. This can reapply a
                    // percent discount or show the bonus balance.
                    if (cheque.CustomerId.HasValue)
                    {
                        Customer customer = db.Customers.FirstOrDefault(f => f.ID == cheque.CustomerId);
                        if (customer != null)
                        {
                            SetCustomer(customer);
                        }
                    }

                    // A negative total means a return. The captions switch to refund wording and
                    // the debt button is hidden.
                    if (summ < 0)
                        SetReturnMode();

                    // Runs before the preselection below, so the fills can count foreign cash from
                    // the currency selected in the lookup.
                    SetCashCurrencies();
                    // The editor for the preselected type is filled with the remainder.
                    // BankomatFromDelivery uses the card editor, and any other type fills nothing.
                    switch (_selectedPaymentType)
                    {
                        case PaymentType.Cash:
                            label_Cash_Click(null, null);
                            break;

                        case PaymentType.ATM:
                        case PaymentType.BankomatFromDelivery:
                            label_ATM_Click(null, null);
                            break;

                        case PaymentType.Another:
                            label_AnotherPayment_Click(null, null);
                            break;
                    }
                }
            }
            catch (Exception ec)
            {
                // Errors are only logged. The form stays open with whatever was loaded before the
                // failure.
                Logger.LogException(ec);
            }
        }

        /// <summary>
        /// Saves the payment when OK is pressed. The editor amounts are checked against
        /// chequeAmount first, so nothing is written when they do not add up. Any return before the
        /// transaction also drops the cheque changes already made in this data context, because
        /// SubmitChanges is never reached.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                using (dboDataContext db = Program.GetDboDataContext())
                {
                    Cheque cheque = db.Cheques.SingleOrDefault(w => w.ID == chequeID);
                    if (cheque == null)
                    {
                        MessageBox.Show("Невозможно найти текущий чек в базе данных.", "Ошыбка", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }

                    // On a sale the displayed change is taken off the cash handed over, so only
                    // the cash kept is recorded. For example, 100 000 given with 5 000 change
                    // records 95 000. On a return the change is not subtracted.
                    var cash = calcCash.Value;
                    if (summ >= 0)
                        cash -= calcChange.Value;
                    // Foreign cash, converted into the default currency, is added to cash here.
                    // The rows below split it out again as cash minus cashInCurrency.Amount.
                    var cashInCurrency = GetCurrencyCash();
                    if (cashInCurrency != null && cashInCurrency.Amount != 0)
                        cash += cashInCurrency.Amount;
                    var atmPayment = GetBankCardPayment();
                    var deliveryPayment = this.calc_FromBalance.Value;
                    var anotherPayment = GetOnlinePayment();

                    // On a sale, cash after change may not be negative. Cash may never exceed the
                    // cheque in absolute size. Either case returns without a message.
                    if ((cash < 0 && chequeAmount > 0) || Math.Abs(cash) > Math.Abs(chequeAmount))
                        return;
                    // The cheque counts as paid only when the parts equal chequeAmount exactly,
                    // with the discount as one part. For example, cheque 100 000 with discount 10
                    // 000, card 40 000 and cash 50 000 is paid. A shortfall, or card or online
                    // money above the amount due, leaves it unpaid and the method returns.
                    cheque.IsPaid = (chequeAmount == (atmPayment.AmountInDefaultCurrency + cash + _discountAmount + deliveryPayment + anotherPayment.AmountInDefaultCurrency));

                    if (cheque.IsPaid == false)
                        return;
#pragma warning disable S128 // Switch cases should end with an explicit "break" statement
                    // When identification is required on sale, a user must be confirmed, and that
                    // user's ID is recorded as ModifiedUserID. If the dialog fails, the method
                    // returns before any row is written.
                    if (SettingManager.CashierIdentificationOnSale)
                    {
                        IdentificationForm dlg = new IdentificationForm();
                        if (dlg.ShowDialog() == DialogResult.OK)
                        {
                            cheque.SessionID = Session.SessionID;
                            cheque.ModifiedUserID = dlg.User.ID;
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Пользователь не найден", "Идентификация", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    else
                    {
                        cheque.SessionID = Session.SessionID;
                        cheque.ModifiedUserID = Session.UserID;
                    }
#pragma warning restore S128 // Switch cases should end with an explicit "break" statement

                    // All writes share one transaction: the old rows are deleted, new rows
                    // inserted, stock and cashback updated. scope.Complete runs only after the
                    // last SubmitChanges, so an exception anywhere rolls back everything,
                    // including the earlier submitted delete.
                    using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
                    {
                        // Existing payment rows of the cheque are deleted and submitted first.
                        // Paying again therefore replaces the rows instead of adding to them.
                        if (db.ChequePayments.Any(w => w.ChequeID == cheque.ID))
                        {
                            db.ChequePayments.DeleteAllOnSubmit(db.ChequePayments.Where(w => w.ChequeID == cheque.ID));
                            db.SubmitChanges();
                        }

                        // This is the default-currency cash part. It is tested with != 0 rather
                        // than > 0, so a negative refund amount on a return is also saved.
                        if(cash - cashInCurrency.Amount != 0)
                            db.ChequePayments.InsertOnSubmit(new ChequePayment
                                {
                                    Date = DateTime.Now,
                                    ChequeID = cheque.ID,
                                    TypeID = (int)PaymentType.Cash,
                                    Price = cash - cashInCurrency.Amount,
                                    SessionID = Session.SessionID
                                });

                        // The foreign-cash row keeps the currency code, rate and amount as
                        // entered, while Price holds the converted value.
                        if(cashInCurrency.Amount != 0)
                            db.ChequePayments.InsertOnSubmit(new ChequePayment
                                {
                                    Date = DateTime.Now,
                                    ChequeID = cheque.ID,
                                    TypeID = (int)PaymentType.Cash,
                                    Price = cashInCurrency.Amount,
                                    Currency = cashInCurrency.Currency,
                                    CurrencyRate = cashInCurrency.CurrencyRate,
                                    AmountInCurrency = cashInCurrency.AmountInCurrency,
                                    SessionID = Session.SessionID
                                });

                        // Code, Rate and Amount come from GetBankCardPayment. They describe the
                        // "UZS" currency when the default currency differs.
                        if (atmPayment.AmountInDefaultCurrency != 0)
                            db.ChequePayments.InsertOnSubmit(new ChequePayment
                            {
                                Date = DateTime.Now,
                                ChequeID = cheque.ID,
                                TypeID = (int)PaymentType.ATM,
                                Price = atmPayment.AmountInDefaultCurrency,
                                SessionID = Session.SessionID,
                                Currency = atmPayment.Code,
                                CurrencyRate = atmPayment.Rate,
                                AmountInCurrency = atmPayment.Amount,
                            });

                        // Bonus spending is saved only when positive. calcATM_EditValueChanged and
                        // the label handlers set negative bonus input back to zero.
                        if (deliveryPayment > 0)
                            db.ChequePayments.InsertOnSubmit(new ChequePayment
                            {
                                Date = DateTime.Now,
                                ChequeID = cheque.ID,
                                TypeID = (int)PaymentType.Bonus,
                                Price = deliveryPayment,
                                SessionID = Session.SessionID
                            });

                        if (anotherPayment.AmountInDefaultCurrency != 0)
                            db.ChequePayments.InsertOnSubmit(new ChequePayment
                            {
                                Date = DateTime.Now,
                                ChequeID = cheque.ID,
                                TypeID = (int)PaymentType.Another,
                                Price = anotherPayment.AmountInDefaultCurrency,
                                SessionID = Session.SessionID,
                                Currency = anotherPayment.Code,
                                CurrencyRate = anotherPayment.Rate,
                                AmountInCurrency = anotherPayment.Amount,
                            });

                        // Saving the discount as a payment row makes the cheque's rows add up to
                        // chequeAmount.
                        if (_discountAmount > 0)
                        {
                            db.ChequePayments.InsertOnSubmit(new ChequePayment
                            {
                                Date = DateTime.Now,
                                ChequeID = cheque.ID,
                                TypeID = (int)PaymentType.Discount,
                                Price = _discountAmount,
                                SessionID = Session.SessionID
                            });
                        }

                        // The customer is written, or cleared when none is selected, so
                        // deselecting also removes a customer loaded from the cheque.
                        cheque.CustomerId = customer == null ? default(int?) : customer.ID;
                        cheque.ModifiedDate = DateTime.Now;
                        // Return lines put stock back. The flag tells the caller that remainders
                        // changed.
                        RefreshRestRequired = ProcessReturnBatchs(cheque.ID, db);

                        if (customer != null)
                        {
                            // This is the share of the cheque paid with money (cash, card,
                            // online), leaving out bonus and discount. For example, chequeAmount
                            // 100 000 with 20 000 from bonus and 80 000 cash gives 0.8, which
                            // scales the cashback.
                            var paymentPercentage = (cash + atmPayment.AmountInDefaultCurrency + anotherPayment.AmountInDefaultCurrency) / this.chequeAmount;
                            decimal giveCashBackAmount = GiveCashBack(chequeID, customer.ID, paymentPercentage, db);
                        }

                        // One submit writes the cheque, payment rows, stock changes and cashback
                        // together inside the transaction.
                        db.SubmitChanges();
                        scope.Complete();
                    }

                    // For a return, a separate dialog shows what to give back, split into default
                    // cash, card, online and foreign cash. It opens only after the commit.
                    if(summ < 0)
                        new ReturnCashForm(summ, cash - cashInCurrency.Amount, atmPayment, anotherPayment, cashInCurrency, customer?.ID).ShowDialog();

                    // Automatic printing reuses the preliminary-print routine. That routine now
                    // reads the payment rows just committed.
                    if (toggle_PrintCheque.IsOn)
                        simpleButton1_Click(null, null);

                    // The sale is passed to E_POS only after a successful commit. The call's
                    // result is not awaited here.
                    TelneVik.E_POS.Session.SendSaleAsync(cheque.ID);
                }
            }
            catch (Exception ec)
            {
                // The failure is logged and the form stays open. A scope that was not completed
                // rolls back its changes.
                Logger.LogException(ec);
                return;
            }
#pragma warning disable S1848 // Objects should not be created just to invoke a method
            // Reached only on the success path, so the caller sees OK only after the payment was
            // committed.
            DialogResult = DialogResult.OK;
#pragma warning restore S1848 // Objects should not be created just to invoke a method
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes with Cancel and writes nothing.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void CalcSumm_DoubleClick(object sender, EventArgs e)
        {
            // Goes through the discount button, so the same handler and setting check apply.
            button_SetDiscount.PerformClick();
        }

        private void button_SetDiscount_Click(object sender, EventArgs e)
        {
            // The setting is checked here as well, because the double-click on the total reaches
            // this handler too.
            if (!SettingManager.CanUserSetDiscountForCheque)
                return;

            // The dialog gets the undiscounted total and the current discount. A result of zero or
            // less clears the discount. A positive one goes to CalculateTotal, which applies it
            // only if the eligible margin covers it.
            DiscountForm dForm = new DiscountForm(chequeAmount, _discountAmount);
            if (dForm.ShowDialog(this) == DialogResult.OK)
            {
                if (dForm.DiscountAmount <= 0)
                    CalculateTotal(0);
                else
                    CalculateTotal(dForm.DiscountAmount);
                // CalculateTotal zeroes all editors, so focus returns to card entry to start
                // again.
                calcATM.Focus();
            }
        }

        /// <summary>
        /// Applies a chosen customer. It removes any existing discount, then either applies the
        /// customer's percent discount or shows the bonus balance, and starts the debt lookup in
        /// the background.
        /// </summary>
        private void SetCustomer(Customer customer)
        {
            // Stored before the null check, so passing null still clears the field.
            this.customer = customer;

            if (customer == null)
                return;

            label_Customer.Text = customer.Name;
            // Debt sale is offered only to customers allowed to trade on debt, and never on a
            // return, where chequeAmount is negative.
            button_Debt.Visible = customer.DebtTrading && chequeAmount >= 0;

            // Resetting the lines to zero discount first means the customer's discount replaces a
            // manual one instead of stacking on it.
            if (_discountAmount != 0)
                CalculateTotal(0);

            // Customer discount types other than these two throw NotImplementedException, which
            // passes to the caller.
            switch ((DiscountType)customer.DiscountType)
            {
                case DiscountType.Discount:
                    // The stored percent becomes a fraction; for example, 5 becomes 0.05.
                    decimal discountPercentage = customer.DiscountPercent / 100;
                    CalculateTotalWithPercentage(discountPercentage);
                    break;
                case DiscountType.Balance:
                    ShowBalance(customer);
                    break;
                default:
                    throw new NotImplementedException();
            }

            if (customerDebtGetter == null)
            {
                customerDebtGetter = new BackgroundWorker();
                customerDebtGetter
                      .DoWork += CustomerDebtGetter_DoWork;
                customerDebtGetter
                      .RunWorkerCompleted += CustomerDebtGetter_RunWorkerCompleted;
            }

            // The debt total is read off the UI thread. The completion handler shows it once it is
            // ready.
            customerDebtGetter.RunWorkerAsync();
        }

        #region CustomerDebt

        /// <summary>
        /// Written by the worker and read by the completion handler. Null or zero keeps the debt
        /// labels hidden.
        /// </summary>
        private decimal? _debtAmount;

        /// <summary>
        /// Adds up the customer's Debt-type payment rows on paid cheques. A failure leaves the
        /// earlier value in _debtAmount.
        /// </summary>
        private void CustomerDebtGetter_DoWork(object? sender, DoWorkEventArgs e)
        {
            try
            {
                using dboDataContext db = Program.GetDboDataContext();
                // Only rows with a non-zero Price are summed.
                _debtAmount = db.ChequePayments.Where(
                   item =>
                      item.Cheque.CustomerId == customer.ID
                      && item.Cheque.IsPaid
                      && item.TypeID == (int)PaymentType.Debt
                      && item.Price.HasValue
                      && item.Price.Value != 0).Select(item => item.Price)
                   .Sum();
            }
            catch (Exception ec)
            {
                // Errors are logged only, so the debt labels stay as they were.
                Logger.LogException(ec);
            }
        }

        /// <summary>
        /// Runs back on the UI thread. It only shows labels, and never hides them; BtnClient_Click
        /// hides them before a new customer is picked.
        /// </summary>
        private void CustomerDebtGetter_RunWorkerCompleted(
           object? sender,
           RunWorkerCompletedEventArgs e)
        {
            if (_debtAmount.HasValue == false || _debtAmount.Value == 0) return;
            label_HeaderDebt.Visible = true;
            label_Debt.Visible = true;
            // "#,0.##" adds group separators and at most two decimals. For example, 12345.5 shows
            // as 12,345.5 under a culture that uses commas.
            label_Debt.Text = _debtAmount.Value.ToString("#,0.##");
        }

        #endregion

        /// <summary>
        /// Prints the cheque from the passed items, the current discount and the payment rows
        /// already saved for the cheque. Both btnOk_Click and button_Debt_Click call it after
        /// committing when automatic printing is on, so it then shows the real payments.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                using dboDataContext db = Program.GetDboDataContext();
                Cheque cheque = db.Cheques.FirstOrDefault(f => f.ID == chequeID);
                // The name comes from the cheque's User1 when set, or else from the current
                // session user.
                string userName = cheque.User1 != null ? cheque.User1.Name : Session.UserName;
                ChegueSource chegueSource = new ChegueSource(cheque.ID, cheque.CreatedDate, userName, chegueItems, _discountAmount);

                // Saved rows are summed per payment type. Before payment there may be no rows, so
                // a preliminary cheque shows no payment amounts. Default and foreign cash share
                // the Cash type and print as one sum.
                var payments = db.ChequePayments.Where(p => p.ChequeID == cheque.ID)
                   .GroupBy(p => p.TypeID)
                   .Select(pg => new { Type = pg.Key, Amount = pg.Sum(s => s.Price) }).ToList();

                // Only Debt, Cash, ATM and Another are copied. Bonus and Discount rows are not
                // printed as payments here; the discount goes in through the constructor.
                if (payments.Any(f => f.Type == (int)PaymentType.Debt))
                {
                    chegueSource.Debt = payments.First(f => f.Type == (int)PaymentType.Debt).Amount;
                }
                if (payments.Any(f => f.Type == (int)PaymentType.Cash))
                {
                    chegueSource.Cash = payments.First(f => f.Type == (int)PaymentType.Cash).Amount;
                }
                if (payments.Any(f => f.Type == (int)PaymentType.ATM))
                {
                    chegueSource.ATM = payments.First(f => f.Type == (int)PaymentType.ATM).Amount;
                }
                if (payments.Any(f => f.Type == (int)PaymentType.Another))
                {
                    chegueSource.AnotherPayment = payments.First(f => f.Type == (int)PaymentType.Another).Amount;
                }

                ReportHelper.ShowChegueReport(chegueSource, SettingManager.ChequePrinterName, "", false);
            }
            catch (Exception ec)
            {
                // Errors are shown to the cashier instead of being logged.
                MessageBox.Show(ec.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Stores the toggle state as the cashier's IsChequePrint flag, and shows or hides the
        /// preliminary-print button to match.
        /// </summary>
        private void toggle_PrintCheque_Toggled(object sender, EventArgs e)
        {
            try
            {
                using dboDataContext db = Program.GetDboDataContext();
                // Uses cashID from PaymentForm_Shown. The flag persists for the cashier, not only
                // for this cheque.
                db.Cashiers.FirstOrDefault(a => a.ID == cashID).IsChequePrint = toggle_PrintCheque.IsOn;
                db.SubmitChanges();
                if (toggle_PrintCheque.IsOn)
                {
                    button_PrintCheque.Visible = false;
                }
                else
                {
                    button_PrintCheque.Visible = SettingManager.CanCashierPrintChequeWithoutPayment;
                }
            }
            catch (Exception ec)
            {
                // The error is shown; the toggle keeps its new position even if the save failed.
                MessageBox.Show("Ошибка при работе с БД.\r\n" + ec.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Saves the cheque like btnOk_Click, but the unpaid remainder is recorded as a Debt
        /// payment for the selected customer. The method always ends in a confirmation prompt or a
        /// return; a cheque that is already fully covered is not saved from here.
        /// </summary>
        private void button_Debt_Click(object sender, EventArgs e)
        {
            try
            {
                using dboDataContext db = Program.GetDboDataContext();
                Cheque cheque = db.Cheques.SingleOrDefault(w => w.ID == chequeID);
                if (cheque == null)
                {
                    MessageBox.Show(
                       "Невозможно найти текущий чек в базе данных.",
                       "Ошыбка",
                       MessageBoxButtons.OK,
                       MessageBoxIcon.Stop);
                    return;
                }

                // Change is always taken off cash here, because the debt button is never shown on
                // a return.
                var cash = calcCash.Value - calcChange.Value;
                var atmPayment = GetBankCardPayment();
                var anotherPayment = GetOnlinePayment();
                var deliveryPayment = this.calc_FromBalance.Value;

                var cashInCurrency = GetCurrencyCash();
                if (cashInCurrency != null && cashInCurrency.Amount != 0)
                    cash += cashInCurrency.Amount;

                // Starts from unpaid, so the checks below decide the final state.
                cheque.IsPaid = false;
                // Cash given below the displayed change stops the save with a message.
                if (cash < 0)
                {
                    MessageBox.Show("Наличные меньше чем сдачи.");
                    return;
                }

                // Same exact-sum check as btnOk_Click, with discount and bonus counted as parts.
                cheque.IsPaid = (chequeAmount == (atmPayment.AmountInDefaultCurrency + cash + anotherPayment.AmountInDefaultCurrency + _discountAmount + deliveryPayment));

                decimal otherPayment = 0;

                // Debt is recorded only if the cheque is not covered, the customer may trade on
                // debt, and the cashier confirms. The remainder is chequeAmount minus all parts.
                // For example, 100 000 minus 30 000 card and 20 000 cash gives 50 000 debt. In
                // every other case the method returns.
                if (!cheque.IsPaid && customer != null && customer.DebtTrading
                    && MessageQueryForm.Yes("Долг", $"Хотите сохранить оставшуюся сумму {chequeAmount - (atmPayment.AmountInDefaultCurrency + cash + anotherPayment.AmountInDefaultCurrency + _discountAmount + deliveryPayment)} как долг клиенту {customer.Name}?"))
                {
                    otherPayment = chequeAmount - (atmPayment.AmountInDefaultCurrency + cash + anotherPayment.AmountInDefaultCurrency + _discountAmount + deliveryPayment);
                    cheque.IsPaid = true;
                }
                else
                    return;

                if (cheque.IsPaid == false)
                    return;

#pragma warning disable S128 // Switch cases should end with an explicit "break" statement
                if (SettingManager.CashierIdentificationOnSale)
                {
                    IdentificationForm dlg = new IdentificationForm();
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        cheque.SessionID = Session.SessionID;
                        cheque.ModifiedUserID = dlg.User.ID;
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Пользователь не найден", "Идентификация", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                else
                {
                    cheque.SessionID = Session.SessionID;
                    cheque.ModifiedUserID = Session.UserID;
                }
#pragma warning restore S128 // Switch cases should end with an explicit "break" statement

                using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
                {
                    if (db.ChequePayments.Any(w => w.ChequeID == cheque.ID))
                    {
                        db.ChequePayments.DeleteAllOnSubmit(db.ChequePayments.Where(w => w.ChequeID == cheque.ID));
                        db.SubmitChanges();
                    }

                    // Unlike btnOk_Click, each row here is written only for a positive amount.
                    if (cash - cashInCurrency.Amount > 0)
                        db.ChequePayments.InsertOnSubmit(
                           new ChequePayment
                           {
                               Date = DateTime.Now,
                               ChequeID = cheque.ID,
                               TypeID = (int)PaymentType.Cash,
                               Price = cash - cashInCurrency.Amount,
                               SessionID = Session.SessionID
                           });

                    if (cashInCurrency.Amount > 0)
                        db.ChequePayments.InsertOnSubmit(
                           new ChequePayment
                           {
                               Date = DateTime.Now,
                               ChequeID = cheque.ID,
                               TypeID = (int)PaymentType.Cash,
                               Price = cashInCurrency.Amount,
                               Currency = cashInCurrency.Currency,
                               CurrencyRate = cashInCurrency.CurrencyRate,
                               AmountInCurrency = cashInCurrency.AmountInCurrency,
                               SessionID = Session.SessionID
                           });

                    if (atmPayment.AmountInDefaultCurrency > 0)
                        db.ChequePayments.InsertOnSubmit(
                        new ChequePayment
                        {
                            Date = DateTime.Now,
                            ChequeID = cheque.ID,
                            TypeID = (int)PaymentType.ATM,
                            Price = atmPayment.AmountInDefaultCurrency,
                            SessionID = Session.SessionID,
                            Currency = atmPayment.Code,
                            CurrencyRate = atmPayment.Rate,
                            AmountInCurrency = atmPayment.Amount,
                        });

                    if (_discountAmount > 0)
                        db.ChequePayments.InsertOnSubmit(
                           new ChequePayment
                           {
                               Date = DateTime.Now,
                               ChequeID = cheque.ID,
                               TypeID = (int)PaymentType.Discount,
                               Price = _discountAmount,
                               SessionID = Session.SessionID
                           });
                    
                    if (deliveryPayment > 0)
                        db.ChequePayments.InsertOnSubmit(new ChequePayment
                        {
                            Date = DateTime.Now,
                            ChequeID = cheque.ID,
                            TypeID = (int)PaymentType.Bonus,
                            Price = deliveryPayment,
                            SessionID = Session.SessionID
                        });
                    
                    if (anotherPayment.AmountInDefaultCurrency> 0)
                        db.ChequePayments.InsertOnSubmit(new ChequePayment
                        {
                            Date = DateTime.Now,
                            ChequeID = cheque.ID,
                            TypeID = (int)PaymentType.Another,
                            Price = anotherPayment.AmountInDefaultCurrency,
                            SessionID = Session.SessionID,
                            Currency = anotherPayment.Code,
                            CurrencyRate = anotherPayment.Rate,
                            AmountInCurrency = anotherPayment.Amount,
                        });

                    // The debt row records the confirmed remainder, so the rows still add up to
                    // chequeAmount.
                    if (otherPayment > 0)
                        db.ChequePayments.InsertOnSubmit(
                           new ChequePayment
                           {
                               Date = DateTime.Now,
                               ChequeID = cheque.ID,
                               TypeID = (int)PaymentType.Debt,
                               Price = otherPayment,
                               SessionID = Session.SessionID
                           });

                    cheque.CustomerId = customer == null ? default(int?) : customer.ID;
                    cheque.ModifiedDate = DateTime.Now;
                    RefreshRestRequired = ProcessReturnBatchs(cheque.ID, db);

                    if (customer != null)
                    {
                        // Debt is left out of the paid share. For example, 50 000 paid on a 100
                        // 000 cheque gives 0.5, halving the cashback.
                        var paymentPercentage = (cash + atmPayment.AmountInDefaultCurrency + anotherPayment.AmountInDefaultCurrency) / this.chequeAmount;
                        decimal giveCashBackAmount = GiveCashBack(chequeID, customer.ID, paymentPercentage, db);
                    }

                    db.SubmitChanges();
                    scope.Complete();
                }

                if (toggle_PrintCheque.IsOn)
                    simpleButton1_Click(null, null);

                TelneVik.E_POS.Session.SendSaleAsync(cheque.ID);
            }
            catch (Exception ec)
            {
                Logger.LogException(ec);
                return;
            }
#pragma warning disable S1848 // Objects should not be created just to invoke a method
            DialogResult = DialogResult.OK;
#pragma warning restore S1848 // Objects should not be created just to invoke a method
            Close();
        }

        #region Customer

        /// <summary>
        /// Opens customer selection. Bonus and debt displays are cleared first. An active customer
        /// is applied; cancelling or picking an inactive one removes the customer and any discount.
        /// </summary>
        private void BtnClient_Click(object sender, EventArgs e)
        {
            if (!SettingManager.SalesByCustomers)
                return;

            // Cleared before the dialog, so a cancelled choice leaves no figures from the previous
            // customer.
            HideBalance();

            label_Debt.Visible = false;
            label_HeaderDebt.Visible = false;

            CustomerForm customerForm = new CustomerForm();

            // Only an active customer returned with OK is applied. Every other outcome goes to the
            // reset branch.
            if (customerForm.ShowDialog() == DialogResult.OK && customerForm.Customer != null && customerForm.Customer.IsActive)
            {
                SetCustomer(customerForm.Customer);
            }
            else
            {
                customer = null;
                label_Customer.Text = "";
                // CalculateTotal(0) writes zero discount to the stored lines and zeroes the
                // editors. The lines after it repeat the reset for the no-discount case.
                if (_discountAmount != 0)
                    CalculateTotal(0);
                _discountAmount = 0;
                calcSumm.BackColor = calcChange.BackColor;
                calcATM.Value = 0;
                calcCash.Value = 0;
                calc_AnotherPayment.Value = 0;
                // summ goes back to the undiscounted total.
                calcSumm.EditValue = summ = Math.Round(chequeAmount, 2);
                button_Debt.Visible = false;
            }
        }

        #endregion

        #region Rules

        private void calcCash_Enter(object sender, EventArgs e)
        {
            // Selecting all on entry lets a typed amount replace the old one.
            calcCash.SelectAll();
        }

        private void calcCash_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void calcCash_KeyDown(object sender, KeyEventArgs e)
        {
            // Up and Down are handled so the editor does not change its value, and focus moves
            // between the cash and card editors.
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                calcATM.Focus();
            }
        }

        private void calcCash_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shared by the online, card, cash, currency-cash and bonus editors. It adds up every
        /// part, enables OK when the sum reaches summ, and shows any surplus as change. For
        /// example, summ 95 000 with card 50 000 and cash 50 000 gives 100 000, OK enabled and
        /// change 5 000.
        /// </summary>
        private void calcATM_EditValueChanged(object sender, EventArgs e)
        {
            // On a sale, negative entries are set to zero. Each assignment raises this handler
            // again with the corrected value.
            if (summ > 0)
            {
                if (calcCash.Value < 0)
                    calcCash.Value = 0;
                if (calcATM.Value < 0)
                    calcATM.Value = 0;
                if (calc_AnotherPayment.Value < 0)
                    calc_AnotherPayment.Value = 0;
            }

            decimal cash = calcCash.Value;
            Currency atmPayment = GetBankCardPayment();
            // Negative bonus input is set to zero whatever the sign of summ.
            decimal deliveryPayment = calc_FromBalance.Value < 0 ? calc_FromBalance.Value = 0 : calc_FromBalance.Value;
            Currency anotherPayment = GetOnlinePayment();
            // GetCurrencyCash returns a zero amount rather than null when no currency is selected.
            decimal currencyCashPayment = GetCurrencyCash().Amount;

            decimal prePay = cash + atmPayment.AmountInDefaultCurrency + deliveryPayment + anotherPayment.AmountInDefaultCurrency + currencyCashPayment;
            // On a return summ is negative, so OK is already enabled with all editors at zero.
            btnOk.Enabled = prePay >= summ;
            prePay -= summ;
            // SetChangeValue shows only a surplus. A shortfall shows as zero change.
            SetChangeValue(prePay);
        }

        /// <summary>
        /// Toggles the online editor. A non-zero amount is cleared; otherwise the editor gets what
        /// the other parts leave unpaid. F1 and the preselection also land here.
        /// </summary>
        private void label_AnotherPayment_Click(object sender, EventArgs e)
        {
            if (!calc_AnotherPayment.Visible)
                return;

            if (calc_AnotherPayment.Value != 0)
            {
                calc_AnotherPayment.Value = 0;
                return;
            }
            
            // Negative entries are cleared on a sale before the remainder is measured, so they
            // cannot inflate it.
            if (summ > 0)
            {
                if (calcCash.Value < 0)
                    calcCash.Value = 0;
                if (calcATM.Value < 0)
                    calcATM.Value = 0;
            }

            decimal cash = calcCash.Value;
            Currency atmPayment = GetBankCardPayment();
            decimal deliveryPayment = calc_FromBalance.Value < 0 ? calc_FromBalance.Value = 0 : calc_FromBalance.Value;
            decimal currencyCashPayment = GetCurrencyCash().Amount;

            decimal prePay = cash + atmPayment.AmountInDefaultCurrency + deliveryPayment + currencyCashPayment;
            Currency anotherPayment = GetOnlinePayment();

            // The remainder in the default currency is passed to the online Currency's To, and the
            // result goes into the editor. For example, summ 100 000 with 30 000 cash gives a
            // remainder of 70 000.
            calc_AnotherPayment.Value = anotherPayment.To(summ - prePay);
            calc_AnotherPayment.Focus();
            calc_AnotherPayment.SelectAll();
        }

        /// <summary>
        /// Negative values become zero, so the change field never shows a shortfall.
        /// </summary>
        private void SetChangeValue(decimal allPayments)
        {
            allPayments = allPayments > 0 ? allPayments : 0;
            calcChange.Value = allPayments;
        }

        private void calcATM_Enter(object sender, EventArgs e)
        {
            calcATM.SelectAll();
        }

        private void calcATM_KeyUp(object sender, KeyEventArgs e)
        {
            // Right arrow runs the card fill toggle, the same as clicking its label or pressing
            // F2.
            if (e.KeyCode == Keys.Right)
            {
                e.Handled = true;
                label_ATM_Click(sender, e);
            }
        }

        private void calcATM_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                calcCash.Focus();
            }
        }

        private void calc_AnotherPayment_Enter(object sender, EventArgs e)
        {
            calc_AnotherPayment.SelectAll();
        }

        #endregion

        #region Balance

        /// <summary>
        /// Shows the bonus controls and the current bonus balance for DiscountType 1. The balance
        /// is bonus earned on sale lines, scaled by the part not returned, minus bonus already
        /// spent as payments. It also caps the bonus editor.
        /// </summary>
        private void ShowBalance(Customer customer)
        {
            // The four bonus controls share one visibility value.
            label_HeaderBalance.Visible = label_Balance.Visible = label_HeaderFromBalance.Visible = calc_FromBalance.Visible = customer.DiscountType == 1;

            if (customer.DiscountType != 1)
            {
                label_HeaderFromBalance.Visible = label_HeaderBalance.Visible = label_Balance.Visible = calc_FromBalance.Visible = false;
                return;
            }

            try
            {
                using var db = Program.GetDboDataContext();
                // Sale lines of this customer that carry cashback.
                var chequeItemsCashBack = db.ChequeBaskets
                    .Where(item => item.Quantity > 0
                                 && item.CashBack.HasValue
                                 && item.Cheque.CustomerId == customer.ID);

                // Cashback shrinks with returns. For example, CashBack 30 on quantity 3 with 1
                // returned gives 30 × 2/3 = 20.
                var backBonuses = chequeItemsCashBack
                    .Select(item => item.CashBack.Value
                                    * ((item.Quantity - item.ReturnQuantity) * 1.0m / item.Quantity));

                // Bonus already spent on this customer's cheques.
                var paymentBonuses = db.ChequePayments.Where(p => p.TypeID == (int)PaymentType.Bonus
                    && p.Cheque.CustomerId == customer.ID
                    && p.Price.HasValue)
                    .Select(p => p.Price.Value);

                decimal balance = 0;
                // The Any checks avoid calling Sum on an empty set. LINQ to SQL returns null
                // there, which a non-nullable decimal sum cannot take.
                if (backBonuses.Any())
                    balance += backBonuses.Sum();
                if (paymentBonuses.Any())
                    balance -= paymentBonuses.Sum();

                // The bonus editor cannot go above the balance. A negative balance makes the
                // maximum negative.
                this.calc_FromBalance.Properties.MaxValue = balance;
                label_Balance.Text = balance.ToString("#,0.##");
            }
            catch (Exception ec)
            {
                Logger.LogException(ec);
            }
        }

        private void HideBalance()
        {
            // Hides only the bonus controls. The entered bonus amount is not reset.
            label_HeaderBalance.Visible = label_Balance.Visible = label_HeaderFromBalance.Visible = calc_FromBalance.Visible = false;
        }

        #endregion

        #region Discount

        /// <summary>
        /// <para>При продаже со скидкой</para>
        /// <para>Высчитывает скидку для каждой позиции и заново высчитывает сумму чека по каждой позиции</para>
        /// </summary>
        /// <param name="discountAmount">Сумма скидки</param>
        private void CalculateTotal(decimal discountAmount)
        {
            // Spreads a fixed discount amount over the lines in proportion to each line's margin.
            // First the eligible margin is totalled; the discount is applied only if it fits that
            // total. Then each line's DiscountPercentage and SoldPrice are rewritten. Every path
            // zeroes the payment editors and disables OK.
            try
            {
                // Reset first, so a discount that does not fit, or a failure, leaves no discount.
                _discountAmount = 0;
                using var db = Program.GetDboDataContext();
                Cheque cheque = db.Cheques.SingleOrDefault(w => w.ID == chequeID);
                if (cheque == null)
                {
                    throw new Exception("Невозможно найти текущий чек в базе данных.");
                }

                // The query is enumerated twice. LINQ to SQL returns the same tracked objects each
                // time, so changes from the second pass are submitted.
                IQueryable<ChequeBasket> items =
                   from basket in db.ChequeBaskets
                   join batch in db.Batches on basket.DocumentBatchID equals batch.DocumentBatchID
                   where basket.ChequeID == chequeID
                   select basket;
                // Total margin (price minus cost, times quantity) of lines whose markup passes the
                // minimum. This pass does not filter by quantity, so return lines reduce it.
                decimal forDiscount = 0;
                foreach (ChequeBasket i in items)
                {
                    decimal basePrice = i.DocumentBatch.BasePrice;
                    // For production batches with a parent, cost comes from the parent batch.
                    if (i.DocumentBatch.ParentID != null && i.DocumentBatch.Document.TypeID == (int)DocumentType.Production)
                    {
                        basePrice = i.DocumentBatch.ParentDocumentBatch.BasePrice;
                    }
                    decimal price = i.SellPrice ?? i.DocumentBatch.SellPrice;
                    // Markup is measured against cost, or against price when cost is zero. For
                    // example, cost 80 and price 100 give 0.25, which passes a minimum of 10
                    // percent.
                    if ((price - basePrice) / (basePrice > 0 ? basePrice : price) > ValueConverter.ToDecimal(SettingManager.MinimalMarkupDiscount) / 100)
                    {
                        forDiscount += i.Quantity * (price - basePrice);
                    }
                }

                // A discount larger than the eligible margin is ignored, and every line below is
                // reset to its list price.
                if (forDiscount >= discountAmount)
                    _discountAmount = discountAmount;

                summ = 0;
                foreach (ChequeBasket item in items)
                {
                    decimal basePrice = item.DocumentBatch.BasePrice;
                    if (item.DocumentBatch.ParentID != null && item.DocumentBatch.Document.TypeID == (int)DocumentType.Production)
                    {
                        basePrice = item.DocumentBatch.ParentDocumentBatch.BasePrice;
                    }
                    decimal price = item.SellPrice ?? item.DocumentBatch.SellPrice;
                    decimal markup = (price - basePrice) / (basePrice > 0 ? basePrice : price);
                    if (item.Quantity > 0 && forDiscount > 0 && markup > ValueConverter.ToDecimal(SettingManager.MinimalMarkupDiscount) / 100)
                    {
                        decimal maximumDiscountOfBasketItem = item.Quantity * (price - basePrice);
                        // Each line gets a share in proportion to its margin. For example,
                        // discount 300, eligible margin 1 500 and a line margin of 500 give 100.
                        // At quantity 2 and price 1 000, that line gets DiscountPercentage
                        // 100/2000 = 0.05 and SoldPrice 950.
                        decimal discountOfItem = _discountAmount / forDiscount * maximumDiscountOfBasketItem;
                        item.DiscountPercentage = discountOfItem / (item.Quantity * (price));
                        item.SoldPrice = price - discountOfItem / item.Quantity;
                    }
                    else
                    {
                        item.DiscountPercentage = 0;
                        item.SoldPrice = price;
                    }
                }

                // Line changes are saved at once, outside the payment transaction.
                db.SubmitChanges();

                // The total is highlighted while a discount is in force.
                if (_discountAmount != 0)
                    calcSumm.BackColor = System.Drawing.Color.Yellow;
                else
                    calcSumm.BackColor = calcChange.BackColor;

                // The payments are cleared because summ changes below.
                calcATM.Value = 0;
                calcCash.Value = 0;
                calc_AnotherPayment.Value = 0;
                // Rounded the same way as in PaymentForm_Shown.
                calcSumm.EditValue = summ = Math.Round(Math.Round(chequeAmount - _discountAmount, 3), 2);
                btnOk.Enabled = false;
            }
            catch (Exception ec)
            {
                Logger.LogException(ec);
            }
        }

        /// <summary>
        /// <para>При продаже со скидкой</para>
        /// <para>Высчитывает скидку для каждой позиции и заново высчитывает сумму чека по каждой позиции</para>
        /// </summary>
        /// <param name="discountPercentage">Процент скидки</param>
        private void CalculateTotalWithPercentage(decimal discountPercentage)
        {
            // Applies a percent discount line by line, capping each line at its margin so nothing
            // is sold below cost. _discountAmount becomes the sum of the line discounts, and summ
            // is recomputed from chequeAmount.
            try
            {
                // A zero percent, or a return cheque, changes nothing, and the existing state is
                // kept.
                if (discountPercentage == 0 || chequeAmount < 0)
                    return;

                // Built up line by line below, so it starts at zero.
                _discountAmount = 0;
                using dboDataContext db = Program.GetDboDataContext();
                Cheque cheque = db.Cheques.SingleOrDefault(w => w.ID == chequeID);
                if (cheque == null)
                {
                    throw new Exception("Невозможно найти текущий чек в базе данных.");
                }

                IQueryable<ChequeBasket> items =
                   from basket in db.ChequeBaskets
                   join batch in db.Batches on basket.DocumentBatchID equals batch.DocumentBatchID
                   where basket.ChequeID == chequeID
                   select basket;
                summ = 0;
                foreach (ChequeBasket item in items)
                {
                    decimal basePrice = item.DocumentBatch.BasePrice;
                    if (item.DocumentBatch.ParentID != null && item.DocumentBatch.Document.TypeID == (int)DocumentType.Production)
                    {
                        basePrice = item.DocumentBatch.ParentDocumentBatch.BasePrice;
                    }
                    decimal price = item.SellPrice ?? item.DocumentBatch.SellPrice;
                    decimal markup = (price - basePrice) / (basePrice > 0 ? basePrice : price);
                    // Only sale lines above the minimum markup get a discount; all other lines go
                    // back to list price.
                    if (item.Quantity > 0 && markup > ValueConverter.ToDecimal(SettingManager.MinimalMarkupDiscount) / 100)
                    {
                        // This is the largest discount that still covers cost. For example, cost
                        // 80 and price 100 give 0.2.
                        decimal maximumMarkup = 1 - basePrice / price;
                        if (discountPercentage > maximumMarkup)
                        {
                            // Capped case. Percent 0.25 is above 0.2, so the line gives up its
                            // whole margin and sells at cost; quantity 2 adds 40 to the discount.
                            _discountAmount += item.Quantity * (price - basePrice);
                            item.DiscountPercentage = maximumMarkup;
                            item.SoldPrice = price - (price - basePrice);
                        }
                        else
                        {
                            // Normal case, rounded to two places. For example, quantity 3, price
                            // 100 and 0.1 add 30, and SoldPrice is 90.
                            _discountAmount += Math.Round(item.Quantity * price * discountPercentage, 2);
                            item.DiscountPercentage = discountPercentage;
                            item.SoldPrice = price - Math.Round(price * discountPercentage, 2);
                        }
                    }
                    else
                    {
                        item.DiscountPercentage = 0;
                        item.SoldPrice = price;
                    }
                }

                // Line changes are saved at once, outside the payment transaction.
                db.SubmitChanges();

                if (_discountAmount != 0)
                    calcSumm.BackColor = System.Drawing.Color.Yellow;
                else
                    calcSumm.BackColor = calcChange.BackColor;

                calcATM.Value = 0;
                calcCash.Value = 0;
                calc_AnotherPayment.Value = 0;
                calcSumm.EditValue = summ = Math.Round(Math.Round(chequeAmount - _discountAmount, 3), 2);
                btnOk.Enabled = false;
            }
            catch (Exception ec)
            {
                Logger.LogException(ec);
            }
        }

        #endregion

        #region ReturnGoods

        /// <summary>
        /// For each return line (negative quantity), reopens the batch, adds the returned quantity
        /// back to stock, and marks the original sale line as returned. It returns true if any
        /// return line was found. The caller submits these changes inside its own transaction.
        /// </summary>
        private bool ProcessReturnBatchs(int chequeId, dboDataContext db)
        {
            var result = false;
            foreach (ChequeBasket item in db.ChequeBaskets
                .Where(i => i.ChequeID == chequeId && i.Quantity < 0).ToList())
            {
                // A closed batch is reopened because stock is coming back into it.
                if(item.DocumentBatch.ClosedDate != null)
                    item.DocumentBatch.ClosedDate = null;

                // The negative quantity is flipped; for example, −2 adds 2 to CurrentQuantity.
                item.DocumentBatch.Batch.CurrentQuantity += -1 * item.Quantity;
                // ParentID points at the sale line being returned, which accumulates
                // ReturnQuantity. Single throws if that line is missing, which aborts the caller's
                // transaction.
                if (item.ParentID.HasValue)
                {
                    ChequeBasket returnedItem = db.ChequeBaskets.Single(s => s.ID == item.ParentID.Value);
                    returnedItem.ReturnQuantity += -1 * item.Quantity;
                    returnedItem.IsReturned = true;
                }

                result = true;
            }

            return result;
        }

        #endregion

        #region CashBack

        /// <summary>
        /// Computes and stores cashback on each sale line of the cheque for a bonus customer. Each
        /// line's base depends on BonusChargeMethod, and the amount is scaled by the share paid
        /// with money. It returns the total, and each save writes these values again.
        /// </summary>
        private decimal GiveCashBack(int chequeId, int customerId, decimal paymentPercentage, dboDataContext db)
        {
            Customer customer = db.Customers.FirstOrDefault(f => f.ID == customerId);
            // Only DiscountType 1 customers with a percent of at most 100 earn bonus; otherwise it
            // returns 0 and no line changes.
            if (customer == null || customer.DiscountType != 1 || customer.DiscountPercent > 100)
                return 0;

            IQueryable<ChequeBasket> chequeItems =
               db.ChequeBaskets.Where(i => i.ChequeID == chequeId);

            decimal result = 0;
            foreach (var item in chequeItems.Where(w => w.Quantity > 0).ToList())
            {
                decimal basePrice = item.DocumentBatch.BasePrice;
                if (item.DocumentBatch.ParentID != null && item.DocumentBatch.Document.TypeID == (int)DocumentType.Production)
                {
                    basePrice = item.DocumentBatch.ParentDocumentBatch.BasePrice;
                }
                decimal price = item.SellPrice ?? item.DocumentBatch.SellPrice;
                decimal markup = (price - basePrice)
                                 / (basePrice > 0 ? basePrice : price);
                // The check is < here, while the discount routines require >, so a line exactly at
                // the minimum markup earns cashback but gets no discount.
                if (markup < ValueConverter.ToDecimal(SettingManager.MinimalMarkupDiscount) / 100)
                {
                    continue;
                }
                decimal cashBackPercentage = customer.DiscountPercent;
                // A product percentage strictly between 0 and 100 overrides the customer's
                // percent.
                if (item.DocumentBatch.Product.CashBackPercentage != null && item.DocumentBatch.Product.CashBackPercentage > 0 && item.DocumentBatch.Product.CashBackPercentage < 100)
                    cashBackPercentage = item.DocumentBatch.Product.CashBackPercentage.Value; // if set Product CashBackPercentage

                decimal cashBackAmount = 0;
                // Base per unit: 0 is list price, 1 is price after line discount, 2 is cost, and 3
                // is discounted price minus cost. Any other value works like 1.
                switch (SettingManager.BonusChargeMethod)
                {
                    case 0:
                        cashBackAmount = item.SellPrice ?? item.DocumentBatch.SellPrice;
                        break;
                    case 1:
                        cashBackAmount = (item.SellPrice ?? item.DocumentBatch.SellPrice) * (1 - item.DiscountPercentage);
                        break;
                    case 2:
                        cashBackAmount = item.DocumentBatch.BasePrice;
                        break;
                    case 3:
                        cashBackAmount = (item.SellPrice ?? item.DocumentBatch.SellPrice) * (1 - item.DiscountPercentage) - item.DocumentBatch.BasePrice;
                        break;
                    default:
                        cashBackAmount = (item.SellPrice ?? item.DocumentBatch.SellPrice) * (1 - item.DiscountPercentage);
                        break;
                }

                // The bonus is stored on the line and later summed by ShowBalance into the
                // customer's balance. Each save of the payment overwrites it. It is scaled by the
                // paid share. Example: method 1, price 120, DiscountPercentage 0.1, quantity 2,
                // percent 5, paid share 1 gives 108 * 2 * 5 / 100 = 10.80.
                item.CashBack = Math.Round(cashBackAmount * item.Quantity * cashBackPercentage / 100 * paymentPercentage, 2);
                // The rounded value just stored is added to the total.
                result += item.CashBack ?? 0;
            }

            return result;
        }

        #endregion

        /// <summary>
        /// Toggles the card editor the same way label_AnotherPayment_Click does the online one. A
        /// non-zero amount is cleared; otherwise the editor gets the remainder, converted through
        /// the card Currency's To. F2, Right arrow and the preselection also land here.
        /// </summary>
        private void label_ATM_Click(object sender, EventArgs e)
        {
            if (summ > 0)
            {
                if (calcCash.Value < 0)
                    calcCash.Value = 0;
                if (calc_AnotherPayment.Value < 0)
                    calc_AnotherPayment.Value = 0;
            }

            // The clamping above runs before this check, so even a click that only clears the card
            // amount first fixes negative cash and online values.
            if (calcATM.Value != 0)
            {
                calcATM.Value = 0;
                return;
            }

            decimal cash = calcCash.Value;
            decimal anotherPayment = GetOnlinePayment().AmountInDefaultCurrency;
            var deliveryPayment = calc_FromBalance.Value < 0 ? calc_FromBalance.Value = 0 : calc_FromBalance.Value;
            var currencyCashPayment = GetCurrencyCash().Amount;

            decimal prePay = cash + deliveryPayment + anotherPayment + currencyCashPayment;
            Currency atmPayment = GetBankCardPayment();

            calcATM.Value = atmPayment.To(summ - prePay);
            calcATM.Focus();
            calcATM.SelectAll();
        }

        /// <summary>
        /// Toggles the cash editor. Unlike card and online, the remainder goes in as is, because
        /// cash is in the default currency. For example, summ 100 000 with card 40 000 puts 60 000
        /// in cash.
        /// </summary>
        private void label_Cash_Click(object sender, EventArgs e)
        {
            if (summ > 0)
            {
                if (calcATM.Value < 0)
                    calcATM.Value = 0;
                if (calc_AnotherPayment.Value < 0)
                    calc_AnotherPayment.Value = 0;
            }

            if (calcCash.Value != 0)
            {
                calcCash.Value = 0;
                return;
            }

            Currency atmPayment = GetBankCardPayment();
            decimal anotherPayment = GetOnlinePayment().AmountInDefaultCurrency;
            decimal deliveryPayment = calc_FromBalance.Value < 0 ? calc_FromBalance.Value = 0 : calc_FromBalance.Value;
            var currencyCashPayment = GetCurrencyCash().Amount;

            decimal prePay = atmPayment.AmountInDefaultCurrency + deliveryPayment + anotherPayment + currencyCashPayment;
            // On a return summ is negative, so with nothing else entered the cash editor gets the
            // negative refund amount.
            calcCash.Value = summ - prePay;

            calcCash.Focus();
            calcCash.SelectAll();
        }

        /// <summary>
        /// Toggles the bonus editor, filling it with what the other parts leave unpaid. Its upper
        /// limit is the balance set by ShowBalance.
        /// </summary>
        private void label_HeaderFromBalance_Click(object sender, EventArgs e)
        {
            if (summ > 0)
            {
                if (calcATM.Value < 0)
                    calcATM.Value = 0;
                if (calc_AnotherPayment.Value < 0)
                    calc_AnotherPayment.Value = 0;
            }

            if (calc_FromBalance.Value != 0)
            {
                calc_FromBalance.Value = 0;
                return;
            }

            decimal cash = calcCash.Value;
            Currency atmPayment = GetBankCardPayment();
            decimal anotherPayment = GetOnlinePayment().AmountInDefaultCurrency;
            var currencyCashPayment = GetCurrencyCash().Amount;

            decimal prePay = atmPayment.AmountInDefaultCurrency + cash + anotherPayment + currencyCashPayment;

            calc_FromBalance.Value = summ - prePay;

            calc_FromBalance.Focus();
            calc_FromBalance.SelectAll();
        }

        /// <summary>
        /// F1 to F4 run the online, card, cash and currency fill toggles. The key is still passed
        /// on to the base class, so other key handling is not blocked.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.F1:
                    label_AnotherPayment_Click(null, null);
                    break;
                case Keys.F2:
                    label_ATM_Click(null, null);
                    break;
                case Keys.F3:
                    label_Cash_Click(null, null);
                    break;
                case Keys.F4:
                    look_CashCurrencies_Click(null, null);
                    break;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Describes the card amount as a Currency. If the default currency is "UZS", the amount is
        /// taken at rate 1. Otherwise the "UZS" entry from GetCurrency is used with the entered
        /// amount. If that lookup gives null, the result is the default currency at rate 1.
        /// </summary>
        private Currency GetBankCardPayment()
        {
            if (Settings.DefaultCurrency.Code == "UZS")
            {
                return new Currency { Code = Settings.DefaultCurrency.Code, Rate = 1, Amount = calcATM.Value };
            }

            Currency bankCard = GetCurrency("UZS");
            
            if (bankCard == null)
            {
                return new Currency { Code = Settings.DefaultCurrency.Code, Name = Settings.DefaultCurrency.Name, Rate = 1, Amount = calcATM.Value };
            }

            bankCard.Amount = calcATM.Value;
            return bankCard;
        }

        /// <summary>
        /// Same rules as GetBankCardPayment, applied to the online editor.
        /// </summary>
        private Currency GetOnlinePayment()
        {
            if (Settings.DefaultCurrency.Code == "UZS")
            {
                return new Currency { Code = Settings.DefaultCurrency.Code, Rate = 1, Amount = calc_AnotherPayment.Value };
            }

            Currency otherCard = GetCurrency("UZS");

            if (otherCard == null)
            {
                return new Currency { Code = Settings.DefaultCurrency.Code, Name = Settings.DefaultCurrency.Name, Rate = 1, Amount = calc_AnotherPayment.Value };
            }

            otherCard.Amount = calc_AnotherPayment.Value;
            return otherCard;
        }

        /// <summary>
        /// Shows the foreign-cash controls only when currencies are enabled and at least one cash
        /// currency has a rate other than 1. The first such currency is selected. All three
        /// controls start hidden, so an error or an empty list leaves foreign cash unused.
        /// </summary>
        private void SetCashCurrencies()
        {
            look_CashCurrencies.Visible = false;
            calc_CashCurrency.Visible = false;
            label_CashCurrency.Visible = false;

            if (!SettingManager.UseCurrency)
                return;

            try
            {
                var cashCurrencies = ActiveCurrencies.GetCashCurrencies();
                if (cashCurrencies == null || cashCurrencies.Count == 0)
                    return;

                // Currencies at rate 1 are dropped, since they would equal the default cash.
                var currencies = cashCurrencies.Where(w => w.Rate != 1).ToList();
                if (currencies.Count > 0)
                {
                    look_CashCurrencies.Visible = true;
                    calc_CashCurrency.Visible = true;

                    // The list replaces the designer's binding source, and it is what
                    // GetSelectedDataRow later returns rows from.
                    look_CashCurrencies.Properties.DataSource = currencies;

                    look_CashCurrencies.EditValue = currencies[0].Code;

                    this.label_CashCurrency.Visible = true;
                }
            }
            catch (Exception ec)
            {
                Logger.LogException(ec);
            }
        }

        /// <summary>
        /// Returns the foreign-cash entry as a payment model with both amounts, and never null.
        /// Without a selected currency or with a rate of zero or below, every amount is zero, so
        /// callers can use .Amount directly.
        /// </summary>
        private TelneVik.Data.Models.ChequePayment GetCurrencyCash()
        {
            Currency currency = look_CashCurrencies.GetSelectedDataRow() as Currency;

            if (currency == null || currency.Rate <= 0)
                return new TelneVik.Data.Models.ChequePayment { Amount = 0, CurrencyRate = 0, AmountInCurrency = 0 };

            // The entered amount is written into the selected Currency, and its
            // AmountInDefaultCurrency becomes the converted Price.
            currency.Amount = calc_CashCurrency.Value;
            return new TelneVik.Data.Models.ChequePayment { Currency = currency.Code, CurrencyRate = currency.Rate, Amount = currency.AmountInDefaultCurrency, AmountInCurrency = currency.Amount };
        }

        /// <summary>
        /// Toggles the foreign-cash editor, filling it with the remainder in the selected currency.
        /// F4 lands here. It does nothing while the controls are hidden or the rate is not
        /// positive.
        /// </summary>
        private void look_CashCurrencies_Click(object sender, EventArgs e)
        {
            if (!calc_CashCurrency.Visible)
                return;

            Currency currency = look_CashCurrencies.GetSelectedDataRow() as Currency;

            if (currency == null || currency.Rate <= 0)
                return;

            if (summ > 0)
            {
                if (calcCash.Value < 0)
                    calcCash.Value = 0;
                if (calcATM.Value < 0)
                    calcATM.Value = 0;
                if (calc_AnotherPayment.Value < 0)
                    calc_AnotherPayment.Value = 0;
            }

            if (calc_CashCurrency.Value != 0)
            {
                calc_CashCurrency.Value = 0;
                return;
            }

            decimal cash = calcCash.Value;
            Currency atmPayment = GetBankCardPayment();
            decimal deliveryPayment = calc_FromBalance.Value < 0 ? calc_FromBalance.Value = 0 : calc_FromBalance.Value;
            Currency anotherPayment = GetOnlinePayment();

            decimal prePay = cash + atmPayment.AmountInDefaultCurrency + deliveryPayment + anotherPayment.AmountInDefaultCurrency;
            // A reverse rate multiplies and a normal rate divides. For example, a remainder of 250
            // 000 at rate 12 500 gives 20.
            decimal cashValue = currency.IsReverseRate ? (summ - prePay) * currency.Rate : (summ - prePay) / currency.Rate;
            calc_CashCurrency.Value = cashValue;

            calc_CashCurrency.Focus();
            calc_CashCurrency.SelectAll();
        }

        /// <summary>
        /// Switches the captions to refund wording and hides the debt button. It does nothing
        /// unless summ is negative.
        /// </summary>
        private void SetReturnMode()
        {
            if (summ >= 0)
                return;

            label_Summ.Text = "К ВОЗВРАТУ";
            label_Change.Text = "ОСТАТОК";

            button_Debt.Visible = false;
        }

        private void calcChange_EditValueChanged(object sender, EventArgs e)
        {
            // Non-zero change is drawn in a warning colour.
            calcChange.ForeColor = calcChange.Value == 0 ? System.Drawing.Color.Gray : System.Drawing.Color.LightCoral;
        }

        /// <summary>
        /// Shared click handler. It selects the editor's text so a tap replaces the amount; it is
        /// wired only to CalcEdit controls, so the cast holds.
        /// </summary>
        private void calc_Payment_Click(object sender, EventArgs e)
        {
            (sender as CalcEdit).SelectAll();
        }

        private void calc_FromBalance_Click(object sender, EventArgs e)
        {
            // The bonus editor is a SpinEdit, so it has its own handler instead of the shared
            // CalcEdit one.
            calc_FromBalance.SelectAll();
        }
    }
}
