using Autodesk.Revit.DB;
using BraneLia.ElementExtentions.StorageClasses;
using Xunit;

namespace BraneLia.Tests;

public class StorageTests
{
    [Fact]
    public void InsertedElementData_DeletesFirstPairOfTheInsertedElementOnly()
    {
        var doc = new Document();
        Element host = new Element(doc), inserted = new Element(doc), other = new Element(doc);
        var data = new InsertedElementData();
        var first = data.AddItem(host, inserted);
        var second = data.AddItem(other, inserted);
        var third = data.AddItem(host, other);

        Assert.Same(host, first.RelatedElement);
        Assert.Same(inserted, first.InsertedElement);
        data.Delete(inserted);

        Assert.Equal([second, third], data.Items);
    }
}
