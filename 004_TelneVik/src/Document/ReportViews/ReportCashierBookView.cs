/*
 * Builds the cash book: one row per till shift opened in the period, oldest first. The whole
 * projection runs as one query. Each payment column sums the shift's cheque payments of one type,
 * encashments are summed from their own table, and the cashier's name is looked up by user ID.
 * Cash counts only positive cash payments, and CashReturn negates the sum of the negative ones. A
 * shift with 1000 taken in and 200 paid back therefore shows Cash 1000 and CashReturn 200, not a
 * net 800.
 */
using System.Linq;
using TelneVik.BackOffice.ReportViews;
using TelneVik.Data.Models;

namespace TelneVik.Document.ReportViews
{
    /// <summary>
    /// Кассовая книга: the shifts opened in the period with what came in by payment type and what
    /// went out (encashments, cash given back on returns).
    /// </summary>
    public class ReportCashierBookView : ReportViewBase
    {
        public ReportCashierBookView() : base("Кассовая книга")
        {
            // Arguments come in pairs of property name and column caption.
            AddColumns("CashierID", "Касса", "SessionID", "Смена", "UserName", "Кассир", "OpenedDate", "Открыта", "ClosedDate", "Закрыта",
                "Cash", "Наличные", "Terminal", "Терминал", "AnotherPayment", "Другое", "IncomeSum", "Приход",
                "Bonus", "Бонусы", "Debt", "Долг", "Inkasatsiya", "Инкассация", "CashReturn", "Возврат", "OutgoSum", "Расход");
        }

        protected override object GetRows()
        {
            using (var db = Program.GetDboDataContext())
            {
                // The period includes From and excludes Till.
                var dateFrom = From;
                var dateTill = Till;
                // Shifts are chosen by opening date only, so a shift opened in the period and
                // closed after it counts whole. Encashments are summed as decimal?, so a shift
                // with none gives null rather than failing on an empty sum.
                return db.Sessions.Where(w => w.CreatedDate >= dateFrom && w.CreatedDate < dateTill).OrderBy(o => o.CreatedDate)
                    .Select(s => new CashSessionInfoModel
                    {
                        CashierID = s.CashierID,
                        SessionID = s.ID,
                        UserID = s.UserID,
                        UserName = db.Users.Where(w => w.ID == s.UserID).Select(u => u.Name).FirstOrDefault(),
                        OpenedDate = s.CreatedDate,
                        ClosedDate = s.ClosedDate,
                        // Cash taken in; a return pays cash back as a negative amount.
                        Cash = db.ChequePayments.Where(w => w.SessionID == s.ID && w.TypeID == (int)PaymentType.Cash && w.Price > 0).Sum(p => p.Price),
                        Terminal = db.ChequePayments.Where(w => w.SessionID == s.ID && w.TypeID == (int)PaymentType.Card).Sum(p => p.Price),
                        AnotherPayment = db.ChequePayments.Where(w => w.SessionID == s.ID && w.TypeID == (int)PaymentType.Another).Sum(p => p.Price),
                        Bonus = db.ChequePayments.Where(w => w.SessionID == s.ID && w.TypeID == (int)PaymentType.Bonus).Sum(p => p.Price),
                        Debt = db.ChequePayments.Where(w => w.SessionID == s.ID && w.TypeID == (int)PaymentType.Debt).Sum(p => p.Price),
                        Inkasatsiya = db.Encashments.Where(w => w.SessionID == s.ID).Sum(e => (decimal?)e.Summ),
                        CashReturn = -db.ChequePayments.Where(w => w.SessionID == s.ID && w.TypeID == (int)PaymentType.Cash && w.Price < 0).Sum(p => p.Price)
                    }).ToList();
            }
        }
    }
}
