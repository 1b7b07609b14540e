namespace LorreLia.ElementExtentions.StorageClasses.CNC.DataClasses
{
    /// <summary>
    /// A whole frame as stored for its CNC export.
    /// </summary>
    public class TotalFrame
    {
    }
}
