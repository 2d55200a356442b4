using System;
using System.ComponentModel;

namespace TelneVik.Data.Models
{
    /// <summary>
    /// The instalment plan being set up for a cheque: a down payment (Interval percent of the
    /// amount, paid now in cash, by card or otherwise) and the rest in Duration equal payments.
    /// </summary>
    public class NewInstallmentPlan : INotifyPropertyChanged
    {
        private int _interval;
        private int _duration = 1;
        private decimal _initialAmount;

        public event PropertyChangedEventHandler PropertyChanged;

        public NewInstallmentPlan(int chequeId, decimal amount)
        {
            ChequeID = chequeId;
            Amount = amount;
        }

        public int ChequeID { get; private set; }

        public decimal Amount { get; set; }

        /// <summary>The down payment in percent of the amount.</summary>
        public int Interval
        {
            get { return _interval; }
            set { _interval = value; InitialAmount = Math.Round(Amount * value / 100, 2); }
        }

        public decimal InitialAmount
        {
            get { return _initialAmount; }
            set { _initialAmount = value; Changed("InitialAmount"); }
        }

        public int Duration
        {
            get { return _duration; }
            set { _duration = value; Changed("Duration"); }
        }

        public decimal IntervalPaymentAmount => Math.Round((Amount - InitialAmount) / (Duration > 0 ? Duration : 1), 2);

        public decimal Cash { get; set; }

        public decimal Terminal { get; set; }

        public decimal AnotherPayment { get; set; }

        /// <summary>The down payment is paid in full by the ways entered.</summary>
        public bool HasInitialPayments => Cash + Terminal + AnotherPayment == InitialAmount;

        private void Changed(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IntervalPaymentAmount"));
        }
    }
}
