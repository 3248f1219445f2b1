using System.Windows.Controls;

namespace BraneLia.CommonControls.Filtering.Implementations.RecursiveFilter.View;

/// <summary>
/// Логика взаимодействия для FilterSetUserControlAutoSize.xaml
/// </summary>
public partial class FilterSetUserControlAutoSize : UserControl
{
    public FilterSetUserControlAutoSize()
    {
        // Builds this control's content from its XAML; that content is only an empty Grid.
        InitializeComponent();
    }
}
