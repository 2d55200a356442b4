/*
 * Sends installment-plan debt reminders, either for one plan or for all open plans. Handle queries
 * plans through InstallmentPlanQueries, keeps the open ones, optionally narrows them to the given
 * id, and builds one templated message per plan with a positive ToPay. The messages go out in a
 * single batch under the event's id, and a box then shows the count. HandleAsync runs Handle on a
 * new task and returns at once.
 */
using TelneVik.Data;
using TelneVik.Data.Models;
using TelneVik.Data.Queries;
using TelneVik.Framework.DataBase;
using TelneVik.Notify;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using TelneVik.Data.Managers;
using System.Windows.Forms;

namespace TelneVik.Framework.Notifications.InstallmentPlanNotifications
{
    /// <summary>
    /// Рассылка уведомлений о задолженности
    /// </summary>
    public class NotifyBroadcastDebt
    {
        /// <summary>
        /// Событие
        /// </summary>
        public static NotifyEvent Event           
        {
            // The template's placeholders Number, ToPay, Debt, CompanyName and NewLine match the
            // anonymous object built for each plan, so renaming either side breaks the match.
            get
            {
                return new NotifyEvent(
                    id: "InstallmentPlan_BroadcastDeb",
                    group: "Рассрочка",
                    name: "Рассылка уведомлений дебиторам",
                    defaultMessage: "'{CompanyName}' do'koni bilan №{Number} raqamli muddatli to'lov shartnomasi buyicha qarzdorlik mavjud. {NewLine}To'lash kerak: {ToPay:#,0.##} so'm. {NewLine}Qoldiq: {Debt:#,0.##} so'm."
                );
            }
        }

        /// <summary>
        /// Обработка события
        /// </summary>
        private static void Handle(int? installmentPlanId)
        {
            try
            {
                using (dboDataContext dataContext = ContextManager.GetDboDataContext())
                {
                    var installmentPlans = InstallmentPlanQueries.GetInstallmentPlans(dataContext)
                        .Where(item => !item.IsClosed);
                    
                    // A null id means a broadcast, and all open plans remain. Otherwise only plans
                    // with that id pass, so a closed plan with that id produces no message and the
                    // box shows 0.
                    if (installmentPlanId != null) installmentPlans = installmentPlans.Where(w => w.ID == (int)installmentPlanId);

                    List<NotifyMessage> notifyMessages = new List<NotifyMessage>();
                    var companyName = LicenseManager.GetLicenseOwner();
                    // ToList runs the query while the data context is still open, and each plan's
                    // Customer is also read inside the using block.
                    foreach (InstallmentPlanHistory item in installmentPlans.ToList())
                    {
                        // Plans whose ToPay is zero or less are skipped whatever their Debt is.
                        // For example, ToPay 0 with Debt 500 sends nothing, while ToPay 150 sends.
                        if (item.ToPay <= 0) continue;
                        var eventPropsItem = new
                        {
                            CompanyName = companyName,
                            Number = item.ID,
                            ToPay = item.ToPay,
                            Debt = item.Debt,
                            NewLine = Environment.NewLine
                        };
                        // The message Id is the requested plan id for a single-plan send and 1 for
                        // a broadcast. In a broadcast every message therefore shares Id 1, and
                        // only Number in Data tells the plans apart.
                        notifyMessages.Add(new NotifyMessage()
                        {
                            Id = (installmentPlanId != null) ? (int)installmentPlanId : 1,
                            Subscriber = new Subscriber()
                            {
                                Id = item.Customer.ID,
                                Group = item.Customer.Category,
                                Name = item.Customer.Name,
                                MobilePhone = item.Customer.Phone
                            },
                            Data = eventPropsItem
                        });
                    }


                    NotifyService.SendEventBatch(
                        Event.Id,
                        notifyMessages
                    );
                    // The box is shown before the context is disposed. An empty result still makes
                    // the batch call and shows 0.
                    MessageBox.Show("Отправлено сообщение клиенту: " + String.Format("{0}{1}{2} шт.", Environment.NewLine, Environment.NewLine, notifyMessages.Count) , Event.Name);
                }//using
            }//try
            catch(Exception ex)
            {
                Logger.LogException(ex);
            }
        }

        /// <summary>
        /// Асинхронная обработка события
        /// </summary>
        public static void HandleAsync(int? installmentPlanId)
        {
            Task.Factory.StartNew(() => Handle(installmentPlanId));
        }
    }
}
