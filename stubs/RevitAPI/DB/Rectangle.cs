// Stand-in for the host CAD program's API: a screen rectangle.
namespace Autodesk.Revit.DB
{
    public class Rectangle(int left, int top, int right, int bottom)
    {
        public int Left { get; } = left;
        public int Top { get; } = top;
        public int Right { get; } = right;
        public int Bottom { get; } = bottom;
    }
}
