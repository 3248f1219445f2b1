/*
 * Code-behind for a WPF user control that only loads its markup.
 */
namespace BraneLia.CncWood.ExporterConfiguration.FileVersion
{
    using System.Windows.Controls;

    public partial class FileVersionSelection : UserControl
    {
        #region Construction
        public FileVersionSelection()
        {
            // Without this call the control shows nothing.
            InitializeComponent();
        }
        #endregion Construction
    }
}
