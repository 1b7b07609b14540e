namespace LorreLia.ProgressBar
{
    /// <summary>
    /// Settings of the tools' progress window.
    /// </summary>
    public static class Progress
    {
        public static bool CancelButtonVisible { get; private set; } = true;

        public static void HideCancelButton() => CancelButtonVisible = false;
    }
}
