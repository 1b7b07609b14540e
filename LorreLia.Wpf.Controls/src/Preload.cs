namespace LorreLia.Wpf.Controls
{
    /// <summary>
    /// Created by Preloader.Load so that the WPF controls assembly is loaded before any view.
    /// </summary>
    public class Preload
    {
    }
}
