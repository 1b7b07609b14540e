namespace LorreLia.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// The advanced CNC export settings that a CNC tab shows.
    /// </summary>
    public class AdvancedConfigVM
    {
    }
}
