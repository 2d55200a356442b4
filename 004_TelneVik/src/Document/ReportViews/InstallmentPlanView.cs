using System.Linq;
using DevExpress.XtraEditors;
using TelneVik.BackOffice.ReportViews;
using TelneVik.Data.Queries;
using TelneVik.Framework.Notifications.InstallmentPlanNotifications;

namespace TelneVik.Document.ReportViews
{
    /// <summary>
    /// Рассрочка: the instalment plans with their customers, what is still owed and what is due
    /// now; the open ones unless closed ones are asked for. The debtors can be sent a reminder.
    /// </summary>
    public class InstallmentPlanView : ReportViewBase
    {
        private readonly CheckEdit _closed;

        public InstallmentPlanView() : base("Рассрочка", false)
        {
            _closed = AddCheck("Закрытые");
            AddButton("Рассылка уведомлений дебиторам", () => NotifyBroadcastDebt.HandleAsync(null));
            AddColumns("ID", "№", "ChequeID", "№ чека", "ChequeTime", "Дата", "Customer", "Клиент", "Phone", "Телефон", "Amount", "Сумма",
                "InitialAmount", "Первый взнос", "Duration", "Срок, мес.", "IntervalPaymentAmount", "Ежемесячно", "Debt", "Остаток", "ToPay", "К оплате", "IsClosed", "Закрыта");
        }

        protected override object GetRows()
        {
            using (var db = Program.GetDboDataContext())
            {
                var closed = _closed.Checked;
                return InstallmentPlanQueries.GetInstallmentPlans(db).Where(w => closed || !w.IsClosed).OrderBy(o => o.ChequeTime).ToList()
                    .Select(s => new { s.ID, s.ChequeID, s.ChequeTime, Customer = s.Customer.Name, s.Customer.Phone, s.Amount, s.InitialAmount,
                        s.Duration, s.IntervalPaymentAmount, s.Debt, s.ToPay, s.IsClosed }).ToList();
            }
        }
    }
}
