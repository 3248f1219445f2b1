using Autodesk.Revit.DB;

namespace BraneLia.CncUtils.Model.FileNamimg.Providers
{
    public interface IFileNameProvider
    {
        string GetFileName(Element element);
    }
}
