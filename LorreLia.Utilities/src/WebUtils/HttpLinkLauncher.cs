namespace LorreLia.Utilities.WebUtils
{
    public static class HttpLinkLauncher
    {
        /// <summary>
        /// Opens the link with the system's default program.
        /// </summary>
        public static void OpenLink(string link) => System.Diagnostics.Process.Start(link);
    }
}
