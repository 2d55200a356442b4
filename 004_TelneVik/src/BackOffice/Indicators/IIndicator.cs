/*
 * Describes an indicator by sort position, description, colour and SQL query text, and lets
 * callers set its count and subscribe to count changes.
 */
using System.Drawing;

namespace TelneVik.BackOffice.Indicators
{
    public delegate void IndicatorCountChangedEventHandler(int count);

    public interface IIndicator
    {
        event IndicatorCountChangedEventHandler IndicatorCountChanged;

        int SortIndex { get; }
        string Description { get; }
        Color Color { get; }
        string SqlQuery { get; }

        void SetCount(int rowCount);
    }
}
