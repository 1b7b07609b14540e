namespace LorreLia.Revit.FramingExtensions4D.Classes.Sheathing.Settings
{
    /// <summary>
    /// The sheathing settings that a part configuration tab shows.
    /// </summary>
    public class SheathingConfigurationVM
    {
    }
}
