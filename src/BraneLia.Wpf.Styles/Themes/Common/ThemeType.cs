namespace BraneLia.Wpf.Styles.Themes.Common
{
    public enum ThemeType
    {
        Light,
        Dark
    }
}
