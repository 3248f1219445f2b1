/*
 * Holds a Revit dimension together with its bound independent tag; either may be null, and both
 * stay reassignable after construction.
 */
using Autodesk.Revit.DB;

namespace BraneLia.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;

/// <summary>
/// 记录一个尺寸线以及它绑定的标签，便于把“尺寸-标签映射”集中收口到同一对象里。
/// </summary>
public class DimensionAndTag
{
    public Dimension? Dimension { get; set; }
    public IndependentTag? Tag { get; set; }

    /// <summary>
    /// Stores both arguments unchanged, with no null checks.
    /// </summary>
    public DimensionAndTag(Dimension? dimension, IndependentTag? tag)
    {
        Dimension = dimension;
        Tag = tag;
    }
}
