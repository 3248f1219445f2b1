// Stand-in for the host CAD program's UI API: dialogs, dockable panes and the add-in start.
using System.Windows;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    public enum TaskDialogResult { Close }

    public static class TaskDialog
    {
        public static TaskDialogResult Show(string title, string mainInstruction)
        {
            Console.WriteLine($"{title}: {mainInstruction}");
            return TaskDialogResult.Close;
        }
    }

    public enum DockPosition { Top, Left, Right, Bottom, Floating, Tabbed }

    public class DockablePaneState
    {
        public DockPosition DockPosition { get; set; }
        public Rectangle FloatingRectangle { get; private set; }
        public void SetFloatingRectangle(Rectangle rectangle) => FloatingRectangle = rectangle;
    }

    public class DockablePaneProviderData
    {
        public FrameworkElement FrameworkElement { get; set; }
        public DockablePaneState InitialState { get; } = new DockablePaneState();
        public bool VisibleByDefault { get; set; }
    }

    public interface IDockablePaneProvider
    {
        void SetupDockablePane(DockablePaneProviderData data);
    }

    public class DockablePaneId(Guid guid)
    {
        public Guid Guid { get; } = guid;
    }

    public enum Result { Succeeded }

    public class UIControlledApplication
    {
        /// <summary>Does the host's part of registering: asks the provider to set up its pane.</summary>
        public void RegisterDockablePane(DockablePaneId id, string title, IDockablePaneProvider provider)
        {
            provider.SetupDockablePane(new DockablePaneProviderData());
        }
    }

    public interface IExternalApplication
    {
        Result OnStartup(UIControlledApplication application);
        Result OnShutdown(UIControlledApplication application);
    }
}
