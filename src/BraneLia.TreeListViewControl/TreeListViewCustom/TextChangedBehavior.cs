namespace BraneLia.TreeListViewControl.TreeListViewCustom
{
    public class TextChangedBehavior
    {
    }
}
