namespace LorreLia.Revit.Extentions.Utilities
{
    public static class TranslationUtilities
    {
        /// <summary>
        /// The text for the key from this assembly's strings, else the default.
        /// </summary>
        public static string GetText(string key, string defaultValue)
        {
            return Ac.Mui.Localization.GetString(typeof(TranslationUtilities).Assembly, key, defaultValue);
        }
    }
}
