/*
 * Provides a Revit dockable pane page driven by a QuickHideRepresenterModel passed to SetModel.
 * That model's ViewLoaded is called once: by SetModel at once when the model has no ParentView,
 * otherwise from the page's first Loaded event. SetupDockablePane registers the page itself as the
 * pane content, floating and hidden at first.
 */
using System.Windows;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using BraneLia.BimTreeCore.ViewModels.BIM;
using BraneLia.Wpf.Preload;
using Page = System.Windows.Controls.Page;

namespace BraneLia.BimTreeCore.UI.QuickHide.Views
{
    public partial class QuickHideMainView : Page, IDockablePaneProvider
    {
        public QuickHideMainView()
        {
            Preloader.Load();
            Loaded += MainView_Loaded;
            InitializeComponent();
        }

        /// <summary>
        /// A model with a ParentView must be set before the page first loads, because the Loaded
        /// handler removes itself after one run.
        /// </summary>
        public void SetModel(QuickHideRepresenterModel bimModel)
        {
            DataContext = bimModel;
            if (bimModel.ParentView == null)
            {
                bimModel.ViewLoaded();
            }
        }

        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            // Only a model with a ParentView is loaded here; SetModel has already loaded the
            // others. DataContext is still null if Loaded fires before SetModel.
            if (((QuickHideRepresenterModel) DataContext)?.ParentView != null)
            {
                ((QuickHideRepresenterModel) DataContext).ViewLoaded();
            }

            Loaded -= MainView_Loaded;
        }

        private void ViewClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var dc = (Wpf.Extensions.Base.ViewModelBaseWithUIValidation)DataContext;
            if (!dc.CanClose())
            {
                e.Cancel = true;
                return;
            }
            dc.Close -= CloseView;
            dc.CloseView();
        }
        /// <summary>
        /// Only unsubscribes itself from the model's Close event; it does not close the pane.
        /// </summary>
        private void CloseView(bool b)
        {
            ((QuickHideRepresenterModel) DataContext).Close -= CloseView;
        }
        public void SetupDockablePane(DockablePaneProviderData data)
        {
            data.FrameworkElement = this;
            data.FrameworkElement.Height = 500;
            data.FrameworkElement.Width = 500;
            data.InitialState.DockPosition = DockPosition.Floating;
            // Here we set the screen position.
            Rectangle rect = new Rectangle(100, 100, 700, 520);
            // Revit's Rectangle takes left, top, right and bottom, so the pane floats at (100,
            // 100) with a size of 600 by 420.
            data.InitialState.SetFloatingRectangle(rect);
            // The pane stays hidden until it is shown.
            data.VisibleByDefault = false;
        }
    }
}
