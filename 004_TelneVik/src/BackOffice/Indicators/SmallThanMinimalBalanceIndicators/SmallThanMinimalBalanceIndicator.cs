/*
 * Describes the below-minimum-balance indicator: sort index 0 and IndianRed, the same values as
 * the out-of-stock indicator, plus a Russian caption and SQL text from
 * Resources.SmallThanMinimalBalance. SetCount forwards a row count to subscribers such as the
 * ribbon button caption.
 */
using TelneVik.BackOffice.Properties;
using System.Drawing;

namespace TelneVik.BackOffice.Indicators.SmallThanMinimalBalanceIndicators
{
    public class SmallThanMinimalBalanceIndicator : IIndicator
    {
        public int SortIndex
        {
            get
            {
                return 0;
            }
        }

        public string Description
        {
            get
            {
                return "Остаток меньше минимального";
            }
        }

        public Color Color
        {
            get
            {
                return Color.IndianRed;
            }
        }

        public string SqlQuery
        {
            get
            {
                return Resources.SmallThanMinimalBalance;
            }
        }

        public event IndicatorCountChangedEventHandler IndicatorCountChanged;

        /// <summary>
        /// Raises IndicatorCountChanged only when a handler is attached. With no subscriber the
        /// count is dropped.
        /// </summary>
        public void SetCount(int rowCount)
        {
            if (IndicatorCountChanged != null)
                IndicatorCountChanged.Invoke(rowCount);
        }
    }
}
