/*
 * Builds a file name provider that pairs a Revit element name provider with the fixed ".CDT"
 * extension.
 */
using BraneLia.CncUtils.Model.FileNamimg.Providers;
using Autodesk.Revit.DB;

namespace BraneLia.CncWood.Service.CncDataFormat;

public class FileNameProviderCdt4
{
    /// <summary>
    /// Each call returns a new provider object.
    /// </summary>
    public static IFileNameProvider Create(INameProvider<Element> nameProvider)
    {
        return new FileNameProviderByNameProvider(
            extension: ".CDT", 
            nameProvider: nameProvider);
    }
}
