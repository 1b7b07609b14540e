namespace HelpWindow.ToolTipModlessWindow
{
    /// <summary> One entry of the help window: its title and text. </summary>
    public class HelpItem
    {
        public string Title { get; set; }
        public string Text { get; set; }
    }
}
