using System.Drawing;

namespace TelneVik.Framework
{
    /// <summary>
    /// State of the running program: its name and icons, the signed-in user and the cashier's
    /// till and shift.
    /// </summary>
    public static class Session
    {
        public static string GetProgramDisplayName
        {
            get { return "TelneVik"; }
        }

        public static Icon GetAppIcon
        {
            get { return Properties.Resources.TelneVik_icon; }
        }

        public static Image GetAppIconAsPNG
        {
            get { return Properties.Resources.TelneVik_logo; }
        }

        /// <summary>
        /// The signed-in user; LoginForm sets it.
        /// </summary>
        public static int UserID { get; set; }

        public static string UserName { get; set; }

        /// <summary>
        /// User 1 is the administrator the connection wizard creates; SettingManager grants it
        /// every permission for the same reason.
        /// </summary>
        public static bool IsAdmin
        {
            get { return UserID == 1; }
        }

        /// <summary>
        /// The till this cashier program works at.
        /// </summary>
        public static int CashierID { get; set; }

        /// <summary>
        /// The open shift of the till; -1 while no shift is open.
        /// </summary>
        public static int SessionID { get; set; } = -1;
    }
}
