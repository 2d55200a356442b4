/*
 * Describes the indicator for batches expiring within three months: sort index 3, a Russian
 * caption, LightCoral text, and SQL text from Resources.ExpiresWithin3Month. SetCount passes a row
 * count on to subscribers such as the ribbon button caption.
 */
using TelneVik.BackOffice.Properties;
using System.Drawing;

namespace TelneVik.BackOffice.Indicators.ExpiresWithin3Months
{
    public class ExpiresWithin3MonthIndicator : IIndicator
    {
        public int SortIndex
        {
            get
            {
                return 3;
            }
        }

        public string Description
        {
            get
            {
                return "Срок истекает в течение 3x месяцев";
            }
        }

        public Color Color
        {
            get
            {
                return Color.LightCoral;
            }
        }

        public string SqlQuery
        {
            get
            {
                return Resources.ExpiresWithin3Month;
            }
        }

        public event IndicatorCountChangedEventHandler IndicatorCountChanged;

        /// <summary>
        /// Raises IndicatorCountChanged only when a handler is attached. With no subscriber the
        /// count is simply discarded.
        /// </summary>
        public void SetCount(int rowCount)
        {
            if (IndicatorCountChanged != null)
                IndicatorCountChanged.Invoke(rowCount);
        }
    }
}
