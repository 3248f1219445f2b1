using System.Xml.Serialization;
using Autodesk.Revit.DB;
using BraneLia.CncUtils.Model.FileNamimg.Providers;
using BraneLia.CncWood.BuisnessLogic.CncDataFormat.Implementations.Btl;
using BraneLia.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrame;
using BraneLia.CncWood.Service.CncDataFormat;
using BraneLia.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig;
using BraneLia.Utilities.Myio.BtlHsmMos;
using Xunit;
using Ezf = EasyFrameEzf.EasyFrameEzf;
using Ezx = BraneLia.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrameEzx.EasyFrameEzx;

namespace BraneLia.Tests;

public class CncWoodTests
{
    private class IdNameProvider : INameProvider<Element>
    {
        public string GetName(Element item) => "Frame" + item.Id;
    }

    [Fact]
    public void MarkingTextPosition_MapsFlagAndPositionsToBits()
    {
        var provider = new MarkingTextPositionAndAlignmentProvider();
        var text = new BTLxXml.TextType
        {
            TextYesNo = BtlMarkingTextYesNo.No,
            VerticalPosition = BtlMarkingVerticalPosition.BelowTheLine,
            HorizontalPosition = BtlMarkingHorizontalPosition.Center
        };
        Assert.Equal(0b010101000, provider.CalculateNumber(text));
        text.TextYesNo = BtlMarkingTextYesNo.Yes;
        text.VerticalPosition = BtlMarkingVerticalPosition.Above;
        text.HorizontalPosition = BtlMarkingHorizontalPosition.Left;
        Assert.Equal(0b010010011, provider.CalculateNumber(text));

        text.RotatedAsOverllaping = true;
        Assert.Equal(0b10001000101, provider.CalculateNumber(text));
    }

    [Fact]
    public void CreateEzxFromEzfBatch_FlattensEveryPart()
    {
        var doc = new Document();
        var holeType = new FamilySymbol(doc);
        holeType.Parameters.Add(new Parameter("Hole Radius", 0.125 / 24));
        var drilled = new FamilyInstance(doc);
        drilled.ChangeTypeId(holeType.Id);
        var plain = new FamilyInstance(doc);
        plain.ChangeTypeId(new FamilySymbol(doc).Id);

        Ezf.Part Part(string id, bool cutMe) => new()
        {
            PartId = id, PartUniqueId = "u" + id, Material = "SPF", PartTypeName = "Stud", FamilyTypeId = 7, BundleLayer = 2, CutMe = cutMe,
            ElevationPoints = [new() { X = 1, Y = 2 }], PlanviewPoints = [new() { X = 3, Y = 4 }]
        };
        Ezf.Job Job(string name, params Ezf.Part[] parts) => new()
        {
            JobName = name,
            Bundles = [new() { BundleName = name + "B", BuildingComponents = [new() { ComponentName = name + "C", Parts = parts.ToList() }] }]
        };
        var p1 = Part("1", true);
        var p2 = Part("2", false);
        var batch = new Ezf.Batch { Jobs = [Job("J1", p1, p2), Job("J2", Part("3", true))] };
        var wrappers = new List<EasyFramePartElementWrapper> { new() { P = p1, E = drilled }, new() { P = p2, E = plain } };

        var ezx = Ezx.CreateEzxFromEzfBatch(batch, wrappers);

        Assert.Equal(["J1/J1B/J1C/1", "J1/J1B/J1C/2", "J2/J2B/J2C/3"],
            ezx.ArrayOfEzxPart.Select(p => $"{p.JobName}/{p.PackageName}/{p.StructureName}/{p.Optionals.PartId}"));
        var first = ezx.ArrayOfEzxPart[0];
        Assert.Equal(("SPF", "Stud", 7, 2, false), (first.MaterialName, first.PartTypeName, first.Optionals.FamilyTypeId, first.Optionals.PackageLayer, first.Optionals.DoNotCut));
        Assert.Equal((1, 2, 3, 4), (first.ElevationPoints[0].X, first.ElevationPoints[0].Y, first.PlanviewPoints[0].X, first.PlanviewPoints[0].Y));
        Assert.True(ezx.ArrayOfEzxPart[1].Optionals.DoNotCut);
        Assert.Equal(0.12, first.Optionals.Diameter);
        Assert.Equal("BraneLia 1.0.0", ezx.EzxParameters.SourceApplication);

        var xml = new StringWriter();
        new XmlSerializer(typeof(Ezx.EasyFrameData)).Serialize(xml, ezx);
        Assert.Single(System.Text.RegularExpressions.Regex.Matches(xml.ToString(), "<Diameter>0.12</Diameter>"));
        Assert.DoesNotContain("SerializeDiameter", xml.ToString());
    }

    [Fact]
    public void FileNameProviders_AppendTheirExtension()
    {
        var element = new Element(new Document());
        Assert.Equal("Frame1.btl", FileNameProviderBtl.Create(new IdNameProvider()).GetFileName(element));
        Assert.Equal("Frame1.CDT", FileNameProviderCdt4.Create(new IdNameProvider()).GetFileName(element));
    }
}
