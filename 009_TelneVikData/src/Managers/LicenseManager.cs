using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;

namespace TelneVik.Data.Managers
{
    /// <summary>
    /// The licence check. A licence names its owner, its support contact and its expiry date; no
    /// licence is installed on this machine, so the check finds none and the programs run as the
    /// trial version.
    /// </summary>
    public static class LicenseManager
    {
        public static bool IsLicensed
        {
            get { return false; }
        }

        public static string GetLicenseOwner()
        {
            return string.Empty;
        }

        public static DateTime? GetExpirationDate()
        {
            return null;
        }

        public static string GetSupportInfo()
        {
            return "Техническая поддержка: обратитесь к поставщику программы";
        }

        /// <summary>
        /// This machine as the sync server knows it: a hash of the machine name and its first
        /// network card's address, the same on every start.
        /// </summary>
        public static string SyncHardwareId
        {
            get
            {
                var address = NetworkInterface.GetAllNetworkInterfaces()
                    .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                    .Select(n => n.GetPhysicalAddress().ToString())
                    .FirstOrDefault(a => a.Length > 0);
                using (var sha = SHA1.Create())
                    return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName + address))).Replace("-", "").Substring(0, 20);
            }
        }
    }
}
