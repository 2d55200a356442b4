/*
 * Shows every log entry as a modal message box with one fixed caption, so each call blocks until
 * dismissed; only warnings carry a warning icon.
 */
using System;
using System.Windows.Forms;

namespace TelneVik.E_POS.Services
{
    public class MessageBoxLogger : ILogger
    {
        public void LogException(Exception e)
        {
            MessageBox.Show(e.Message, "Виртуальная касса");
        }

        public void LogMessage(string message)
        {
            MessageBox.Show(message, "Виртуальная касса");
        }

        public void LogWarning(string warning)
        {
            MessageBox.Show(warning, "Виртуальная касса", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
