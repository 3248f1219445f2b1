using BraneLia.Wpf.Styles.Themes.Common;

namespace BraneLia.Wpf.Styles.Themes
{
    public class DarkTheme : IThemeResources
    {
    }
}
