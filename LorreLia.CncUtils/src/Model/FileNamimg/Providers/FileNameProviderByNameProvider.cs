using Autodesk.Revit.DB;

namespace LorreLia.CncUtils.Model.FileNamimg.Providers
{
    /// <summary>
    /// Gives an element's name; the caller hands it in.
    /// </summary>
    public interface INameProvider<in T>
    {
        string GetName(T item);
    }

    /// <summary>
    /// Gives the name of an element's CNC file.
    /// </summary>
    public interface IFileNameProvider
    {
        string GetFileName(Element element);
    }

    /// <summary>
    /// The name provider's name of the element plus the extension.
    /// </summary>
    public class FileNameProviderByNameProvider : IFileNameProvider
    {
        private readonly string _extension;
        private readonly INameProvider<Element> _nameProvider;

        public FileNameProviderByNameProvider(string extension, INameProvider<Element> nameProvider)
        {
            _extension = extension;
            _nameProvider = nameProvider;
        }

        public string GetFileName(Element element) => _nameProvider.GetName(element) + _extension;
    }
}
