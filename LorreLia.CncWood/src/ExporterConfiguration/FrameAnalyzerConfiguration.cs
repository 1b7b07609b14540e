namespace LorreLia.CncWood.ExporterConfiguration
{
    /// <summary>
    /// How a part of a frame is analysed for export.
    /// </summary>
    public class FrameAnalyzerConfiguration
    {
    }
}
