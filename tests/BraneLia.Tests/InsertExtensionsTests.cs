using Autodesk.Revit.DB;
using BraneLia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using BraneLia.Revit.InsertExtensions.Model;
using BraneLia.Revit.InsertExtensions.Model.Base;
using BraneLia.Revit.InsertExtensions.Searching.ElementSearchers;
using Xunit;

namespace BraneLia.Tests;

public class InsertExtensionsTests
{
    private static Element Beam(Document doc, double x0, double y0, double x1, double y1) =>
        new Element(doc) { Location = new LocationCurve(Line.CreateBound(new XYZ(x0, y0, 0), new XYZ(x1, y1, 0))) };

    [Fact]
    public void CachedIntersectionFinder_FindsCrossingElementsOnce()
    {
        var doc = new Document();
        var host = Beam(doc, 0, -1, 0, 1);
        var crossing = Beam(doc, 5, -1, 5, 1);
        var short_ = Beam(doc, 3, 1, 3, 2);
        var behind = Beam(doc, -4, -1, -4, 1);
        var offPlane = Beam(doc, 7, -1, 7, 1);
        new Element(doc);
        var finder = new CachedIntersectionFinder(new ElementHost(host), new SDRule(), new LineElementSearcher());
        var line = Line.CreateBound(XYZ.Zero, new XYZ(1, 0, 0));
        var planes = new List<Plane> { Plane.CreateByNormalAndOrigin(new XYZ(1, 0, 0), new XYZ(5, 0, 0)), Plane.CreateByNormalAndOrigin(new XYZ(1, 0, 0), new XYZ(-4, 0, 0)) };

        var around = finder.FindElementsAround();
        var found = Assert.Single(finder.FindIntersections(line, planes, [new XYZ(1, 0, 0)]));

        Assert.Equal([crossing, short_, behind, offPlane], around.Select(t => t.Item1));
        Assert.Same(crossing, found.Item1);
        Assert.True(found.Item4.IsAlmostEqualTo(new XYZ(5, 0, 0)));
        Assert.Same(line, found.Item5);
        Beam(doc, 6, -1, 6, 1);
        Assert.Same(crossing, Assert.Single(finder.FindIntersections(line, planes, [new XYZ(-1, 0, 0)])).Item1);
        Assert.Equal(4, finder.FindElementsAround().Count);
        Assert.Equal([crossing, behind], new IntersectionsFinder(new ElementHost(host), new SDRule(), new LineElementSearcher())
            .FindIntersections(line, planes, []).Select(t => t.Item1));
    }
}
