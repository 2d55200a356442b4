/*
 * Confirms a received installment payment to the plan's customer. Handle looks the plan up through
 * InstallmentPlanQueries, whose rows carry Debt and Customer, adds the amount the caller passes
 * in, sends one OnPayment event and shows a box. There is no async wrapper, so the query, the send
 * and the box all run on the caller's thread.
 */
using TelneVik.Notify;
using System;
using System.Linq;
using TelneVik.Framework.DataBase;
using TelneVik.Data;
using TelneVik.Data.Queries;
using TelneVik.Data.Managers;
using System.Windows.Forms;

namespace TelneVik.Framework.Notifications.InstallmentPlanNotifications
{
    /// <summary>
    /// Оповещения после оплаты рассрочки
    /// </summary>
    public class NotifyOnPayment
    {
        /// <summary>
        /// Событие
        /// </summary>
        public static NotifyEvent Event
        {
            get
            {
                return new NotifyEvent(
                    id: "InstallmentPlan_OnPayment",
                    group: "Рассрочка",
                    name: "После оплате",
                    defaultMessage: "'{CompanyName}' do'koni bilan №{Number} raqamli muddatli to'lov shartnomasiga to'lov qabul qilindi. {NewLine}To'lov: {PaymentAmount:#,0.##} so'm. {NewLine}Qoldiq: {Debt:#,0.##} so'm."
                );
            }
        }

        /// <summary>
        /// Обработка события
        /// </summary>
        public static void Handle(int installmentPlanId, decimal paymentAmount)
        {
            try
            {
                using (dboDataContext dataContext = ContextManager.GetDboDataContext())
                {
                    // First throws when no plan has this id, and the exception is only logged.
                    // There is no closed check, so closed plans are notified too.
                    var installmentPlan = InstallmentPlanQueries.GetInstallmentPlans(dataContext)
                        .Where(i => i.ID == installmentPlanId).First();                    
                    // PaymentAmount is the caller's value, while Debt is what the query reports at
                    // call time. For example, paying 200 against a debt of 500 reports 300 only if
                    // the payment was saved before Handle runs.
                    var eventPropsItem = new
                    {                        
                        CompanyName = LicenseManager.GetLicenseOwner(),
                        Number = installmentPlan.ID,
                        PaymentAmount = paymentAmount,
                        Debt = installmentPlan.Debt,
                        NewLine = Environment.NewLine
                    };

                    NotifyService.Send(
                        subscriber: new Subscriber()
                        {
                            Id = installmentPlan.Customer.ID,
                            Group = installmentPlan.Customer.Category,
                            Name = installmentPlan.Customer.Name,
                            MobilePhone = installmentPlan.Customer.Phone,
                        },
                        eventId: Event.Id,
                        eventData: eventPropsItem
                    );
                    MessageBox.Show("Отправлено сообщение клиенту: " + Environment.NewLine + Environment.NewLine + Event.Name, Event.Name);
                }//using
            }//try
            catch(Exception ex)
            {
                // Any failure is logged without a box, so the user gets no confirmation in that
                // case.
                Logger.LogException(ex);
            }
        }
    }
}
