using System.Windows.Controls;

namespace BraneLia.CommonControls.UI.ItemsSelection;

/// <summary>
/// Interaction logic for ListViewItemSelectionView.xaml
/// </summary>
public partial class ListViewItemSelectionView : UserControl
{
    public ListViewItemSelectionView()
    {
        // Builds the XAML-defined content; named elements stay null until this runs.
        InitializeComponent();
    }
}
