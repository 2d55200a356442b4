// Stand-in for DevExpress (not the real library): minimal copies of core types owned by the editors part,
// kept here only until that part lands; every type main has is removed from this file.
using System.Drawing;

namespace DevExpress.Utils
{
    /// <summary>A float point (report control locations).</summary>
    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
        public PointF ToPointF() => new PointF(X, Y);
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public UserLookAndFeel(object owner) { }
    }
}
