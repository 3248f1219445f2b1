using Autodesk.Revit.DB;

namespace BraneLia.Geometry.Extensions
{
    public static class LineExtensions
    {
        /// <summary>
        /// A new line of the same direction and length that starts at point.
        /// </summary>
        public static Line MoveTo(this Line line, XYZ point)
        {
            return (Line)line.CreateTransformed(Transform.CreateTranslation(point - line.GetEndPoint(0)));
        }
    }
}
