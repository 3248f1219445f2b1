using System.Windows.Controls;

namespace BraneLia.BimTreeCore.UI.QuickHide.Views;

public partial class QuickHideTreeView : UserControl
{
    public QuickHideTreeView()
    {
        InitializeComponent();
    }
}
