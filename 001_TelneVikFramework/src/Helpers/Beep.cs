using System;

namespace TelneVik.Framework.Helpers
{
    /// <summary>
    /// Sounds of the cashier's work place.
    /// </summary>
    public static class Beep
    {
        /// <summary>
        /// A short high tone when goods go into the cheque, so the cashier hears that a scan was
        /// taken; a host without a speaker stays silent.
        /// </summary>
        public static void OnProductInsert()
        {
            try
            {
                Console.Beep(2000, 100);
            }
            catch
            {
            }
        }
    }
}
