namespace BraneLia.HelpWindow.ToolTipModlessWindow
{
    public class HelpItem
    {
    }
}
