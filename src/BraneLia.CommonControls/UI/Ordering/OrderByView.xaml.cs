using System.Windows.Controls;

namespace BraneLia.CommonControls.UI.Ordering;

public partial class OrderByView : UserControl
{
    public OrderByView()
    {
        InitializeComponent();
    }
}
