/*
 * Registers the notification events with NotifyService and, optionally, sets up the Eskiz SMS
 * gateway. Init clears the registry, adds each of the six events in Events, and then, when the
 * setting is on, loads the stored gateway settings and passes them on.
 */
using TelneVik.Notify;
using System;
using System.Collections.Generic;
using TelneVik.Framework.Configuration;
using TelneVik.Framework.DataBase;
using TelneVik.Data.Managers;
using TelneVik.Framework.Notifications.InstallmentPlanNotifications;
using System.Windows.Forms;
using TelneVik.Framework.Notifications.CustomerNotifications;

namespace TelneVik.Framework.Notifications
{
    /// <summary>
    /// Обработчик событий для оповещений
    /// </summary>
    public class NotifyProxy
    {
        public static void Init()
        {
            try
            {
                // Clearing first means a repeated Init starts from an empty registry before the
                // events are added.
                NotifyService.Clear();
                foreach (NotifyEvent evt in Events) NotifyService.AddEvent(evt);
                if (SettingManager.UseEskizSMS)
                {
                    string eskizSettings = SettingManager.LoadSettingValue("Ezkiz");                    
                    NotifyService.InitEskizSMS(eskizSettings);                    
                }                
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }                      
        }

        /// <summary>
        /// Built once, on first use of the class, from the instance each Event getter returns.
        /// Adding an event here is what makes Init register it.
        /// </summary>
        public static List<NotifyEvent> Events = new List<NotifyEvent>()
        {            
            NotifyOnConnect.Event,
            NotifyOnPayment.Event,
            NotifyOnClose.Event,
            NotifyBroadcastDebt.Event,
	        NotifyBroadcastCustomerDebt.Event,
            NotifyBroadcastCustomerBonus.Event
        };
    }
}
