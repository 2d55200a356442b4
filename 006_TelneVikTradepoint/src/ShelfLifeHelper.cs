using System;
using System.Drawing;
using DevExpress.Utils;

namespace TelneVik.Tradepoint
{
    /// <summary>
    /// Colours of goods by shelf life, as the back office shows them: expired (expiring today
    /// counts) red, expiring within a month deep pink. The stock list paints the row in BackColor
    /// with ForeColor text; the cheque writes the line's text in BackColor.
    /// </summary>
    public static class ShelfLifeHelper
    {
        /// <summary>
        /// Returns null for goods with more than a month of shelf life left, so they keep the
        /// row's colours.
        /// </summary>
        public static AppearanceObject GetAppearance(DateTime expireDate)
        {
            var today = DateTime.Today;
            if (expireDate.Date <= today)
                return new AppearanceObject { BackColor = Color.Red, ForeColor = Color.White };

            if (expireDate.Date <= today.AddMonths(1))
                return new AppearanceObject { BackColor = Color.DeepPink, ForeColor = Color.White };

            return null;
        }
    }
}
