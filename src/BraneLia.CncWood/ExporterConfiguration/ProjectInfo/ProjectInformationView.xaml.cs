/*
 * Code-behind for a WPF user control whose content comes from XAML.
 */
namespace BraneLia.CncWood.ExporterConfiguration.ProjectInfo
{
    using System.Windows.Controls;

    public partial class ProjectInformationView : UserControl
    {
        #region Construction
        public ProjectInformationView()
        {
            // Creates and connects the named elements.
            InitializeComponent();
        }
        #endregion Construction
    }
}
