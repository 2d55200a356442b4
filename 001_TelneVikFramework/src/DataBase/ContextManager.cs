using TelneVik.Data;
using TelneVik.Framework.Configuration;

namespace TelneVik.Framework.DataBase
{
    public static class ContextManager
    {
        /// <summary>
        /// Each call returns a new context on the configured database that the caller owns and
        /// must dispose.
        /// </summary>
        public static dboDataContext GetDboDataContext()
        {
            return new dboDataContext(SettingManager.ConnectionString);
        }
    }
}
