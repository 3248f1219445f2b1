/*
 * Builds one shared common resource set plus one resource set per theme type, all created when the
 * object is constructed.
 */
using System.Collections.Generic;
using BraneLia.Wpf.Styles.Themes.Common;

namespace BraneLia.Wpf.Styles
{
    internal class AvailableThemeResources
    {
        public IThemeResources? CommonResources { get; set; }
        public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = new();

        public AvailableThemeResources()
        {
            CommonResources = new CommonTheme();

            // Dictionary.Add throws on a duplicate key, so each ThemeType can be registered only
            // once.
            ThemesResources.Add(ThemeType.Light, new Themes.LightTheme());
            ThemesResources.Add(ThemeType.Dark, new Themes.DarkTheme());
        }
    }
}
