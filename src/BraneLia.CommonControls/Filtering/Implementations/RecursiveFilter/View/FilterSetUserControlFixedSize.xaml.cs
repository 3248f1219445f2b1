using System.Windows.Controls;

namespace BraneLia.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    /// <summary>
    /// Логика взаимодействия для FilterSetUserControlFixedSize.xaml
    /// </summary>
    public partial class FilterSetUserControlFixedSize : UserControl
    {
        public FilterSetUserControlFixedSize()
        {
            // Builds the visual tree from the XAML, whose only content is an empty Grid.
            InitializeComponent();
        }
    }
}
