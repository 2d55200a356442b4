using TelneVik.Data;
using TelneVik.Framework.Configuration;
using System.Diagnostics;

namespace TelneVik.Document
{
    /// <summary>
    /// The back office's start: Main is in Program.2.cs.
    /// </summary>
    static partial class Program
    {
        /// <summary>
        /// Each call returns a new context that the caller owns and must dispose.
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
                return FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).ProductVersion;
            }
        }
    }
}
