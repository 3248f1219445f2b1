using Autodesk.Revit.DB;

namespace BraneLia.CncUtils.Model.FileNamimg.Providers
{
    /// <summary>
    /// The name provider's name of the element with the extension appended.
    /// </summary>
    public class FileNameProviderByNameProvider(string extension, INameProvider<Element> nameProvider) : IFileNameProvider
    {
        public string GetFileName(Element element)
        {
            return nameProvider.GetName(element) + extension;
        }
    }
}
