/*
 * Dialog that creates a payment record, lets the user pick a contractor, amount, currency, rate
 * and classification, and inserts the record into the database on save. The constructor prepares
 * or normalizes the payment. Load fills the currency and supplier lookups before binding the
 * payment to the editors. Currency changes route through SetDefaultRate, which locks or unlocks
 * the rate editor. Contractor changes start a BackgroundWorker that loads that contractor's
 * balance, and a single pending id is queued while it runs.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TelneVik.Data;
using DevExpress.XtraEditors.DXErrorProvider;
using TelneVik.Framework;
using System.ComponentModel;
using TelneVik.BackOffice.Queries;
using System.Transactions;
using TelneVik.Data.Managers;
using TelneVik.Data.Models;
using Payment = TelneVik.Data.Payment;
using Session = TelneVik.Framework.Session;


namespace TelneVik.BackOffice.SingleObjectAddEditForms
{
    public partial class SinglePaymentAddForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The record being edited; while the form is open its Amount holds a non-negative
        /// magnitude, and radio_Direction carries the sign.
        /// </summary>
        private Payment _payment;
        /// <summary>
        /// Currencies whose rate may not be edited. It is filled by AddFixedRate before the form
        /// loads and extended in PopulateReferences with currencies whose stored rate is 1.
        /// </summary>
        private List<FixedRate> _fixedRates;   
        private BackgroundWorker _balanceLoader;
        /// <summary>
        /// Only the latest contractor chosen while the worker is busy is kept; earlier choices are
        /// overwritten.
        /// </summary>
        private int? _pendingContractorId;
        /// <summary>
        /// Written on the worker thread in DoWork and read on the UI thread in SetBalance after
        /// completion.
        /// </summary>
        private decimal _balance;
      

        public SinglePaymentAddForm(Payment payment)
        {
            InitializeComponent();
            this.Icon = Session.GetAppIcon;

            _fixedRates = new List<FixedRate>();

            // A new payment starts now, in the default currency at rate 1, for contractor 1
            // (PopulateReferences loads that supplier even when inactive), with the rate editor
            // locked.
            if (payment == null)
            {
                payment = new Payment()
                {
                    DateTime = DateTime.Now,
                    Currency = Settings.DefaultCurrency.Code,
                    CurrencyRate =Decimal.One,
                    ContractorID = 1,
                    IsActive  = true
                };

                CurrencyRateCalcEdit.ReadOnly = true;
            }

            _payment = payment;

            // A negative amount selects the second direction item (false, "Приход") and is shown
            // positive, e.g. -500 displays as 500; the save handler negates it again for new
            // payments.
            if (_payment.Amount < 0)
            {
                radio_Direction.SelectedIndex = 1;
                _payment.Amount *= -1;
            }

            // The worker is first started by ContractorLookUpEdit_EditValueChanged, which binding
            // raises once the contractor value is set.
            _balanceLoader = new BackgroundWorker();
            _balanceLoader.DoWork += _balanceLoader_DoWork;
            _balanceLoader.RunWorkerCompleted += _balanceLoader_RunWorkerCompleted;
            
        }

        public class FixedRate
        {
            public FixedRate(string currency, decimal? rate)
            {
                this.Currency = currency;
                this.Rate = rate;
            }
            public string Currency { get; set; }
            public decimal? Rate { get; set; }
        }

        /// <summary>
        /// Must be called before the form is shown: once any entry exists, PopulateReferences lists
        /// only these currencies plus those stored at rate 1.
        /// </summary>
        public void AddFixedRate(string currency, decimal? rate)
        {
            _fixedRates.Add(new FixedRate(currency,rate));
        }
        void SinglePaymentAddForm_Load(object sender, EventArgs e)
        {

            PopulateReferences();
            // Locks the payment's currency rate before binding if a fixed rate with a value exists
            // for it.
            if (_fixedRates.Any(a => a.Currency == _payment.Currency && a.Rate.HasValue))
            {
                var fixedRate = _fixedRates.First(a => a.Currency == _payment.Currency);
                CurrencyRateCalcEdit.Value = fixedRate.Rate.Value;
                CurrencyRateCalcEdit.ReadOnly = true;
            }

            paymentBindingSource.DataSource = _payment;
            // Setting EditValue raises EditValueChanged, which runs SetDefaultRate. The next line
            // then replaces that rate with the payment's stored rate, and the editor is read-only
            // only when the rate is exactly 1.
            CurrencyLookUpEdit.EditValue = _payment.Currency;
            CurrencyRateCalcEdit.Value = _payment.CurrencyRate;
            CurrencyRateCalcEdit.ReadOnly = CurrencyRateCalcEdit.Value == Decimal.One;

            ContractorLookUpEdit.Focus();

        }

        private void PopulateReferences()
        {
            int defaultCurrencyRate = 1;
            try
            {
                using (dboDataContext db = Document.Program.GetDboDataContext())
                {
                    List<Currency> currencyList = new List<Currency>();

                    var currencies = db.Currencies.Where(w => w.IsActive).ToList();

                    // Example: fixed list {A}, active currencies A, B at rate 1 and C at 90 gives
                    // the list A, B. B is added to the fixed list at 1, and C is left out.
                    if (_fixedRates.Count == 0)
                    {
                        currencyList.AddRange(currencies);
                    }
                    else
                    {
                        foreach (var item in currencies)
                        {
                            var rate = _fixedRates.FirstOrDefault(f => f.Currency == item.Code);

                            if (rate != null)
                                currencyList.Add(item);
                            else if (rate == null && item.CurrencyRate == defaultCurrencyRate)
                            {
                                _fixedRates.Add(new FixedRate(item.Code,item.CurrencyRate));
                                currencyList.Add(item);
                            }
                               
                        }
                    }

                    currencyBindingSource.DataSource = currencyList;

                    // Supplier 1 is kept even if inactive so the default ContractorID of a new
                    // payment still resolves.
                    var suppliers = db.Suppliers.Where(w => w.IsActive || w.ID == 1).ToList();

                    supplierBindingSource.DataSource = SupplierConvertor.ToModel(suppliers);
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged, and the form opens with whatever lookups were filled.
                Logger.LogException(ex);
            }
        }

        void CurrencyLookUpEdit_Validated(object sender, EventArgs e)
        {
        }

        void CurrencyLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            SetDefaultRate();
        }

        private void SetDefaultRate()
        {
            int defaultCurrencyRate = 1;
            try
            {
                // A cleared currency leaves the rate editor unchanged.
                if (CurrencyLookUpEdit.EditValue == null) return;

                var currencyCode = CurrencyLookUpEdit.EditValue.ToString();

                if (_fixedRates.Any(a => a.Currency == currencyCode && a.Rate.HasValue))
                {
                    var fixedRate = _fixedRates.First(a => a.Currency == currencyCode);
                    CurrencyRateCalcEdit.Value = fixedRate.Rate.Value;
                    CurrencyRateCalcEdit.ReadOnly = true;
                    return;
                }

                // Reads the CurrencyRate column of the selected row in currencyBindingSource. A
                // missing value falls back to 1 and locks, and a stored rate of 1 also locks.
                var currencyRate = CurrencyLookUpEdit.GetColumnValue("CurrencyRate") as decimal?;
                CurrencyRateCalcEdit.Value = currencyRate != null ? currencyRate.Value : Decimal.One;
                CurrencyRateCalcEdit.ReadOnly = currencyRate != null ? currencyRate.Value == defaultCurrencyRate : true;
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            errorProvider.ClearErrors();

            // EndEdit pushes pending editor values into _payment before the checks read it.
            paymentBindingSource.EndEdit();
            dataLayoutControl1.Validate();

            // Checks run in order, and the first failure marks its editor with "!" and stops, so
            // at most one error shows at a time.
            if (_payment.ContractorID == 0)
            {
                errorProvider.SetError(ContractorLookUpEdit, "!");
                return;
            }

            if (_payment.Amount <= 0)
            {
                errorProvider.SetError(AmountCalcEdit, "!");
                return;
            }

            if (CurrencyLookUpEdit.EditValue == null || string.IsNullOrWhiteSpace((string)CurrencyLookUpEdit.EditValue))
            {
                errorProvider.SetError(CurrencyLookUpEdit, "!");
                return;
            }

            // Currency and rate have no data binding, so they are copied into the payment by hand.
            _payment.Currency = (string)CurrencyLookUpEdit.EditValue;

            if (CurrencyRateCalcEdit.Value <= 0)
            {
                errorProvider.SetError(CurrencyRateCalcEdit, "!");
                return;
            }

            _payment.CurrencyRate = CurrencyRateCalcEdit.Value;

            // A locked currency must still carry its fixed rate exactly, or the rate editor is
            // flagged.
            if (_fixedRates.Any(a => a.Currency == _payment.Currency && a.Rate.HasValue))
            {
                var fixedRate = _fixedRates.First(a => a.Currency == _payment.Currency);

                if (_payment.CurrencyRate != fixedRate.Rate)
                {
                    errorProvider.SetError(CurrencyRateCalcEdit, "!");
                    return;
                }
            }

            try
            {
                using (dboDataContext db = Document.Program.GetDboDataContext())
                {
                    // Only a record with ID 0 is inserted. The sign is restored here, e.g. 500
                    // with the second direction becomes -500, before the default-currency amount
                    // is computed from amount, code and rate.
                    if (_payment.ID == 0)
                    {
                        if (radio_Direction.SelectedIndex == 1)
                        {
                            _payment.Amount *= -1;
                        }

                        _payment.IsActive = true;
                        _payment.ModifiedUser = Session.UserName;
                        _payment.ModifiedDate = DateTime.Now;
                         
                        _payment.AmountInDefaultCurrency = CurrencyManager.ExchangeToDefault(
                            _payment.Amount, _payment.Currency, _payment.CurrencyRate, db);
                        
                        db.Payments.InsertOnSubmit(_payment);
                    }

                    db.SubmitChanges();
                }

                // OK is set only after SubmitChanges succeeds; on an exception it is logged and
                // the dialog stays open.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }


        private void button_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void ContractorLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            supplierBindingSource.EndEdit();
            int contractorId;

            // A cleared or non-numeric contractor resets the balance to zero at once and drops any
            // queued id.
            if (ContractorLookUpEdit.EditValue == null || !int.TryParse(ContractorLookUpEdit.EditValue.ToString(), out contractorId))
            {
                _balance = default(Decimal);
                _pendingContractorId = null;

                SetBalance();
                return;
            }

            // Only one load runs at a time; a newer request waits in _pendingContractorId.
            if (_balanceLoader.IsBusy)
            {
                _pendingContractorId = contractorId;
                return;
            }

            _balanceLoader.RunWorkerAsync(contractorId);
        }

        private void SetBalance()
        {
            // A positive balance reads "Я должен" in red, a negative one "Мне должны" in green,
            // and zero has no caption and is grey. The label shows the absolute value in the
            // default currency, e.g. -1234.5 shows as 1234.5 with group separators.
            layout_Balance.Text = _balance > 0 ? "Я должен" : _balance < 0 ? "Мне должны" : "";
            label_Balance.Text = string.Format("{0:#,0.##} {1}", Math.Abs(_balance), Settings.DefaultCurrency.Name);
            label_Balance.ForeColor = _balance > 0 ? Color.IndianRed :
                                      _balance < 0 ? Color.Green : Color.Gray;
        }

        /// <summary>
        /// Runs off the UI thread, so it touches only the field and no controls.
        /// </summary>
        private void _balanceLoader_DoWork(object sender, DoWorkEventArgs e)
        {
            _balance = SupplierQueries.GetBalance((int)e.Argument);
        }

        private void _balanceLoader_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // If another contractor was chosen meanwhile, this result is discarded and a load for
            // that id starts. The balance is shown only after the last requested load finishes.
            if (_pendingContractorId.HasValue)
            {
                int nextId = _pendingContractorId.Value;
                _pendingContractorId = null;
                _balanceLoader.RunWorkerAsync(nextId);
                return;
            }

            SetBalance();
        }
    }
}
