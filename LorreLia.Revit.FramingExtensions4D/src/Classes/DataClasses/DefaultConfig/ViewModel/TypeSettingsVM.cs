/*
 * Holds five settable RuleParameterExtended values for one type's settings; none is created here,
 * so each stays null until a caller assigns it, and nothing links or checks them.
 */
using LorreLia.Revit.FramingExtensions4D.Forms.RP;

namespace LorreLia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    public class TypeSettingsVM
    {
        public RuleParameterExtended SelectedType { get; set; }
        public RuleParameterExtended Width { get; set; }
        public RuleParameterExtended Depth { get; set; }
        public RuleParameterExtended DepthByLayer { get; set; }
        public RuleParameterExtended UseForAll { get; set; }
    }
}
