using System;
using System.ComponentModel;
using Ac.Mui;

namespace LorreLia.Revit.FramingExtensions4D.Classes.Utils
{
    /// <summary>
    /// Texts of this assembly's strings; a key without a text gives its default, or the key itself.
    /// </summary>
    public static class FramingLocalizationUtils
    {
        public static string GetString(this string key, string defaultValue) => Localization.GetString(typeof(FramingLocalizationUtils).Assembly, key, defaultValue);

        public static string GetString(this string key) => GetString(key, key);
    }

    public static class LocalizedFileNameProvider
    {
        /// <summary>
        /// The picture's file name for the current language: its text under the file name as key,
        /// else the name itself.
        /// </summary>
        public static string GetLocalizedFileName(string fileName) => FramingLocalizationUtils.GetString(fileName, fileName);
    }

    public static class EnumHellper
    {
        /// <summary>
        /// The description attribute's text of the value, else its name.
        /// </summary>
        public static string GetDescription(Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            var attribute = field == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
            return attribute?.Description ?? value.ToString();
        }
    }
}
