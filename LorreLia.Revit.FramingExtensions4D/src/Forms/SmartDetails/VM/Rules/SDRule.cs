namespace LorreLia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules
{
    /// <summary>
    /// A smart detail rule: what is inserted where the host meets other elements.
    /// </summary>
    public class SDRule
    {
    }
}
