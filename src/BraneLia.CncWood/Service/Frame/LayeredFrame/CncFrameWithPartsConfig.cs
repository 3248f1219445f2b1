/*
 * Groups one CNC frame with its parts: configured parts keyed by string, and Revit elements that
 * have no configuration.
 */
using System.Collections.Generic;
using BraneLia.CncWood.ExporterConfiguration;
namespace BraneLia.CncWood.Service.Frame.LayeredFrame;

public class CncFrameWithPartsConfig
{
    public ICncFrame Frame { get; private set; }
    public Dictionary<string,FrameAnalyzerConfiguration> PartsWithConfigs { get; set; } = [];
    public List<Autodesk.Revit.DB.Element> PartsWithoutConfig = [];

    /// <summary>
    /// Only Frame is set here; both part collections start empty for callers to fill.
    /// </summary>
    public CncFrameWithPartsConfig(ICncFrame frame)
    {
        Frame = frame;
    }
}
