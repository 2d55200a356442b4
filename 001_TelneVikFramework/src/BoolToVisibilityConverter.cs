using DevExpress.XtraBars;

namespace TelneVik.Framework
{
    public static class BoolToVisibilityConverter
    {
        /// <summary>
        /// true shows the bar item, false hides it.
        /// </summary>
        public static BarItemVisibility ToVisibility(this bool visible)
        {
            return visible ? BarItemVisibility.Always : BarItemVisibility.Never;
        }
    }
}
