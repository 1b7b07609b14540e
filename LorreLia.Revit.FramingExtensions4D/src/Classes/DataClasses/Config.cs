using System.Text.RegularExpressions;
using Autodesk.Revit.DB.Structure;
using LorreLia.Revit.FramingExtensions4D.Classes.Utils;

namespace LorreLia.Revit.FramingExtensions4D.Classes.DataClasses
{
    public class Config
    {
        /// <summary>
        /// The build-up that a frame's settings are for.
        /// </summary>
        public enum ConfigurationType
        {
            Wood,
            WoodLog,
            HorizontalNailer,
            Siding,
            Batting,
            HorizontalPlankAndBeam,
            VerticalSiding,
            Anchorage,
            Framing,
        }
    }

    /// <summary>
    /// The role of a member in a frame.
    /// </summary>
    public enum StudType
    {
        INVALID,
        KingStud,
        SillStud,
        TrimmerStud,
        TopTrimmerStud,
        BottomCripleStud,
        TopCrippleStud,
        BottomTrimmerStud,
        HeaderStud,
        TopSupportHeaderStud,
        TopStud,
        BottomStud,
        NoggingStud,
        VerticalStud,
        WallEndFEnd,
    }

    public static class StudTypeUtilities
    {
        /// <summary>
        /// The stud type's name: the text kept for it on this tab, configuration or material
        /// ("enumStudType{type}_{tab, configuration or material}"), else its general text, else its
        /// words ("KingStud" gives "King Stud").
        /// </summary>
        public static string GetEnumName(StudType studType, Config.ConfigurationType configurationType, StructuralMaterialType materialType, string tabTag)
        {
            var key = "enumStudType" + studType;
            foreach (var specific in new[] { tabTag, configurationType.ToString(), materialType.ToString() })
            {
                var text = FramingLocalizationUtils.GetString(key + "_" + specific, null);
                if (text != null)
                    return text;
            }
            return FramingLocalizationUtils.GetString(key, Regex.Replace(studType.ToString(), "(?<=[a-z])(?=[A-Z])", " "));
        }
    }
}
