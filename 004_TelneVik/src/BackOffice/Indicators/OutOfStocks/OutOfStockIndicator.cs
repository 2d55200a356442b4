/*
 * Describes the indicator for products not on sale: sort index 0, a Russian caption, IndianRed
 * text, and SQL text from Resources.OutOfStock. SetCount forwards a row count to subscribers such
 * as the ribbon button caption.
 */
using TelneVik.BackOffice.Properties;
using System.Drawing;

namespace TelneVik.BackOffice.Indicators.OutOfStocks
{
    public class OutOfStockIndicator : IIndicator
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
                return "Нет в продаже";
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
                return Resources.OutOfStock;
            }
        }

        public event IndicatorCountChangedEventHandler IndicatorCountChanged;

        /// <summary>
        /// Raises IndicatorCountChanged only when a handler is attached. With no subscriber the
        /// count is dropped.
        /// </summary>
        public void SetCount(int rowCount)
        {
            if(IndicatorCountChanged != null)
                IndicatorCountChanged.Invoke(rowCount);
        }
    }
}
