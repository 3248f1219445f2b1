/*
 * A user control for ordering items horizontally; its code-behind only builds the tree declared in
 * its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace BraneLia.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Lógica de interacción para OrderItemsControlHorizontalView.xaml
    /// </summary>
    public partial class OrderItemsControlHorizontalView : UserControl
    {
        public OrderItemsControlHorizontalView()
        {
            InitializeComponent();
        }
    }
}
