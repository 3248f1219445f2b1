/*
 * Code-behind for a WPF user control whose only behaviour is loading the layout defined in its
 * XAML.
 */
using System.Windows.Controls;

namespace BraneLia.CommonControls.UI.ItemsSelection
{
    /// <summary>
    /// SimpleMultiSelectionUserControl.xaml 的交互逻辑
    /// </summary>
    public partial class SimpleMultiSelectionUserControl : UserControl
    {
        public SimpleMultiSelectionUserControl()
        {
            // Builds the XAML-defined visual tree; named child elements stay null until this call
            // completes.
            InitializeComponent();
        }
    }
}
