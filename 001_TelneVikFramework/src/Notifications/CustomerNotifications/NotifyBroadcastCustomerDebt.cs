/*
 * Sends debt reminders to customers who owe money, as one batch of templated event messages.
 * Handle keeps only customers whose Debt is above zero and attaches an anonymous object whose
 * CompanyName, NewLine and Debt properties match the template's placeholders. After the batch
 * call, a box shows the count under the event name. HandleAsync starts Handle on a new task and
 * returns without waiting.
 */
using TelneVik.Data.Models;
using TelneVik.Notify;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using TelneVik.Data.Managers;
using System.Windows.Forms;

namespace TelneVik.Framework.Notifications.CustomerNotifications
{
    public class NotifyBroadcastCustomerDebt
    {
        /// <summary>
        /// Событие
        /// </summary>
        public static NotifyEvent Event           
        {
            // Each access creates a fresh NotifyEvent. Its Id selects the template on send, and
            // its Name captions the result box.
            get
            {
                return new NotifyEvent(
                    id: "Customer_BroadcastDebt",
                    group: "Клиенты",
                    name: "Рассылка уведомлений дебиторам",
                    defaultMessage: "'{CompanyName}' do'konidan qarzdorlik mavjud. {NewLine}Qarzingiz: {Debt:#,0.##} so'm"
                );
            }
        }

        /// <summary>
        /// Обработка события
        /// </summary>
        private static void Handle(List<Customer> customers)
        {
            try
            {
                List<NotifyMessage> notifyMessages = new List<NotifyMessage>();
                //Нужно прислать название компании, хотя бы для того, чтобы клиент понимал, от кого пришло сообщение 
                var companyName = LicenseManager.GetLicenseOwner();
                foreach (Customer customer in customers)
                {
                    // Customers with no debt or a credit balance get nothing. For example, debts
                    // of 0, -20 and 300 give one message.
                    if (customer.Debt <= 0) continue;
                    //Будут использоваться значения из анонимного объекта, чтобы определенные значения добавить в сообщение.
                    var eventPropsItem = new
                    {                       
                        CompanyName = companyName,
                        Id = customer.ID,
                        Name = customer.Name,
                        Debt = customer.Debt,
                        NewLine = Environment.NewLine
                    };
                    // Both Ids come from the customer's ID, the category becomes the group, and
                    // the phone is where the message goes.
                    NotifyMessage item = new NotifyMessage()
                    {                        
                        Id = eventPropsItem.Id,
                        Subscriber = new Subscriber()
                        {
                            Id = eventPropsItem.Id,
                            Group = customer.Category,
                            Name = customer.Name,
                            MobilePhone = customer.Phone
                        },
                        Data = eventPropsItem
                    };                    
                    notifyMessages.Add(item);
                }
                NotifyService.SendEventBatch(Event.Id, notifyMessages);
                // The count is messages actually built, not customers passed in. Ten customers
                // with two debtors show 2.
                MessageBox.Show("Отправлено сообщение клиенту: " + String.Format("{0}{1}{2} шт.", Environment.NewLine, Environment.NewLine, notifyMessages.Count), Event.Name);
            }//try
            catch(Exception ex)
            {
                // Any exception is logged without a box, so a failed send shows nothing to the
                // user.
                Logger.LogException(ex);
            }
        }

        /// <summary>
        /// Runs Handle on a new task so the caller's thread is not held up by the database, the
        /// send or the box.
        /// </summary>
        public static void HandleAsync(List<Customer> customers)
        {
            Task.Factory.StartNew(() => Handle(customers));
        }
    }
}
