using System.Windows;
using System.Windows.Controls;

namespace BraneLia.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Lógica de interacción para OrderItemsControlView.xaml
    /// </summary>
    public partial class OrderItemsControlView : UserControl
    {
        /// <summary>
        /// Only parses the XAML; it does not call Preloader.Load.
        /// </summary>
        public OrderItemsControlView()
        {
            InitializeComponent();
        }
    }
}
