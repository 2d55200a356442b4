using System.Windows.Forms;
using DevExpress.XtraEditors;

using TelneVik.Notify;
using TelneVik.DocFlow;

namespace TelneVik.Framework.Notifications
{
    /// <summary>
    /// Notification interface
    /// </summary>
    public interface INotification
    {
        /// <summary>
        /// Notification event
        /// </summary>
        NotifyEvent Event { get; }
    }
}
