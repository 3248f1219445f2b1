namespace BraneLia.Wpf.Controls
{
    public class Preload
    {
    }
}
