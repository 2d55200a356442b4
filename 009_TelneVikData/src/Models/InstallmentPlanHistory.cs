using System;

namespace TelneVik.Data.Models
{
    /// <summary>
    /// An instalment plan with its cheque, customer and what is still to pay.
    /// </summary>
    public class InstallmentPlanHistory
    {
        public int ID { get; set; }
        public int ChequeID { get; set; }
        public DateTime ChequeTime { get; set; }
        public Customer Customer { get; set; }
        public decimal Amount { get; set; }
        public decimal InitialAmount { get; set; }
        public int Duration { get; set; }
        public decimal? IntervalPaymentAmount { get; set; }
        /// <summary>The part of the plan still open (the cheque's unpaid debt).</summary>
        public decimal? Debt { get; set; }
        /// <summary>What falls due now: the open debt, at most one interval payment.</summary>
        public decimal? ToPay { get; set; }
        public bool IsClosed { get; set; }
    }
}
