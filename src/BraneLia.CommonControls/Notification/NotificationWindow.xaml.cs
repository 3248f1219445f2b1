using System.Windows;

namespace BraneLia.CommonControls.Notification {
    
    /// <summary>
    /// NotificationWindow
    /// </summary>
    public partial class NotificationWindow : Window {
        
        public NotificationWindow() {
            // Loads the markup in NotificationWindow.xaml; keep this call first in the
            // constructor.
            InitializeComponent();
        }
    }
}
