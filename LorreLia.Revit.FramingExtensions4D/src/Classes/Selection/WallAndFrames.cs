namespace LorreLia.Revit.FramingExtensions4D.Classes.Selection
{
    /// <summary>
    /// A selected wall and its frames.
    /// </summary>
    public class WallAndFrames
    {
    }
}
