/*
 * Contract for a message channel: single and batch sends, event lookup and account info.
 */
using System.Collections.Generic;

namespace TelneVik.Notify.Interfaces
{
    public interface INotifier
    {
        string Send(NotifyMessage message);
        string SendBatch(List<NotifyMessage> messages);
        NotifyEvent GetEvent(string eventId);
        Me GetMe();
    }
}
