using Autodesk.Revit.DB;
using BraneLia.Revit.Extentions.Calculate.Heating;
using BraneLia.Revit.Extentions.Common.Controls;
using BraneLia.Revit.Extentions.Forms;
using Xunit;

namespace BraneLia.Tests;

public class RevitExtentionsTests
{
    [Fact]
    public void ListViewItemSorterForDefaultIndexes_SortsByDefaultIndex()
    {
        var rows = new List<ListViewFieldsOrderListClass>
        {
            new(null, 0, 2, true), new(null, 1, 0, false), new(null, 2, 1, true)
        };

        rows.Sort(new ListViewItemSorterForDefaultIndexes());

        Assert.Equal([0, 1, 2], rows.Select(r => r.defaultIndex));
    }

    [Fact]
    public void RadiatorSymbolInfo_ToString()
    {
        var symbol = new FamilySymbol(new Document());
        Assert.Equal($"symbolId={symbol.Id};Power=1500;Length=2", new RadiatorSymbolInfo(symbol, 1500, 2).ToString());
    }

    [Fact]
    public void CantReplaceWarningSwallower_RollsBackOnlyUnresolvableFailures()
    {
        var other = new FailureDefinitionId(Guid.NewGuid());
        FailureProcessingResult Run(FailureDefinitionId id, int attempts) => new CantReplaceWarningSwallower().PreprocessFailures(
            new FailuresAccessor([new FailureMessageAccessor(id, Enumerable.Repeat(FailureResolutionType.Default, attempts).ToList())]));

        var console = Console.Out;
        var output = new StringWriter();
        Console.SetOut(output);
        try
        {
            Assert.Equal(FailureProcessingResult.ProceedWithRollBack, Run(other, 3));
        }
        finally
        {
            Console.SetOut(console);
        }
        Assert.Contains("transaction will be rolled back", output.ToString());
        Assert.Equal(FailureProcessingResult.ProceedWithRollBack, Run(BuiltInFailures.FamilyFailures.CannotMakeTypeCB, 0));
        Assert.Equal(FailureProcessingResult.Continue, Run(other, 2));
    }
}
