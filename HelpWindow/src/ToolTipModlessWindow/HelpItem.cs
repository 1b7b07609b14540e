namespace HelpWindow.ToolTipModlessWindow
{
    /// <summary>
    /// One entry of the help window.
    /// </summary>
    public class HelpItem
    {
    }
}
