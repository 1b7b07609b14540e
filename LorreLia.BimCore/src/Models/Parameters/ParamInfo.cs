using Autodesk.Revit.DB;
using LorreLia.BimCore.Enums;

namespace LorreLia.BimCore.Models.Parameters
{
    /// <summary>
    /// A parameter as the tools list it: its identifier, name, source and storage.
    /// </summary>
    public class ParamInfo
    {
        public ParamInfo() { }

        public ParamInfo(string uid, string name)
        {
            Uid = uid;
            Name = name;
        }

        public string Uid { get; set; }
        public string Name { get; set; }
        public ParameterSource Source { get; set; }
        public StorageType ParamStorageType { get; set; }
        public bool IsReadOnly { get; set; }
    }
}
