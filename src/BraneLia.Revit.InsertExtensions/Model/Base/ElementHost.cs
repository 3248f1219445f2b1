using Autodesk.Revit.DB;

namespace BraneLia.Revit.InsertExtensions.Model.Base;

/// <summary>
/// The element that others are inserted into.
/// </summary>
public class ElementHost(Element element)
{
    public Element Element { get; } = element;
}
