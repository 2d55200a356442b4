/*
 * Describes the indicator for batches expiring within a month: sort index 2, a Russian caption,
 * Red text, and SQL text from Resources.ExpiresWithinMonth. SetCount passes a row count on to
 * subscribers such as the ribbon button caption.
 */
using TelneVik.BackOffice.Properties;
using System.Drawing;

namespace TelneVik.BackOffice.Indicators.ExpiresWithinMonths
{
    public class ExpiresWithinMonthIndicator : IIndicator
    {
        public int SortIndex
        {
            get
            {
                return 2;
            }
        }

        public string Description
        {
            get
            {
                return "Срок истекает в течение месяца";
            }
        }

        public Color Color
        {
            get
            {
                return Color.Red;
            }
        }

        public string SqlQuery
        {
            get
            {
                return Resources.ExpiresWithinMonth;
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
