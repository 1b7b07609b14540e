/*
 * Collects shared names and settings: the rules configuration XML file names, parameter names for
 * rooms, element types and hanger connections, the smart placement switches, and the ordered list
 * of smart hanger rule names. Everything here is a compile-time constant except the three static
 * fields at the end, which any code in the assembly can read and reassign while it runs.
 */
namespace LorreLia.Revit.Extentions.VB
{
    public class GlobalConstantsIE
    {
        internal const string RulesConfigurationChangesVersion = "1.1"; //All cars from 1.1 is just a marker to know where we start checking the changes in Rules Configuration Changes
        //####################################################################################################
        internal const string RulesConfigurationFileName = "_RulesConfiguration.xml";
        internal const string RulesConfigurationChangesFileName = "_RulesConfigurationChanges.xml";
        internal const string ElementGroupingRoomNumber = "RoomNumber";
        //####################################################################################################
        //Power Wall
        internal const string RoomPowerParameterName = "Design Heating Load";
        internal const string ElementTypePowerParameterName = "Power";
        
        //####################################################################################################
        // Hanger API Without UI
        internal const string HostID = "HostID"; //Revit Official, Do not change
        internal const string BeamDetailType = "Beam Detail Type"; //Available in Database
        internal const string H3 = "H3";
        internal const string ColumnDetailType = "Column Detail Type";
		
        internal const string DistanceTo_ParameterName = "Distance To";
        internal const string ConnectionRotation_ParameterName = "Connection Rotation"; //Revit Official, Do not change
        
        /// <summary>
        /// Unlike the internal constants, this one is public, so other assemblies can use it, and
        /// C# copies a const's value into each assembly that compiles against it; after a change,
        /// those assemblies must be rebuilt to see the new text.
        /// </summary>
        public const string ConnectionType_RuleParameterName = "ConnectionType";
        internal const string ConnectionType_V_RuleParameterName = "V";
        internal const string ConnectionType_H_RuleParameterName = "H";
        internal const string ConnectionDirection_RuleParameterName = "ConnectionDirection";
        internal const string Connect2Category_RuleParameterName = "Connect2Category";
        internal const string IntersectionCategory_RuleParameterName = "IntersectionCategory";
        internal const string IntersectionFamilyType_RuleParameterName = "IntersectionFamilyType";
        internal const string IntersectionMaxDistance_RuleParameterName = "IntersectionMaxDistance";
        //####################################################################################################
        //Smart Placement
        internal const bool AllowVerticalElementsInHorizontalFaceInsert = true;
        internal const bool AllowVerticalElementsInSplit = true;
        //####################################################################################################
        internal const string Rule_FieldName = "Rule";
        //Functions
        internal static bool ShowAdditionalParameters = true;
        internal static bool IsSmartHangers = false;
        /// <summary>
        /// The list keeps these eleven names in insertion order. Several entries repeat the values
        /// of the rule parameter constants above as plain literals, so changing one of those
        /// constants does not change this list.
        /// </summary>
        internal static System.Collections.Generic.List<string> SmartHangersRulesOrder =
            new System.Collections.Generic.List<string>() {
        "LayoutRule",
        "LayoutRuleValue",
        "Justification",
        "SEExtension",
        "SEExtensionOption",
        "Offset",
        "ConnectionType",
        "ConnectionDirection",
        "Connect2Category",
        "IntersectionCategory",
        "IntersectionFamilyType"
    };



    }
}
