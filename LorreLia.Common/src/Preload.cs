namespace LorreLia.Common
{
    /// <summary>
    /// Created by Preloader.Load so that the common WPF assembly is loaded before any view.
    /// </summary>
    public class Preload
    {
    }
}
