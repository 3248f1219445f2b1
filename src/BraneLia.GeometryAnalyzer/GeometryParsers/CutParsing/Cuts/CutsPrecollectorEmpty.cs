/*
 * Implements ICutsPrecollector without examining geometry: CollectPossibleCuts ignores both
 * arguments and returns whatever the Cuts property holds, an empty list unless assigned.
 */
using BraneLia.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using BraneLia.GeometryAnalyzer.Models;

namespace BraneLia.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;

public class CutsPrecollectorEmpty : ICutsPrecollector
{
    public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
    {
        // Returns the stored list itself, so a caller that modifies the result also changes Cuts.
        return Cuts;
    }

    public List<CutInfo> Cuts { get; set; } = [];
}
