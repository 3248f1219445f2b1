using Autodesk.Revit.DB;

namespace BraneLia.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// True when both end points match, in either order.
        /// </summary>
        public static bool AreLinesEqual(Line line1, Line line2)
        {
            XYZ a0 = line1.GetEndPoint(0), a1 = line1.GetEndPoint(1);
            XYZ b0 = line2.GetEndPoint(0), b1 = line2.GetEndPoint(1);
            return (a0.IsAlmostEqualTo(b0) && a1.IsAlmostEqualTo(b1))
                || (a0.IsAlmostEqualTo(b1) && a1.IsAlmostEqualTo(b0));
        }
    }
}
