/*
 * Describes the expired-shelf-life indicator: sort index 1, a Russian caption, DarkRed text, and
 * SQL text read from Resources.Expired. SetCount passes a computed row count to whoever
 * subscribed, such as the ribbon button that RibbonIndicatorGenerator creates.
 */
using TelneVik.BackOffice.Properties;
using System.Drawing;

namespace TelneVik.BackOffice.Indicators.Expireds
{
    public class ExpiredIndicator : IIndicator
    {
        public int SortIndex
        {
            get
            {
                return 1;
            }
        }

        public string Description
        {
            get
            {
                return "Срок истек";
            }
        }

        public Color Color
        {
            get
            {
                return Color.DarkRed;
            }
        }

        public string SqlQuery
        {
            get
            {
                return Resources.Expired;
            }
        }

        public event IndicatorCountChangedEventHandler IndicatorCountChanged;

        /// <summary>
        /// Raises IndicatorCountChanged only when at least one handler is attached. With no
        /// subscriber the count is dropped.
        /// </summary>
        public void SetCount(int rowCount)
        {
            if (IndicatorCountChanged != null)
                IndicatorCountChanged.Invoke(rowCount);
        }
    }
}
