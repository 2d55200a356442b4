/*
 * Runs the cashier application as a single instance, using a machine-wide named mutex that this
 * process holds until Main returns. A second launch waits up to five seconds for the mutex, then
 * brings existing windows forward and exits. After that, startup sets skins, visual styles and the
 * ru-RU culture, then loads the configuration, checks the database, applies currency settings and
 * shows the login. Only a user allowed into the cashier reaches the main form.
 */
using DevExpress.UserSkins;
using TelneVik.Data;
using TelneVik.Data.Models;
using TelneVik.Framework;
using TelneVik.Framework.Configuration;
using TelneVik.Framework.Controls;
using System;
using System.Diagnostics;
using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;
using User = TelneVik.Data.Models.User;

namespace TelneVik.Tradepoint
{
    static class Program
    {
        /// <summary>
        /// The Global\ prefix makes the name visible across all sessions on Windows, so instances
        /// under different logons find the same mutex.
        /// </summary>
        const string mutex_id = "Global\\{FDF171FD-626C-4ED0-9BB0-524711F6EC21}";

        [DllImport("user32.dll")]
        static extern bool SetForegroundWindow(IntPtr hWnd);
        [STAThread]
        static void Main(string[] args)
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(WaitForm1));
            using (var mutex = new Mutex(false, mutex_id))
            {
                // Granting full control to the world SID lets processes of other user accounts
                // open and wait on the mutex created here.
                var allowEveryoneRule = new MutexAccessRule(
                    new SecurityIdentifier(WellKnownSidType.WorldSid, null), MutexRights.FullControl, AccessControlType.Allow);
                var securitySettings = new MutexSecurity();
                securitySettings.AddAccessRule(allowEveryoneRule);
                // Mono keeps no access rules on a mutex (PlatformNotSupportedException), and its
                // named mutex is not shared between processes: the guard holds on Windows only.
                try { mutex.SetAccessControl(securitySettings); } catch (PlatformNotSupportedException) { }

                bool obtained = false;

                try
                {
                    bool haveMutex = true;

                    // With "-second" as the first argument the mutex is never waited on, so this
                    // instance runs beside an existing one and obtained stays false.
                    if (args != null && args.Length > 0 && args[0].Trim() == "-second")
                    {
                        haveMutex = false;
                    }

                    if (haveMutex)
                    {
                        try
                        {
                            // Waits at most 5000 ms; false means another instance still holds the
                            // mutex.
                            obtained = mutex.WaitOne(5000, false);
                            if (obtained == false)
                            {
                                var procs = Process.GetProcessesByName(Assembly.GetExecutingAssembly().GetName().Name);
                                // Processes are matched by this assembly's name; the message
                                // appears only if any are found, and the launch ends either way.
                                if (procs.Length > 0)
                                {
                                    foreach (Process proc in procs)
                                        SetForegroundWindow(proc.MainWindowHandle);
                                    MessageBox.Show("Программа уже запущена.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                return;
                            }
                        }
                        catch (AbandonedMutexException)
                        {
                            // An abandoned mutex means its previous holder exited without
                            // releasing it; startup continues as if the wait had succeeded.
                            ;
                        }
                    }
                    BonusSkins.Register();

                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    // A newly constructed CultureInfo is writable, which the currency changes
                    // below rely on.
                    Thread.CurrentThread.CurrentCulture = new CultureInfo("ru-Ru");
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("ru-Ru");

                    // "-cf" only opens the connection settings form and exits; it is read from the
                    // first argument, so it cannot be combined with "-second".
                    if (args != null && args.Length > 0 && args[0].Trim() == "-cf")
                    {
                        new ConnectionStringConfigurationForm(true).ShowDialog();
                        return;
                    }

                    // The form is shown only when loading the configuration file fails, and
                    // startup ends unless it closes with OK.
                    if (!SettingManager.LoadConfigurationFile(Application.StartupPath, false) 
                        && new ConnectionStringConfigurationForm(true).ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    if (!DatabaseConnectionChecker.ConnectToDatabase())
                    {
                        return;
                    }

                    // Currency Symbol Settings
                    if (string.IsNullOrWhiteSpace(SettingManager.CurrencySymbol))
                    {
                        Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencySymbol = "";
                    }
                    else
                    {
                        // A space is put before the configured symbol, so "р" becomes " р"; a
                        // blank setting clears the symbol instead.
                        Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencySymbol = " " + SettingManager.CurrencySymbol;
                    }
                    // An empty or non-numeric setting gives 0 digits and "2" gives 2; the value
                    // goes to both the culture and the data layer's settings.
                    if (!int.TryParse(SettingManager.CurrencyDecimalDigits, out int dgt))
                        dgt = 0;
                    Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalDigits = dgt;
                    TelneVik.Data.Settings.CurrencyDecimalDigits = dgt;
                    if (LoginForm.ShowLoginForm(true) == DialogResult.OK)
                    {
                        if (SettingManager.CanUserEnterCashier)
                        {

                            // Lets pending window messages be handled before the main form's
                            // message loop starts.
                            Application.DoEvents();
                            
                            try
                            {
                                var checkConnection = new User().Version == "OK";

                                Application.Run(new CashierForm());

                            }
                            catch (Exception exc)
                            {
                                // An exception escaping the main form is shown as a message, after
                                // which Main returns and the finally block runs.
                                System.Windows.Forms.MessageBox.Show(exc.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            }
                        }
                        else
                            MessageBox.Show("У Вас нет прав!", "Доступ", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    }
                }
                finally
                {
                    // Only an instance that acquired the mutex through WaitOne releases it.
                    if (obtained)
                        mutex.ReleaseMutex();
                }
            }
        }

        internal static dboDataContext GetDboDataContext()
        {
            // The connection string is read at each call, so every context uses the settings
            // loaded during startup.
            return new dboDataContext(SettingManager.ConnectionString);
        }
    }

    public class AppVersion
    {
        public static string ProductVersion
        {
            get
            {
                // The version comes from the executing assembly file's version resource and is
                // read again on every access.
                return FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).ProductVersion;
            }
        }
    }
}
