namespace BraneLia.Wpf.Common
{
    public class Preload
    {
    }
}
