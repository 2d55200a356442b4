/*
 * Records the repayment of a customer's open cheque debts from up to four inputs: cash in the
 * default currency, terminal card, an optional extra payment type, and cash in a foreign currency.
 * On load the form shows the debt of the cheque it was opened for. A BackgroundWorker then fetches
 * every paid cheque of the same customer that still has debt and binds them to the grid, with the
 * opened cheque pre-ticked. Ticking rows recomputes the debt total shown. On OK the payment is
 * checked against the ticked total and spread over the ticked cheques in list order. Each input is
 * applied through CloseChequeDebt, which writes a payment row and lowers the cheque's debt rows in
 * the database.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using System;
using System.Collections.Generic;
using System.Data.Linq.SqlClient;
using System.Linq;
using System.Windows.Forms;
using TelneVik.Data;
using TelneVik.Data.Managers;
using TelneVik.Data.Models;
using TelneVik.Framework;
using TelneVik.Framework.Configuration;
using Cheque = TelneVik.Data.Models.Cheque;
using ChequePayment = TelneVik.Data.Models.ChequePayment;
using Currency = TelneVik.Tradepoint.Queries.ActiveCurrencies.Currency;
using Settings = TelneVik.Data.Settings;
using Session = TelneVik.Framework.Session;

namespace TelneVik.Tradepoint
{
    /// <summary>
    /// Класс отвечающий за десктоп интерфейс погашения долга средствами РОС.
    /// </summary>
    public partial class PayOffDebtForm : XtraForm
    {
        /// <summary>
        /// The cheque the form was opened for. It may be null: then OK is hidden, and LoadCheques
        /// hits the null reference, which is caught and logged.
        /// </summary>
        private Cheque cheque;

        public PayOffDebtForm(Cheque cheque)
        {
            this.InitializeComponent();
            this.cheque = cheque;
            // Hiding both the input row and its currency label keeps the extra payment type out of
            // the form entirely.
            if (!SettingManager.UseAnotherPayment)
            {
                layout_AnotherPayment.Visibility = label_OnlineCurrency.Visibility = LayoutVisibility.Never;
            }
            else
            {
                layout_AnotherPayment.Text = SettingManager.AnotherPaymentName;
            }
        }

        private void PayOffDebtForm_Load(object sender, EventArgs e)
        {
            label_SummCurrency.Text = Settings.DefaultCurrency.Name;
            // When the default currency is UZS, all three labels show its name. Otherwise card and
            // extra payments are still entered in sum (see GetBankCardPayment), and only cash uses
            // the default currency name.
            if (Settings.DefaultCurrency.Code == "UZS")
            {
                label_OnlineCurrency.Text = label_CashCurrency.Text = label_BankCardCurrency.Text = Settings.DefaultCurrency.Name;
            }
            else
            {
                label_OnlineCurrency.Text = label_BankCardCurrency.Text = "сум";
                label_CashCurrency.Text = Settings.DefaultCurrency.Name;
            }

            // Only a cheque with a positive debt enables paying; otherwise OK is hidden, though
            // the cheque list below is still loaded.
            if (cheque != null && cheque.Debt.HasValue && cheque.Debt.Value > 0)
            {
                label_CustomerName.Text = cheque.Customer;
                calc_Debt.Value = cheque.Debt.GetValueOrDefault();
                SetCashCurrencies();
            }
            else
            {
                this.button_Ok.Visible = false;
            }
            calc_Cash.Focus();
            // Loading runs off the UI thread; the grid is bound only in RunWorkerCompleted.
            debtChequesLoader.RunWorkerAsync();
        }

        private void button_Ok_Click(object sender, EventArgs e)
        {
            // A SessionID of zero or below means no shift is open, and every inserted payment row
            // carries this session ID.
            if (TelneVik.Framework.Session.SessionID <= 0)
            {
                MessageBox.Show("Смена не открыта!", "Информация", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else if (calc_Cash.Value <= 0 && calc_Terminal.Value <= 0 && calc_AnotherPayment.Value <= 0 && calc_CashCurrency.Value <= 0)
            {

                // If all four inputs are zero or negative, the click does nothing and shows no
                // message.
                return;
            }

            var terminalAmount = GetBankCardPayment();
            var anotherAmount = GetOnlinePayment();
            var cash = GetCurrencyCash();
            // All inputs are converted to the default currency before being compared with the
            // ticked debt. With nothing ticked the sum is 0, so any positive payment is rejected.
            var payment = this.calc_Cash.Value + terminalAmount.AmountInDefaultCurrency + anotherAmount.AmountInDefaultCurrency + cash.Amount;
            var selectedCheques = this.debtCheques.Where(w => w.Synced);
            var totalDebt = selectedCheques.Sum(s => s.Debt);
            if (totalDebt < payment)
            {
                MessageBox.Show("Сумма оплаты больше чем сумма долга", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            var cashAmount = this.calc_Cash.Value;
            try
            {
                // Each ticked cheque, in grid order (opened cheque first, then by date), is
                // offered what remains of each input in the order cash, card, extra, foreign cash.
                // CloseChequeDebt caps each input at the cheque's remaining debt and returns what
                // it took in the input's currency, which is subtracted from the remainder. Each
                // call commits its own changes, so if one throws, payments written by earlier
                // calls stay saved.
                foreach (var item in selectedCheques.ToList())
                {
                    cashAmount -= this.CloseChequeDebt(item.ChequeID, PaymentType.Cash, cashAmount, Settings.DefaultCurrency.Code, 1, cashAmount);
                    // The remainder is kept in Amount, while the next cheque is offered this
                    // object's AmountInDefaultCurrency.
                    terminalAmount.Amount -= this.CloseChequeDebt(item.ChequeID, PaymentType.BankCard, terminalAmount.AmountInDefaultCurrency, terminalAmount.Code, terminalAmount.Rate, terminalAmount.Amount);
                    anotherAmount.Amount -= this.CloseChequeDebt(item.ChequeID, PaymentType.Another, anotherAmount.AmountInDefaultCurrency, anotherAmount.Code, anotherAmount.Rate, anotherAmount.Amount);
                    var cashUsed = this.CloseChequeDebt(item.ChequeID, PaymentType.Cash, cash.Amount, cash.Currency, cash.CurrencyRate, cash.AmountInCurrency);
                    if (cashUsed > 0)
                    {
                        // The default-currency value shrinks in proportion to the foreign amount
                        // used. For example, Amount 1000 for 100 units with 40 used gives 1000 -
                        // 1000*40/100 = 600, leaving 60 units.
                        cash.Amount = cashUsed >= cash.AmountInCurrency ? 0 : cash.Amount - cash.Amount * cashUsed / cash.AmountInCurrency;
                        cash.AmountInCurrency -= cashUsed;
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Не удалось сохранить оплату", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Setting DialogResult closes the form with OK when it is shown modally; every earlier
            // return leaves it open.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Adds one payment row of paymentType for the cheque and lowers its debt rows by the same
        /// default-currency amount. It returns the amount taken, in the payment's own currency.
        /// amount is in the default currency. amountInCurrency is the caller's whole remainder in
        /// the payment currency and is returned unchanged unless capped. A zero or negative amount,
        /// or a cheque with no positive debt rows, returns 0 without writing anything.
        /// </summary>
        private decimal CloseChequeDebt(int chequeId, PaymentType paymentType, decimal amount, string currency, decimal rate, decimal? amountInCurrency = null)
        {
            if (amount <= 0)
            {
                return 0;
            }
            decimal newAmount = amount;
            try
            {
                using (var db = Program.GetDboDataContext())
                {
                    var payments = db.ChequePayments.Where(w => w.ChequeID == chequeId && w.TypeID == (int)PaymentType.Debt && w.Price.HasValue && w.Price.Value > 0);
                    if (!payments.Any())
                    {
                        return 0;
                    }
                    var debt = payments.Sum(s => s.Price.Value);
                    // For example, with debt 300 and amount 500, only 300 is recorded and
                    // amountInCurrency is recomputed from 300. The caller then subtracts only what
                    // this cheque absorbed.
                    if (newAmount > debt)
                    {
                        newAmount = debt;
                        amountInCurrency = CurrencyManager.ExchangeToCurrency(debt, currency, rate, db);
                    }
                    db.ChequePayments.InsertOnSubmit(new TelneVik.Data.ChequePayment
                    {
                        Date = DateTime.Now,
                        ChequeID = chequeId,
                        SessionID = Session.SessionID,
                        TypeID = (byte)paymentType,
                        Price = newAmount,
                        Currency = currency,
                        CurrencyRate = rate,
                        AmountInCurrency = amountInCurrency ?? newAmount,
                    });
                    var remaining = newAmount;
                    // Debt rows are drawn down in query order: rows of 300 and 500 paid with 400
                    // become 0 and 400. The new payment row is not in this list, since it reaches
                    // the database only at SubmitChanges, which writes the insert and the
                    // reductions together.
                    foreach (var paymentMade in payments.ToList())
                    {
                        if (remaining >= paymentMade.Price.Value)
                        {
                            remaining -= paymentMade.Price.Value;
                            paymentMade.Price = 0;
                            continue;
                        }
                        paymentMade.Price -= remaining;
                        remaining = 0;
                        break;
                    }
                    db.SubmitChanges();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
                // Rethrown after logging so that button_Ok_Click shows its error message and the
                // form stays open.
                throw;
            }
            return amountInCurrency ?? newAmount;
        }

        /// <summary>
        /// Both currency rows start hidden. They are shown only when the currency option is on and
        /// at least one cash currency has a rate other than 1, and the first such currency is
        /// preselected. A failed query is logged and leaves the rows hidden.
        /// </summary>
        private void SetCashCurrencies()
        {
            layout_look_CashCurrencies.Visibility = LayoutVisibility.Never;
            layout_calc_CashCurrency.Visibility = LayoutVisibility.Never;
            if (!SettingManager.UseCurrency)
            {
                return;
            }
            try
            {
                var data = TelneVik.Tradepoint.Queries.ActiveCurrencies.GetCashCurrencies();
                if (data == null || data.Count == 0)
                {
                    return;
                }

                var filteredData = data.Where(w => w.Rate != 1).ToList();
                if (filteredData.Count > 0)
                {
                    layout_look_CashCurrencies.Visibility = LayoutVisibility.Always;
                    layout_calc_CashCurrency.Visibility = LayoutVisibility.Always;

                    look_CashCurrencies.Properties.DataSource = filteredData;
                    look_CashCurrencies.EditValue = filteredData[0].Code;
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }

        /// <summary>
        /// Returns the foreign cash input as a payment, with Amount in the default currency and
        /// AmountInCurrency as entered. With no selected currency or a non-positive rate, all
        /// amounts are 0 and Currency is null. For example, 100 at rate 4 gives 400, or 25 when
        /// IsReverseRate is set.
        /// </summary>
        private ChequePayment GetCurrencyCash()
        {
            var item = this.look_CashCurrencies.GetSelectedDataRow() as Currency;
            if (item == null || item.Rate <= 0)
            {
                return new ChequePayment
                {
                    Amount = 0,
                    CurrencyRate = 0,
                    AmountInCurrency = 0,
                };
            }
            // A negative entry is reset to 0 in the control itself, so the correction is visible
            // to the user.
            if (this.calc_CashCurrency.Value < 0)
            {
                this.calc_CashCurrency.Value = 0;
            }
            return new ChequePayment
            {
                Currency = item.Code,
                Amount = item.IsReverseRate ? this.calc_CashCurrency.Value / item.Rate : this.calc_CashCurrency.Value * item.Rate,
                CurrencyRate = item.Rate,
                AmountInCurrency = this.calc_CashCurrency.Value,
            };
        }

        /// <summary>
        /// Runs on the BackgroundWorker thread and only fills debtCheques. A missing cheque (First
        /// throws) or a null cheque is logged and leaves the list as it was, which is empty on
        /// first load.
        /// </summary>
        private void LoadCheques()
        {
            try
            {
                using (var db = Program.GetDboDataContext())
                {
                    var dbCheque = db.Cheques.First(f => f.ID == this.cheque.ChequeID);
                    // Synced serves as the row's tick flag: only the opened cheque starts ticked
                    // and sorts first, and the rest follow by date. Debt is the sum of all
                    // debt-type rows of each cheque.
                    debtCheques = db.Cheques.Where(item => item.IsPaid && item.CustomerId == dbCheque.CustomerId &&
                                                                        item.ChequePayments.Any(a => a.TypeID == (int)PaymentType.Debt && a.Price != 0))
                                                        .Select(s => new Cheque
                                                        {
                                                            ChequeID = s.ID,
                                                            Date = s.CreatedDate,
                                                            Debt = s.ChequePayments.Where(a => a.TypeID == (int)PaymentType.Debt).Sum(a => a.Price),
                                                            Synced = s.ID == cheque.ChequeID,
                                                        })
                                                        .OrderByDescending(o => o.Synced)
                                                        .ThenBy(d => d.Date)
                                                        .ToList();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }

        private void debtChequesLoader_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            LoadCheques();
        }

        private void debtChequesLoader_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            this.chequeBindingSource.DataSource = this.debtCheques;
        }

        private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            // PostEditor writes the checkbox state into the row object first; without it, the
            // total would be computed from the previous tick state.
            this.view_Cheques.PostEditor();
            this.UpdateTotalDebt();
        }

        private void UpdateTotalDebt()
        {
            this.chequeBindingSource.EndEdit();

            // Reads the bound list, which is the same object as debtCheques once
            // RunWorkerCompleted has run, so ticks set by select-all are counted here.
            var selectedCheques = (this.chequeBindingSource.DataSource as List<Cheque>).Where(w => w.Synced);
            calc_Debt.Value = selectedCheques.Sum(s => s.Debt) ?? 0;
            // The refresh makes the grid redraw values changed directly on the objects, such as
            // select-all ticks, along with its footer sums.
            this.gridview_Cheques.RefreshDataSource();
        }

        private void gridView_Cheque_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            this.UpdateTotalDebt();
        }

        private void gridView_Cheque_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            this.UpdateTotalDebt();
        }

        private void button_SelectAllCheques_Click(object sender, EventArgs e)
        {
            // Ticks every loaded cheque; the total and the grid are then updated through
            // UpdateTotalDebt.
            foreach (var item in this.debtCheques)
            {
                item.Synced = true;
            }
            this.UpdateTotalDebt();
        }
        
        internal void SetCash(decimal cash)
        {
            this.calc_Cash.Value = cash;
        }
        
        internal void SetBankCard(decimal amount)
        {
            this.calc_Terminal.Value = amount;
        }
        
        internal void SetOnline(decimal amount)
        {
            this.calc_AnotherPayment.Value = amount;
        }
        
        /// <summary>
        /// Does nothing when the argument is null, has no currency code, or has a zero amount. The
        /// lookup is set by code, its ValueMember, so a code missing from the list loaded by
        /// SetCashCurrencies selects no row, and GetCurrencyCash then returns zero.
        /// </summary>
        internal void SetCashCurrency(ChequePayment amount)
        {
            if (amount == null || string.IsNullOrWhiteSpace(amount.Currency) || amount.AmountInCurrency == decimal.Zero)
            {
                return;
            }
            this.look_CashCurrencies.EditValue = amount.Currency;
            this.calc_CashCurrency.Value = amount.AmountInCurrency;
        }

        /// <summary>
        /// Card amounts are taken as UZS. When the default currency is UZS, it is used at rate 1.
        /// Otherwise the UZS record from the active currencies is returned with Amount set to the
        /// entry, falling back to the default currency at rate 1 if none exists.
        /// </summary>
        private Currency GetBankCardPayment()
        {
            if (Settings.DefaultCurrency.Code == "UZS")
            {
                return new Currency
                {
                    Code = Settings.DefaultCurrency.Code,
                    Rate = 1,
                    Amount = this.calc_Terminal.Value
                };
            }
            var terminalEq = TelneVik.Tradepoint.Queries.ActiveCurrencies.GetCurrency("UZS");
            if (terminalEq == null)
            {
                return new Currency
                {
                    Code = Settings.DefaultCurrency.Code,
                    Name = Settings.DefaultCurrency.Name,
                    Rate = 1,
                    Amount = this.calc_Terminal.Value
                };
            }

            terminalEq.Amount = this.calc_Terminal.Value;
            return terminalEq;
        }

        /// <summary>
        /// Applies the same rule as GetBankCardPayment, but to the extra payment field.
        /// </summary>
        private Currency GetOnlinePayment()
        {
            if (Settings.DefaultCurrency.Code == "UZS")
            {
                return new Currency
                {
                    Code = Settings.DefaultCurrency.Code,
                    Rate = 1,
                    Amount = this.calc_AnotherPayment.Value
                };
            }

            var onlineEquivalent = TelneVik.Tradepoint.Queries.ActiveCurrencies.GetCurrency("UZS");
            if (onlineEquivalent == null)
            {
                return new Currency
                {
                    Code = Settings.DefaultCurrency.Code,
                    Name = Settings.DefaultCurrency.Name, 
                    Rate = 1,
                    Amount = this.calc_AnotherPayment.Value
                };
            }

            onlineEquivalent.Amount = this.calc_AnotherPayment.Value;
            return onlineEquivalent;
        }
    }
}
