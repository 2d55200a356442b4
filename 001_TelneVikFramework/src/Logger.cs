using System;
using System.IO;
using System.Windows.Forms;

namespace TelneVik.Framework
{
    public static class Logger
    {
        /// <summary>
        /// Appends the error with its time to log.txt beside the program. The code raises its own
        /// messages for the user as a plain Exception (e.g. "Невозможно удалить этот товар."):
        /// those are shown as well; other errors are only written. A failure to write is ignored,
        /// since this runs inside the callers' catch blocks.
        /// </summary>
        public static void LogException(Exception ex)
        {
            try
            {
                File.AppendAllText(Application.StartupPath + "\\log.txt",
                    string.Format("{0:dd.MM.yyyy HH:mm:ss} {1}{2}{2}", DateTime.Now, ex, Environment.NewLine));
            }
            catch { }

            if (ex.GetType() == typeof(Exception))
                MessageBox.Show(ex.Message, Session.GetProgramDisplayName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
