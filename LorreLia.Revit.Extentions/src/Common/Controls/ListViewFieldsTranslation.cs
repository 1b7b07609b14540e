/*
 * Turns a group field name into display text. When Localization.Language is "en", the value comes
 * back unchanged. Otherwise, three known group names are looked up by key and default text, and
 * any other value passes through as is.
 */
using System.Windows.Forms;

namespace LorreLia.Revit.Extentions.Common.Controls
{
    public class ListViewFieldsTranslation
    {
        public static string TranslateGroupField(string value)
        {
            if (Ac.Mui.Localization.Language == "en")
            {
                return value;
            }
            else
            {
                // Matching is exact and case-sensitive, so "identity data" reaches the final else
                // and is returned untranslated.
                if (value == "Identity Data")
                {
                    return Ac.Mui.Localization.GetString("labelIdentityData", "Identity Data.");
                }
                else if (value == "Other")
                {
                    return Ac.Mui.Localization.GetString("labelOther", "Other.");
                }
                else if (value == "Graphics")
                {
                    return Ac.Mui.Localization.GetString("labelGraphics", "Graphics.");
                }
                else
                {
                    return value;
                }
            }
        }
    }


}
