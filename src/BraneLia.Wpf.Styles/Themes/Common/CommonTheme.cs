namespace BraneLia.Wpf.Styles.Themes.Common
{
    public class CommonTheme : IThemeResources
    {
    }
}
