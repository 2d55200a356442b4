/*
 * Lists the encashments of the period, oldest first, each joined to its shift to name the till and
 * the cashier.
 */
using System.Linq;
using TelneVik.BackOffice.ReportViews;

namespace TelneVik.Document.ReportViews
{
    /// <summary>
    /// Инкасация: the money taken out of the tills in the period.
    /// </summary>
    public class ReportEncashmentView : ReportViewBase
    {
        public ReportEncashmentView() : base("Инкасация")
        {
            // Pairs of property name and caption, matching the anonymous row built in GetRows.
            AddColumns("Date", "Дата", "Cashier", "Касса", "SessionID", "Смена", "UserName", "Кассир", "Summ", "Сумма", "Notes", "Примечание");
        }

        protected override object GetRows()
        {
            using (var db = Program.GetDboDataContext())
            {
                var dateFrom = From;
                var dateTill = Till;
                // The inner join drops an encashment whose SessionID matches no shift. Till and
                // user names come from subqueries, so a missing till or user gives a null name and
                // keeps the row.
                return (from encashment in db.Encashments
                        join session in db.Sessions on encashment.SessionID equals session.ID
                        where encashment.Date >= dateFrom && encashment.Date < dateTill
                        orderby encashment.Date
                        select new
                        {
                            encashment.Date,
                            Cashier = db.Cashiers.Where(w => w.ID == session.CashierID).Select(s => s.Name).FirstOrDefault(),
                            encashment.SessionID,
                            UserName = db.Users.Where(w => w.ID == session.UserID).Select(s => s.Name).FirstOrDefault(),
                            encashment.Summ,
                            encashment.Notes
                        }).ToList();
            }
        }
    }
}
