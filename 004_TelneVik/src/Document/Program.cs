/*
 * Starts the back office. It shows a splash form, sets the Russian culture, and loads the
 * connection settings or asks for them. It then checks the database and applies the configured
 * currency symbol and decimal digits. Last it asks for a login and runs MainForm only for a user
 * with management rights. GetDboDataContext opens a data context on the configured connection
 * string, and the reports in this namespace use it.
 */
using DevExpress.UserSkins;
using TelneVik.Framework;
using TelneVik.Framework.Configuration;
using TelneVik.Framework.Controls;
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using TelneVik.Data;
using System.Diagnostics;

namespace TelneVik.Document
{
    /// <summary>
    /// The back office's start.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The same steps as the cashier's start, without its single-copy check and without the
        /// wizard's till page (the back office works with no till).
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(WaitForm1));
            BonusSkins.Register();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Both the formatting culture and the UI culture are set, so dates, numbers and
            // currency in every form follow ru-RU unless changed below.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("ru-Ru");
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("ru-Ru");

            // A configuration file that fails to load is accepted only if the connection form is
            // confirmed with OK; cancelling that form ends the program before any database work.
            if (!SettingManager.LoadConfigurationFile(Application.StartupPath, false)
                && new ConnectionStringConfigurationForm(false).ShowDialog() != DialogResult.OK)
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
                // An empty setting clears the culture's own currency symbol, so currency values
                // show without one.
                Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencySymbol = "";
            }
            else
            {
                // The leading space keeps the symbol apart from the amount in formatted values.
                Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencySymbol = " " + SettingManager.CurrencySymbol;
            }
            // A missing or non-numeric setting falls back to 0 digits, e.g. "2" gives 2 and "abc"
            // gives 0.
            if (!int.TryParse(SettingManager.CurrencyDecimalDigits, out int dgt))
                dgt = 0;
            Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencyDecimalDigits = dgt;
            // The same digit count is also stored in Data.Settings.
            TelneVik.Data.Settings.CurrencyDecimalDigits = dgt;

            if (LoginForm.ShowLoginForm(false) == DialogResult.OK)
            {
                // A successful login is not enough: without management rights the warning is shown
                // and Main returns without opening the main form.
                if (SettingManager.CanUserEnterManagement)
                {
                    Application.Run(new MainForm());
                }
                else
                    MessageBox.Show("У Вас нет прав!", "Доступ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Each call returns a new context, which the caller disposes, as the reports here do with
        /// using.
        /// </summary>
        internal static dboDataContext GetDboDataContext()
        {
            return new dboDataContext(SettingManager.ConnectionString);
        }
    }

    public class AppVersion
    {
        public static string ProductVersion
        {
            get
            {
                // The version is read from the file of the running assembly.
                return FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).ProductVersion;
            }
        }
    }
}
