/*
 * Broadcasts each customer's bonus balance as a templated event message. Event describes the
 * template, and its placeholders CompanyName, NewLine and Bonus match property names of the
 * anonymous object attached as each message's Data. Handle builds one message per customer with a
 * positive bonus, sends them in one batch under the event's id, and shows the count with the event
 * name as caption. HandleAsync runs Handle on a new task and returns immediately.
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
    public class NotifyBroadcastCustomerBonus
    {
        /// <summary>
        /// Событие
        /// </summary>
        public static NotifyEvent Event           
        {
            // Each read builds a new NotifyEvent instance. Handle reads it twice, once for the Id
            // and once for the box caption.
            get
            {
                return new NotifyEvent(
                    id: "Customer_BroadcastBonus",
                    group: "Клиенты",
                    name: "Рассылка баланса бонусного счета",
                    defaultMessage: "'{CompanyName}' do'konida bonus hisobingiz: {NewLine}{Bonus:#,0.##} so'm"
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
                // The owner name read above is shared by every message built in this loop.
                foreach (Customer customer in customers)
                {
                    // Zero or negative bonuses are skipped. For example, bonuses of 0, -5 and 120
                    // produce one message, and the box shows 1.
                    if (customer.Bonus <= 0) continue;
                    //Будут использоваться значения из анонимного объекта, чтобы определенные значения добавить в сообщение.
                    var eventPropsItem = new 
                    {   
                        CompanyName = companyName,
                        Id = customer.ID,
                        Name = customer.Name,
                        Bonus = customer.Bonus,
                        NewLine = Environment.NewLine
                    };
                    // The message Id and the subscriber Id are both the customer's ID, and the
                    // phone is the delivery number.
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
                MessageBox.Show("Отправлено сообщение клиенту: " + String.Format("{0}{1}{2} шт.", Environment.NewLine, Environment.NewLine, notifyMessages.Count), Event.Name);
            }//try
            catch(Exception ex)
            {
                // Failures are only logged, and no box appears. The caller is not told, because
                // HandleAsync has already returned.
                Logger.LogException(ex);
            }
        }

        /// <summary>
        /// Асинхронная обработка события
        /// </summary>
        public static void HandleAsync(List<Customer> customers)
        {
            Task.Factory.StartNew(() => Handle(customers));
        }
    }
}
