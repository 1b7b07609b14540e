using Autodesk.Revit.DB;

namespace LorreLia.ElementExtentions
{
    /// <summary>
    /// A parameter by name and storage type; a virtual one exists only in the tools' lists.
    /// </summary>
    public class ParameterInfo
    {
        public ParameterInfo(string name, StorageType storageType)
        {
            Name = name;
            StorageType = storageType;
        }

        public string Name { get; set; }
        public StorageType StorageType { get; set; }
        public bool Virtual { get; set; }
        public string Uid { get; set; }
    }
}
