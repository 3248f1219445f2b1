using System.Windows.Controls;

namespace BraneLia.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    /// <summary>
    /// Логика взаимодействия для FilterRuleUserControl.xaml
    /// </summary>
    public partial class FilterRuleUserControl : UserControl
    {
        public FilterRuleUserControl()
        {
            // Creates cbSearchBy, cbFilterCriterias and tbSearch, so code using them must run
            // after this call.
            InitializeComponent();
        }
    }
}
