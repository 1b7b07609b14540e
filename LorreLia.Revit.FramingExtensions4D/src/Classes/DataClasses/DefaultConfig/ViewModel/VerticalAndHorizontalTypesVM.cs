/*
 * Holds two separate TypeSettingsVM instances; neither is created here, so both stay null until
 * assigned.
 */
namespace LorreLia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    public class VerticalAndHorizontalTypesVM
    {
        public TypeSettingsVM VerticalElementsSettings { get; set; }
        public TypeSettingsVM HorizontalElementsSettings { get; set; }
    }
}
