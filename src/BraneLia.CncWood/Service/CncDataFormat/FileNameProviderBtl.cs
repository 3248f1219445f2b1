/*
 * Static factory that builds an IFileNameProvider for the ".btl" extension from a given element
 * name provider.
 */
using Autodesk.Revit.DB;
using BraneLia.CncUtils.Model.FileNamimg.Providers;

namespace BraneLia.CncWood.Service.CncDataFormat;

public class FileNameProviderBtl
{
      public static IFileNameProvider Create(INameProvider<Element> nameProvider)
      {
            return new FileNameProviderByNameProvider(".btl", nameProvider);
      }
}
