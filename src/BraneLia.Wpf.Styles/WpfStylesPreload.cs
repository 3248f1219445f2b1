namespace BraneLia.Wpf.Styles
{
    public class WpfStylesPreload
    {
    }
}
