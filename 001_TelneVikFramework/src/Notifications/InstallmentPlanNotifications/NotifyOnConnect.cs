/*
 * Sends the opening notice for one installment plan to the customer on its cheque. Handle follows
 * plan, cheque and customer by id and returns quietly when the plan is already closed. Otherwise
 * it fills the amount, term, monthly payment and next payment date into the event data, sends one
 * message and confirms with a box. A missing row or a failed send is logged instead.
 */
using TelneVik.Data;
using TelneVik.Data.Queries;
using TelneVik.Framework.DataBase;
using TelneVik.Notify;
using System;
using System.Linq;
using System.Threading.Tasks;
using TelneVik.Framework.Properties;
using TelneVik.Framework.Notifications;
using System.Windows.Forms;
using TelneVik.Data.Managers;

namespace TelneVik.Framework.Notifications.InstallmentPlanNotifications
{
    /// <summary>
    /// Оповещения при оформлении рассрочки
    /// </summary>
    public class NotifyOnConnect
    {
        /// <summary>
        /// Событие
        /// </summary>
        public static NotifyEvent Event
        {
            get
            {
                // The template uses Amount, Number, Duration, IntervalPaymentAmount and
                // NextPaymentTime with the formats shown. The property names in the anonymous
                // object below must keep matching them.
                return new NotifyEvent(
                    id: "InstallmentPlan_OnConnect",
                    group: "Рассрочка",
                    name: "При оформлении рассрочки",
                    defaultMessage: "Siz '{CompanyName}' do'koni bilan {Amount:#,0.##} so'm qiymatdagi №{Number} raqam bilan muddatli to'lov shartnomasi tuzdingiz. {NewLine}Muddati: {Duration} oy. {NewLine}Oylik to'lov: {IntervalPaymentAmount:#,0.##} so'm. {NewLine}Keyingi to'lov vaqti: {NextPaymentTime:dd.MM.yyyy}."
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
                    // Each First throws when its row is missing, and the catch logs that. All
                    // three lookups run before the closed check.
                    InstallmentPlan installmentPlan = dataContext.InstallmentPlans.First(f => f.ID == installmentPlanId);
                    Cheque cheque = dataContext.Cheques.First(f => f.ID == installmentPlan.ChequeID);
                    Customer customer = dataContext.Customers.First(f => f.ID == cheque.CustomerId);
                    // Unlike NotifyOnClose, a closed plan returns with no box at all, so the
                    // caller sees nothing.
                    if (installmentPlan.IsClosed) return;
                    // NextPaymentTime is one month after the cheque was created, not a date read
                    // from a schedule. AddMonths keeps the day unless the target month is shorter,
                    // so a cheque made on the 31st before a 30-day month gives the 30th.
                    var eventPropsItem = new
                    {                        
                        CompanyName = LicenseManager.GetLicenseOwner(),
                        Amount = installmentPlan.Amount,
                        Duration = installmentPlan.Duration,
                        IntervalPaymentAmount = installmentPlan.IntervalPaymentAmount,
                        Number = installmentPlan.ID,
                        InitialAmount = installmentPlan.Amount - installmentPlan.InitialAmount,
                        NextPaymentTime = cheque.CreatedDate.AddMonths(1),
                        NewLine = Environment.NewLine
                    };
                    NotifyService.Send(
                        subscriber: new Subscriber()
                        {
                            Id = customer.ID,
                            Group = customer.Category,
                            Name = customer.Name,
                            MobilePhone = customer.Phone,
                        },
                        eventId: NotifyOnConnect.Event.Id,
                        eventData: eventPropsItem
                    );
                    MessageBox.Show("Отправлено сообщение клиенту: " + Environment.NewLine + Environment.NewLine + NotifyOnConnect.Event.Name, NotifyOnConnect.Event.Name);
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }

        /// <summary>
        /// Обработка события
        /// </summary>
        private static void HandleAsync(int installmentPlanId)
        {
            // Starts Handle on a new task and returns immediately, without waiting for the send.
            Task.Factory.StartNew(() => Handle(installmentPlanId));
        }
    }
}
