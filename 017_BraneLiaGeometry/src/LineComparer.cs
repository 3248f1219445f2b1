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
                // Hash joins the text of endpoint 0 then endpoint 1, so the same line with
                // reversed direction can hash differently.
                return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
            }
            catch
            {
            }
            // Reached only when reading an endpoint throws.
            return obj.GetHashCode();
        }
    }
}
