/*
 * Reports an exception by showing its message in a modal message box.
 */
using System;
using System.Windows.Forms;

namespace TelneVik.Notify.Services
{
    internal static class Logger
    {
        internal static void LogException(Exception e)
        {
            MessageBox.Show(e.Message, "NotifyService");
        }
    }
}
