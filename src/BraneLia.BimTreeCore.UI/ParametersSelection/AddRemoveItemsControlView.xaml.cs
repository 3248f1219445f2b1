/*
 * A user control for adding and removing items; its code-behind only builds the tree declared in
 * its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace BraneLia.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Lógica de interacción para AddRemoveItemsControlView.xaml
    /// </summary>
    public partial class AddRemoveItemsControlView : UserControl
    {
        public AddRemoveItemsControlView()
        {
            InitializeComponent();
        }
    }
}
