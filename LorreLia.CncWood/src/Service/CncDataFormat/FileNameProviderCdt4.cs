/*
 * Creates file name providers by passing the fixed ".CDT" string and a caller's Revit element name
 * provider to FileNameProviderByNameProvider.
 */
using LorreLia.CncUtils.Model.FileNamimg.Providers;
using Autodesk.Revit.DB;

namespace LorreLia.CncWood.Service.CncDataFormat {
    public class FileNameProviderCdt4 {
        public static IFileNameProvider Create(INameProvider<Element> nameProvider) {
            return new FileNameProviderByNameProvider(".CDT", nameProvider);
        }
    }
}
