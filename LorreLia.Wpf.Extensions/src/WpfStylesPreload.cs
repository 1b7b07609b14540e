namespace LorreLia.Wpf.Extensions
{
    /// <summary>
    /// Created by Preloader.Load so that this assembly, with its styles, is loaded before any view.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
