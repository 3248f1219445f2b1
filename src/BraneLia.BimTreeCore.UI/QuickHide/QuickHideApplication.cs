using Autodesk.Revit.UI;
using BraneLia.BimTreeCore.UI.QuickHide.Views;
using BraneLia.BimTreeCore.ViewModels.BIM;

namespace BraneLia.BimTreeCore.UI.QuickHide
{
    /// <summary>
    /// The start the host calls (named in BraneLia.BimTreeCore.UI.addin): registers the quick
    /// hide pane.
    /// </summary>
    public class QuickHideApplication : IExternalApplication
    {
        public static readonly DockablePaneId QuickHidePaneId = new DockablePaneId(new Guid("7f3c2a52-8e0b-4d3e-9a51-2b6f1c4d8e90"));

        public Result OnStartup(UIControlledApplication application)
        {
            var view = new QuickHideMainView();
            view.SetModel(new QuickHideRepresenterModel());
            application.RegisterDockablePane(QuickHidePaneId, "Quick Hide", view);
            return Result.Succeeded;
        }

        public Result OnShutdown(UIControlledApplication application)
        {
            return Result.Succeeded;
        }
    }
}
