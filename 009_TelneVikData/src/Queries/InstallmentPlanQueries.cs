using System;
using System.Data.Linq.SqlClient;
using System.Linq;
using TelneVik.Data.Models;

namespace TelneVik.Data.Queries
{
    public static class InstallmentPlanQueries
    {
        /// <summary>
        /// Every instalment plan with its customer. Debt is what the cheque still owes (its debt
        /// payments); ToPay is what is due by now and not yet paid: the down payment plus one
        /// interval payment per month since the sale, less what was paid, at most the debt.
        /// </summary>
        public static IQueryable<InstallmentPlanHistory> GetInstallmentPlans(dboDataContext db)
        {
            var now = DateTime.Now;
            return from plan in db.InstallmentPlans
                   join cheque in db.Cheques on plan.ChequeID equals cheque.ID
                   join customer in db.Customers on cheque.CustomerId equals customer.ID
                   let debt = db.ChequePayments.Where(p => p.ChequeID == cheque.ID && p.TypeID == (int)PaymentType.Debt).Sum(p => p.Price) ?? 0
                   let months = SqlMethods.DateDiffMonth(cheque.CreatedDate, now)
                   let due = plan.InitialAmount + (plan.IntervalPaymentAmount ?? 0) * (months < plan.Duration ? months : plan.Duration)
                   let toPay = due - (plan.Amount - debt)
                   select new InstallmentPlanHistory
                   {
                       ID = plan.ID,
                       ChequeID = plan.ChequeID,
                       ChequeTime = cheque.CreatedDate,
                       Amount = plan.Amount,
                       InitialAmount = plan.InitialAmount,
                       Duration = plan.Duration,
                       IntervalPaymentAmount = plan.IntervalPaymentAmount,
                       IsClosed = plan.IsClosed,
                       Debt = debt,
                       ToPay = toPay < debt ? toPay : debt,
                       Customer = new Models.Customer { ID = customer.ID, Name = customer.Name, Phone = customer.Phone, Category = customer.Category, Address = customer.Address }
                   };
        }
    }
}
