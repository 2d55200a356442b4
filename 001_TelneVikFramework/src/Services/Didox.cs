/*
 * Connects the Didox document-flow library to this application. Init passes it the stored Didox
 * settings and a logger. Waiter and Logger map the library's wait and logging interfaces onto the
 * DevExpress splash screen and the modal LoggerMessageBox.
 */
using System;

namespace TelneVik.Framework.Services
{
    public class Didox
    {
        public static void Init()
        {
            try
            {
                string settings = Configuration.SettingManager.LoadSettingValue("Didox");
                TelneVik.DocFlow.Didox.DidoxDI.SetSettings(settings);
                TelneVik.DocFlow.Didox.DidoxDI.SetLogger(new Logger());
            }
            catch (Exception ex)
            {
                // This Logger is fully qualified because the nested Logger class would otherwise
                // be chosen. If loading or SetSettings throws, SetLogger is never reached.
                TelneVik.Framework.Logger.LogException(ex);
            }            
        }

        /// <summary>
        /// Exceptions from the splash manager are swallowed, so a problem showing or hiding
        /// WaitForm1 never reaches the library.
        /// </summary>
        public class Waiter : TelneVik.DocFlow.Services.IWaiter
        {
            public void Hide()
            {
                try
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                }
                catch
                {
                }
            }

            public void Show()
            {
                try
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(WaitForm1), false, false);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Each call blocks on a modal dialog until the user closes it. LogWarning shows the same
        /// text as both the short and the long message.
        /// </summary>
        public class Logger : TelneVik.DocFlow.Services.ILogger
        {
            public void LogException(Exception e)
            {
                LoggerMessageBox box = new LoggerMessageBox(e);
                box.ShowDialog();                
            }

            public void LogMessage(string shortMessage, string longMessage)
            {
                LoggerMessageBox box = new LoggerMessageBox(shortMessage, longMessage);
                box.ShowDialog();
            }

            public void LogWarning(string message)
            {
                LoggerMessageBox box = new LoggerMessageBox(message, message);
                box.ShowDialog();
            }
        }
    }
}
