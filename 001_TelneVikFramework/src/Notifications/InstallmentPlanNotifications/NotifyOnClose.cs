/*
 * Sends one closing notice for an installment plan to the customer on its cheque. Handle loads the
 * plan, its cheque and that cheque's customer. If the plan is still open it shows a box and stops;
 * otherwise it sends the OnClose event with the company name and plan number and confirms with a
 * box. Handle is public and runs on the caller's thread, while HandleAsync wraps it in a new task.
 */
using TelneVik.Data;
using TelneVik.Framework.DataBase;
using TelneVik.Notify;
using System;
using System.Linq;
using System.Threading.Tasks;
using TelneVik.Data.Managers;
using System.Windows.Forms;

namespace TelneVik.Framework.Notifications.InstallmentPlanNotifications
{
    /// <summary>
    /// Оповещения при закрытии рассрочки
    /// </summary>
    public class NotifyOnClose
    {
        /// <summary>
        /// Событие
        /// </summary>
        public static NotifyEvent Event
        {
            // Each read builds a new NotifyEvent, and only its Id and Name are used in this class.
            get
            {
                return new NotifyEvent(
                    id: "InstallmentPlan_OnClose",
                    group: "Рассрочка",
                    name: "При закрытия рассрочки",
                    defaultMessage: "Sizning '{CompanyName}' do'koni bilan №{Number} raqamli muddatli to'lov shartnomangiz yopildi."
                );
            }
        }

        /// <summary>
        /// Обработка события
        /// </summary>
        public static void Handle(int installmentPlanId)
        {
            try
            {
                using (dboDataContext dataContext = ContextManager.GetDboDataContext())
                {
                    // The customer is reached through the plan's ChequeID and then the cheque's
                    // CustomerId. First throws when a row is missing, so an unknown plan, cheque
                    // or customer ends in the catch and is only logged.
                    InstallmentPlan installmentPlan = dataContext.InstallmentPlans.First(f => f.ID == installmentPlanId);
                    Cheque cheque = dataContext.Cheques.First(f => f.ID == installmentPlan.ChequeID);
                    Customer customer = dataContext.Customers.First(f => f.ID == cheque.CustomerId);

                    // The closed check comes after all three lookups, so a missing row is logged
                    // even for an open plan. An open plan gets a box and no message.
                    if (!installmentPlan.IsClosed) { MessageBox.Show("Рассрочка не закрыта."); return; }

                    var eventPropsItem = new
                    {
                        CompanyName = LicenseManager.GetLicenseOwner(),
                        Number = installmentPlan.ID,
                        NewLine = Environment.NewLine
                    };
                    // A single Send rather than a batch. The event data carries only CompanyName,
                    // Number and NewLine, the names the template uses.
                    NotifyService.Send(
                        subscriber: new Subscriber()
                        {
                            Id = customer.ID,
                            Group = customer.Category,
                            Name = customer.Name,
                            MobilePhone = customer.Phone
                        },
                        eventId: NotifyOnClose.Event.Id,
                        eventData: eventPropsItem
                    );
                    // The confirmation names the event, not the customer or the plan number.
                    MessageBox.Show("Отправлено сообщение клиенту: " + Environment.NewLine + Environment.NewLine + NotifyOnClose.Event.Name, NotifyOnClose.Event.Name);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }

        /// <summary>
        /// Асинхронная обработка события
        /// </summary>
        private static void HandleAsync(int installmentPlanId)
        {
            // Starts Handle on a new task and returns immediately.
            Task.Factory.StartNew(() => Handle(installmentPlanId));
        }
    }
}
