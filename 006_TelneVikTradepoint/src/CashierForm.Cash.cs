/*
 * Handles the cashier window's button clicks. Some open the cash-outflow dialog or report dialogs.
 * One starts the payment form. Others close the receipt by cash or bank card once the user
 * confirms. It also exposes the cashier and session ids through IState and releases designer
 * components when the form is disposed.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TelneVik.Framework;
using TelneVik.Data;
using TelneVik.Data.Models;
using static TelneVik.Framework.Session;

namespace TelneVik.Tradepoint
{
    public partial class CashierForm : DevExpress.XtraBars.Ribbon.RibbonForm, IState
    {

        private void button_CashOutcome_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The shared income/outcome dialog is built with the Outcome direction.
            Tradepoint.PaymentControls.CashIncomeOutcomeForm form = new PaymentControls.CashIncomeOutcomeForm(PaymentControls.CashIncomeOutcomeForm.PaymentDirection.Outcome);
            // Passing this as owner keeps the dialog modal above the cashier window; the report
            // dialogs below get no owner.
            form.ShowDialog(this);
        }

        private void button_SalesByProductReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Reports.SalesByProductReport.SalesByProductReportForm form = new Reports.SalesByProductReport.SalesByProductReportForm();
            form.ShowDialog();
        }

        private void button_DebtRepayment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Reports.DebtRepayments.DebtClosingReportForm form = new Reports.DebtRepayments.DebtClosingReportForm();
            form.ShowDialog();
        }

        private void button_Payment_Click(object sender, EventArgs e)
        {
            ShowPaymentForm(null);
        }

        private void button_CashLink_Click(object sender, EventArgs e)
        {
            // If the user answers no, the method returns before ExpressPayment, so the receipt
            // stays open.
            if (!Helpers.MessageQueryForm.Yes("Оплата", "Закрыть чек с оплатой наличными?"))
            {
                return;
            }
            ExpressPayment(PaymentType.CASH);
        }

        private void button_ATMLink_Click(object sender, EventArgs e)
        {
            if (!Helpers.MessageQueryForm.Yes("Оплата", "Закрыть чек с оплатой банковской картой?"))
            {
                return;
            }
            ExpressPayment(PaymentType.BANK);
        }

        #region IState
        public int CashierId
        {
            get
            {
                // Each read returns CashierID as it is at that moment; the form keeps no copy.
                return CashierID;
            }
        }

        public int SessionId
        {
            get
            {
                return SessionID;
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // components may be null, so it is disposed only when present and only on explicit
            // disposal; base.Dispose runs in every case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
