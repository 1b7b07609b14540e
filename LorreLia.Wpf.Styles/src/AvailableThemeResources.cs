/*
 * Holds one shared resource set plus one set per ThemeType, filled with Light and Dark on
 * construction.
 */
using System.Collections.Generic;
namespace LorreLia.Wpf.Styles
{
    internal class AvailableThemeResources
    {
        public IThemeResources CommonResources { get; set; }
        public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = new Dictionary<ThemeType, IThemeResources>();

        public AvailableThemeResources()
        {
            this.CommonResources = new CommonTheme();
            // Dictionary.Add throws if a ThemeType is already present, so each theme key can be
            // registered only once.
            this.ThemesResources.Add(ThemeType.Light, new LightTheme());
            this.ThemesResources.Add(ThemeType.Dark, new DarkTheme());
        }
    }
}
