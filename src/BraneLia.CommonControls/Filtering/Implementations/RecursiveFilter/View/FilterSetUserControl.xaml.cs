using System.Windows.Controls;

namespace BraneLia.CommonControls.Filtering.Implementations.RecursiveFilter.View;

/// <summary>
/// Логика взаимодействия для FilterSetUserControl.xaml
/// </summary>
public partial class FilterSetUserControl : UserControl
{
    public FilterSetUserControl()
    {
        // Builds the visual tree from the XAML, which declares a single empty Grid.
        InitializeComponent();
    }
}
