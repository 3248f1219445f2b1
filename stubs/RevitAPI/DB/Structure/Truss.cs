// Stand-in for the host CAD program's API: a truss element.
namespace Autodesk.Revit.DB.Structure
{
    public class Truss(Document document) : Element(document);
}
