/*
 * Posts a check request to a fixed subscription endpoint and returns the parsed CheckResult. The
 * request carries the app name, the caller's user name, hid and provider, an optional query and
 * this assembly's product version.
 */
using System;

namespace TelneVik.Notify.Services
{
    internal class SubClient
    {
        readonly ApiClient client;
        readonly string apiUrl = "https://subscription.example";
        readonly string appVersion = "";

        public SubClient()
        {
            this.client = new ApiClient(apiUrl);
            this.appVersion = ProductVersion;
        }

        public CheckResult Post(string userName, string hid, string provider, string query = "")
        {
            try
            {
                var model = new { app = "JetNotify", userName = userName, hid = hid, providerName = provider, query = query, appVersion = this.appVersion };

                var result = client.PostWithReturn<CheckResult>(model, "api/check");
                return result;
            }
            catch (Exception)
            {
                throw;
            }
        }
        public static string ProductVersion
        {
            // Reads ProductVersion from the file version info of the executing assembly's file on
            // disk.
            get { return System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).ProductVersion; }
        }
    }

    public class CheckResult
    {
        public bool IsValid { get; set; }
        public string Promo { get; set; }

        /// <summary>
        /// Formats as, for example, "IsValid:True, Promo:" when Promo is null.
        /// </summary>
        public override string ToString()
        {
            return $"IsValid:{IsValid}, Promo:{Promo}";
        }
    }
}
