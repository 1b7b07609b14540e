/*
 * Builds a file name provider by handing the ".btl" string and the given element name provider to
 * FileNameProviderByNameProvider.
 */
using LorreLia.CncUtils.Model.FileNamimg.Providers;
using Autodesk.Revit.DB;

namespace LorreLia.CncWood.Service.CncDataFormat
{
    public class FileNameProviderBtl
    {
        public static IFileNameProvider Create(INameProvider<Element> nameProvider)
        {
            return new FileNameProviderByNameProvider(".btl", nameProvider);
        }
    }
}
