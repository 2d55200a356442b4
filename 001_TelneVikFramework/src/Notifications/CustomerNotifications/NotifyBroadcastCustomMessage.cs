/*
 * Sends one free-text message to every customer in a list as a single batch and then shows how
 * many were queued. HandleAsync starts Handle on a new task and returns at once, so the send, the
 * count box and any logging happen later on that task. Unlike the other customer broadcasts, no
 * event template is used: each message carries the given text itself. No customer is skipped.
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
    public class NotifyBroadcastCustomMessage
    {
        /// <summary>
        /// Обработка события
        /// </summary>
        private static void Handle(List<Customer> customers, string messageText)
        {
            try
            {
                List<NotifyMessage> notifyMessages = new List<NotifyMessage>();
                //Нужно прислать название компании, хотя бы для того, чтобы клиент понимал, от кого пришло сообщение 
                var companyName = LicenseManager.GetLicenseOwner();
                foreach (Customer customer in customers)
                {
                    //Будут использоваться значения из анонимного объекта, чтобы определенные значения добавить в сообщение.
                    var eventPropsItem = new
                    {
                        CompanyName = companyName,
                        Id = customer.ID,
                        Name = customer.Name,                        
                        NewLine = Environment.NewLine
                    };
                    // The message Id and the subscriber Id are both the customer's ID. The
                    // category becomes the subscriber group and the phone is the delivery number.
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
                        Text = messageText
                    };
                    notifyMessages.Add(item);
                }
                NotifyService.SendMessageBatch(notifyMessages);
                // The count covers every customer in the list. For example, three customers give
                // the text, two line breaks and 3. An empty list still makes the batch call and
                // shows 0.
                MessageBox.Show("Отправлено сообщение клиенту: " + String.Format("{0}{1}{2} шт.", Environment.NewLine, Environment.NewLine, notifyMessages.Count));
            }//try
            catch(Exception ex)
            {
                // Any failure, including one from the batch send, is only logged, and no count box
                // appears.
                Logger.LogException(ex);
            }
        }

        /// <summary>
        /// Асинхронная обработка события
        /// </summary>
        public static void HandleAsync(List<Customer> customers, string messageText)
        {
            Task.Factory.StartNew(() => Handle(customers, messageText));
        }
    }
}
