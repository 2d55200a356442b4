/*
 * Lists the paid cheques created in the period, newest first. Each row shows the cheque's cashier,
 * customer and notes, and the sum of its payments for each payment type, all read in one query.
 */
using System.Linq;
using TelneVik.BackOffice.ReportViews;
using TelneVik.Data.Models;

namespace TelneVik.Document.ReportViews
{
    /// <summary>
    /// Чеки: the paid cheques of the period, newest first, with their payments by type.
    /// </summary>
    public class ReportChequesView : ReportViewBase
    {
        public ReportChequesView() : base("Чеки")
        {
            // Pairs of property name and caption; the ATM column carries the Терминал caption.
            AddColumns("ChequeID", "№ чека", "Date", "Дата", "SessionID", "Смена", "UserName", "Кассир", "Customer", "Клиент",
                "Cash", "Наличные", "ATM", "Терминал", "AnotherPayment", "Другое", "Bonus", "Бонусы", "Debt", "Долг", "Discount", "Скидка", "Notes", "Примечание");
        }

        protected override object GetRows()
        {
            using (var db = Program.GetDboDataContext())
            {
                // The period includes From and excludes Till.
                var dateFrom = From;
                var dateTill = Till;
                // The customer is looked up by CustomerId, so a cheque with no matching customer
                // gets a null name. Discount is read as a payment type and shows as its own column
                // beside the payments.
                return db.Cheques.Where(w => w.IsPaid && w.CreatedDate >= dateFrom && w.CreatedDate < dateTill).OrderByDescending(o => o.CreatedDate)
                    .Select(c => new Cheque
                    {
                        ChequeID = c.ID,
                        Date = c.CreatedDate,
                        SessionID = c.SessionID,
                        UserName = c.User.Name,
                        CustomerID = c.CustomerId,
                        Customer = db.Customers.Where(w => w.ID == c.CustomerId).Select(s => s.Name).FirstOrDefault(),
                        Cash = c.ChequePayments.Where(w => w.TypeID == (int)PaymentType.Cash).Sum(p => p.Price),
                        ATM = c.ChequePayments.Where(w => w.TypeID == (int)PaymentType.ATM).Sum(p => p.Price),
                        AnotherPayment = c.ChequePayments.Where(w => w.TypeID == (int)PaymentType.Another).Sum(p => p.Price),
                        Bonus = c.ChequePayments.Where(w => w.TypeID == (int)PaymentType.Bonus).Sum(p => p.Price),
                        Debt = c.ChequePayments.Where(w => w.TypeID == (int)PaymentType.Debt).Sum(p => p.Price),
                        Discount = c.ChequePayments.Where(w => w.TypeID == (int)PaymentType.Discount).Sum(p => p.Price),
                        Notes = c.Notes
                    }).ToList();
            }
        }
    }
}
