namespace BraneLia.Wpf.Styles.Themes.Common
{
    public interface IThemeResources
    {
    }
}
