namespace BraneLia.Wpf.Extensions
{
    public class WpfStylesPreload
    {
    }
}
