/*
 * WPF user control code-behind that only builds its XAML content.
 */
namespace BraneLia.CncWood.ExporterConfiguration.OrderFramesBy
{
    using System.Windows.Controls;

    public partial class OrderFramesByView : UserControl
    {
        #region Construction
        public OrderFramesByView()
        {
            // Generated from the XAML at build time.
            InitializeComponent();
        }
        #endregion Construction
    }
}
