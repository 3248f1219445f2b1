using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using BraneLia.BimCore.Services.ElementProviders;
using BraneLia.ElementExtentions.StorageClasses.CNC;
using BraneLia.ElementExtentions.StorageClasses.CNC.DataClasses;
using BraneLia.ElementUtils.StorageClasses;
using Xunit;

namespace BraneLia.Tests;

public class BraneLiaTests
{
    [Fact]
    public void TrussMember_ReadsAndSetsItsTrussParent()
    {
        var doc = new Document();
        var truss = new Truss(doc);

        Assert.Same(truss, new TrussMember { ParentElement = truss }.Parent);
        Assert.Null(new TrussMember { ParentElement = new Element(doc) }.Parent);
        var member = new TrussMember { Parent = truss };
        Assert.Same(truss, member.ParentElement);
    }

    [Fact]
    public void TrussMember_CopiesEveryFieldOfAnother()
    {
        var doc = new Document();
        var source = new TrussMember(new Truss(doc), new FamilyInstance(doc), (CNCElementType)2,
            Line.CreateBound(XYZ.Zero, new XYZ(1, 0, 0)), new XYZ(1, 2, 3), new CncCommand());
        _ = source.Parent;

        var copy = new TrussMember(source);

        foreach (var field in typeof(TrussMember).GetFields())
        {
            Assert.NotNull(field.GetValue(copy));
            Assert.Equal(field.GetValue(source), field.GetValue(copy));
        }
    }

    [Fact]
    public void ElementsProviderOfType_ProvidesTheDocumentsElementsOfItsClass()
    {
        var doc = new Document();
        var first = new FamilyInstance(doc);
        new FamilySymbol(doc);
        new Element(doc);
        var second = new FamilyInstance(doc);

        Assert.Equal([first, second], new ElementsProviderOfType(typeof(FamilyInstance)).Provide(doc));
        Assert.Empty(new ElementsProviderOfType(typeof(FamilyInstance)).Provide(new Document()));
    }
}
