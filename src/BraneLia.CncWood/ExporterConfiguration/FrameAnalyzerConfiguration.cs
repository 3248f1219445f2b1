namespace BraneLia.CncWood.ExporterConfiguration
{
    public class FrameAnalyzerConfiguration
    {
    }
}
