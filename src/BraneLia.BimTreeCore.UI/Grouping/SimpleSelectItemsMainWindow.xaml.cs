/*
 * Hosts a select-items dialog whose view model, read from DataContext, is told when the window has
 * loaded and may veto closing. When it allows closing, the view model's CloseView runs and its
 * Close handler is detached.
 */
using System.Windows;
using Autodesk.Revit.UI;
using BraneLia.Wpf.Preload;

namespace BraneLia.BimTreeCore.UI.Grouping
{
    public partial class SimpleSelectItemsMainWindow : Window
    {
        public SimpleSelectItemsMainWindow()
        {
            Preloader.Load();
            Closing += ViewClosing;
            Loaded += MainView_Loaded;
            InitializeComponent();
        }
        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {

            ((Wpf.Extensions.Base.ViewModelBase)DataContext).ViewLoaded();
            // Detached after its first run so ViewLoaded fires only once, even if WPF raises
            // Loaded again.
            Loaded -= MainView_Loaded;
        }

        private void ViewClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var dc = (Wpf.Extensions.Base.ViewModelBase)DataContext;
            if (!dc.CanClose())
            {
                e.Cancel = true;
                return;
            }
            dc.Close -= CloseView;
            dc.CloseView();
        }

        public void CloseView(bool b)
        {
            // WPF accepts a DialogResult only for a window opened with ShowDialog.
            this.DialogResult = b;
            ((Wpf.Extensions.Base.ViewModelBase)DataContext).Close -= CloseView;
            this.Close();
        }

    }
}
