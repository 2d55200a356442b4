/*
 * Keeps a process-wide static list of notifiers and passes each outgoing message through every
 * registered one. For each notifier, the event id is looked up by that notifier's own GetEvent, so
 * a notifier that lacks the event is skipped. Its MessageTemplete is then filled in with
 * SmartFormat from the event data. Errors are logged per notifier, so one failing notifier does
 * not stop the rest. Notifiers must be registered, directly or through InitEskizSMS, before
 * anything is sent.
 */
using TelneVik.Notify.Interfaces;
using TelneVik.Notify.Services;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SmartFormat;
using Newtonsoft.Json;

namespace TelneVik.Notify
{
    public class NotifyService
    {
        public static string ErrorMessage = "";
        private static List<NotifyEvent> Events = new List<NotifyEvent>() { };

        public static List<INotifier> _notifiers = new List<INotifier>();

        public static void AddEvent(NotifyEvent notifyEvent) => Events.Add(notifyEvent);
        public static void AddNotifier(INotifier notifier) => _notifiers.Add(notifier);

        public static void Send(Subscriber subscriber, string eventId, Object eventData)
        {
            foreach (var notifier in _notifiers)
            {
                try
                {
                    var notifyEvent = notifier.GetEvent(eventId);
                    if (notifyEvent == null)
                        continue;
                    // SmartFormat fills named placeholders from the members of eventData, so a
                    // template "Code {Code}" with new { Code = 42 } gives "Code 42".
                    string text = Smart.Format(notifyEvent.MessageTemplete, eventData);
                    // Every message built here carries Id 1.
                    var notifyMessage = new NotifyMessage() { Id = 1, Subscriber = subscriber, Text = text };
                    notifier.Send(notifyMessage);
                }
                catch (Exception ex)
                {
                    Logger.LogException(ex);
                }
            }
        }
        public static void SendEventBatch(string eventId, List<NotifyMessage> messages)
        {

            foreach (var notifier in _notifiers)
            {
                try
                {
                    var notifyEvent = notifier.GetEvent(eventId);
                    if (notifyEvent == null)
                        continue;
                    // Text filled in here is written back into the caller's message objects, so a
                    // later notifier sees it as already set and keeps the first matching
                    // notifier's wording.
                    foreach (var message in messages)
                    {
                        if (string.IsNullOrWhiteSpace(message.Text)) //если сообщение приходит выделенно то проигнорируем
                            message.Text = Smart.Format(notifyEvent.MessageTemplete, message.Data);
                    }
                    notifier.SendBatch(messages);

                }
                catch (Exception ex)
                {
                    Logger.LogException(ex);
                }
            }
        }
        public static void SendMessageBatch(List<NotifyMessage> messages)
        {
            foreach (var notifier in _notifiers)
            {
                try
                {
                    // A fresh list is built for each notifier and holds only messages that have
                    // text; if none do, SendBatch still receives an empty list.
                    var toSend = new List<NotifyMessage>();
                    foreach (var message in messages)
                    {
                        if (string.IsNullOrWhiteSpace(message.Text)) //если сообщение приходит выделенно то проигнорируем
                            continue;
                        toSend.Add(message);
                    }
                    notifier.SendBatch(toSend);
                }
                catch (Exception ex)
                {
                    Logger.LogException(ex);
                }
            }
        }
        public static void InitEskizSMS( string settings)
        {
            try
            {
                //Первоначально проверяем валидность настроек
                EzkizSettings.Deserialize(settings);
                // The validation above runs first, so bad settings throw here and are logged. The
                // notifier is added later on a background task, so it may not be registered yet
                // when this method returns, and exceptions inside the task bypass this catch.
                var task = System.Threading.Tasks.Task.Factory.StartNew(() =>
                {
                    //в фоне инициализируем
                    //Отдельно чтобы не задержиать UI ho асинхронности
                    AddNotifier(new EzkizNotifier(settings));
                });
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }
        public static void Clear()
        {
            _notifiers = new List<INotifier>() { };
            Events = new List<NotifyEvent>() { };
        }
    }
}
