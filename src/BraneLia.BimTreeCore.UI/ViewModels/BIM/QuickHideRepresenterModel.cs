using Autodesk.Revit.DB;
using BraneLia.Wpf.Extensions.Base;

namespace BraneLia.BimTreeCore.ViewModels.BIM
{
    public class QuickHideRepresenterModel : ViewModelBaseWithUIValidation
    {
        public View ParentView { get; set; }
    }
}
