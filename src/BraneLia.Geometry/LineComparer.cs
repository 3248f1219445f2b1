using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace BraneLia.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y) => LineUtils.AreLinesEqual(x, y);

        public int GetHashCode(Line obj)
        {
            try
            {
                // Hash combines the texts of both endpoints in either order, so the same line with
                // reversed direction hashes the same, as Equals calls them equal.
                return CurveUtils.GetEndPoint(obj, 0).ToString().GetHashCode() ^ CurveUtils.GetEndPoint(obj, 1).ToString().GetHashCode();
            }
            catch
            {
            }
            // Reached only when reading an endpoint throws.
            return obj.GetHashCode();
        }
    }
}
