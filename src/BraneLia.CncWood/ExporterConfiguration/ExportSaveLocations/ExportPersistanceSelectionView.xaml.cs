/*
 * WPF code-behind for a user control with no logic of its own.
 */
namespace BraneLia.CncWood.ExporterConfiguration.ExportSaveLocations
{
    using System.Windows.Controls;

    public partial class ExportPersistanceSelection : UserControl
    {
        #region Construction
        public ExportPersistanceSelection()
        {
            // Loads the element tree defined in the XAML.
            InitializeComponent();
        }
        #endregion Construction
    }
}
