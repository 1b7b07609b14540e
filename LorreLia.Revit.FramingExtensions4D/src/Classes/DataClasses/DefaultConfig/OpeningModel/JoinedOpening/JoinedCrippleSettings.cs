/*
 * Extends top cripple settings with a start offset and a flag for placing top cripples by a
 * virtual header, and can be built from an existing top cripple settings object.
 */
using LorreLia.Revit.FramingExtensions4D.Classes.DataClasses.Opening.OpeningModel.Configurations;
using LorreLia.Utilities;

namespace LorreLia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.JoinedOpening
{
    public class JoinedCrippleSettings : TopCrippleSettings
    {
        public double StartOffset
        {
            get;
            set;
        }

        public bool TopCripplesPlacingByVirtualHeader
        {
            get; set;
        }

        public JoinedCrippleSettings()
        {
        }

        public JoinedCrippleSettings(TopCrippleSettings settings)
        {
            // Fills the inherited settings from the given object; neither added property is
            // assigned here.
            ReflectionUtils.CopyBaseClassValuesToDerivedClass<TopCrippleSettings, JoinedCrippleSettings>(settings, this);
        }
    }
}
