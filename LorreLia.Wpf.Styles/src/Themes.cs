namespace LorreLia.Wpf.Styles
{
    /// <summary>
    /// A set of style resources.
    /// </summary>
    public interface IThemeResources
    {
    }

    public enum ThemeType
    {
        Light,
        Dark,
    }

    /// <summary>
    /// The resources every theme shares.
    /// </summary>
    public class CommonTheme : IThemeResources
    {
    }

    public class LightTheme : IThemeResources
    {
    }

    public class DarkTheme : IThemeResources
    {
    }

    /// <summary>
    /// Created by Preloader.Load so that this assembly, with its styles, is loaded before any view.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
