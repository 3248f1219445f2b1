using Autodesk.Revit.DB;
using BraneLia.Geometry;
using BraneLia.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using BraneLia.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using BraneLia.Revit.FramingDimensioning.BusinessLogic.Measure;
using BraneLia.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using Xunit;

namespace BraneLia.Tests;

public class GeometryTests
{
    private static Line L(double x0, double y0, double x1, double y1) => Line.CreateBound(new XYZ(x0, y0, 0), new XYZ(x1, y1, 0));

    [Fact]
    public void LineComparer_MatchesSameEndPointsInEitherOrder()
    {
        var comparer = new LineComparer();
        Assert.True(comparer.Equals(L(0, 0, 1, 2), L(0, 0, 1, 2)));
        Assert.True(comparer.Equals(L(0, 0, 1, 2), L(1, 2, 0, 0)));
        Assert.False(comparer.Equals(L(0, 0, 1, 2), L(0, 0, 1, 3)));
        Assert.Single(new[] { L(0, 0, 1, 2), L(1, 2, 0, 0) }.Distinct(comparer));
    }

    [Fact]
    public void ParallelLinesDirectionEqualityComparer_ComparesDirectionsOnly()
    {
        var comparer = new ParallelLinesDirectionEqualityComparer();
        Assert.True(comparer.Equals(L(0, 0, 1, 1), L(5, 0, 7, 2)));
        Assert.True(comparer.Equals(L(0, 0, 1, 1), L(3, 3, 0, 0)));
        Assert.False(comparer.Equals(L(0, 0, 1, 1), L(0, 0, 1, 0)));
        Assert.Equal(comparer.GetHashCode(L(0, 0, 1, 1)), comparer.GetHashCode(L(3, 3, 0, 0)));
    }

    [Fact]
    public void MeasurementBase_MovesLineAndTellsSloped()
    {
        var measurement = new MeasurementBase { MeasureLine = L(0, 0, 3, 4) };
        measurement.MoveTo(new XYZ(10, 10, 1));

        Assert.True(measurement.MeasureLine.GetEndPoint(0).IsAlmostEqualTo(new XYZ(10, 10, 1)));
        Assert.True(measurement.MeasureLine.Direction.IsAlmostEqualTo(new XYZ(0.6, 0.8, 0)));
        Assert.Equal(5, measurement.MeasureLine.Length, 9);
        Assert.False(measurement.IsSlopedStrFraming());
        measurement.MeasurementCategoryType = MeasurementCategory.Sloped;
        Assert.True(measurement.IsSlopedStrFraming());
    }

    [Fact]
    public void CutsPrecollectorEmpty_ReturnsItsOwnList()
    {
        var collector = new CutsPrecollectorEmpty();
        var first = collector.CollectPossibleCuts(null, null);
        Assert.Same(collector.Cuts, first);
        Assert.Same(first, collector.CollectPossibleCuts(null, []));
    }
}
