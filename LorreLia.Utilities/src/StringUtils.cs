namespace LorreLia.Utilities
{
    public static class StringUtils
    {
        /// <summary>
        /// Replaces the characters that Windows forbids in a file name by '_'; folder separators
        /// stay.
        /// </summary>
        public static string PrepareFileName(string fileName)
        {
            foreach (var c in "<>:\"|?*")
                fileName = fileName.Replace(c, '_');
            return fileName.Trim();
        }
    }
}
