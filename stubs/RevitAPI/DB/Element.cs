// Stand-in for the host CAD program's API: documents, elements, parameters and locations.
namespace Autodesk.Revit.DB
{
    public class ElementId
    {
        public ElementId(long value)
        {
            Value = value;
        }

        public long Value { get; }
        public override bool Equals(object obj) => obj is ElementId other && other.Value == Value;
        public override int GetHashCode() => Value.GetHashCode();
        public override string ToString() => Value.ToString();
        public static bool operator ==(ElementId a, ElementId b) => Equals(a, b);
        public static bool operator !=(ElementId a, ElementId b) => !Equals(a, b);
    }

    public class Document
    {
        internal readonly List<Element> Elements = new List<Element>();

        public Element GetElement(ElementId id) => Elements.FirstOrDefault(e => e.Id == id);
    }

    public class Element
    {
        private ElementId _typeId = new ElementId(-1);

        /// <summary>The stand-in's way to make an element: it joins the document with the next id.</summary>
        public Element(Document document)
        {
            Document = document;
            Id = new ElementId(document.Elements.Count + 1);
            UniqueId = Guid.NewGuid().ToString();
            document.Elements.Add(this);
        }

        public ElementId Id { get; }
        public string UniqueId { get; }
        public Document Document { get; }
        public List<Parameter> Parameters { get; } = new List<Parameter>();
        public Location Location { get; set; }

        public ElementId GetTypeId() => _typeId;
        public void ChangeTypeId(ElementId typeId) => _typeId = typeId;
        public Parameter LookupParameter(string name) => Parameters.FirstOrDefault(p => p.Name == name);
    }

    public class FamilySymbol(Document document) : Element(document);
    public class FamilyInstance(Document document) : Element(document);
    public class View(Document document) : Element(document);
    public class Dimension(Document document) : Element(document);
    public class IndependentTag(Document document) : Element(document);

    public class Parameter(string name, double value)
    {
        internal string Name { get; } = name;
        public double AsDouble() => value;
    }

    public class Location;

    public class LocationCurve(Curve curve) : Location
    {
        public Curve Curve { get; } = curve;
    }

    public class Reference;

    public class ReferenceArray;

    public class FilteredElementCollector(Document document)
    {
        private Type _type = typeof(Element);

        public FilteredElementCollector OfClass(Type type)
        {
            _type = type;
            return this;
        }

        public IList<Element> ToElements() => document.Elements.Where(_type.IsInstanceOfType).ToList();
    }
}
