using System;
using Autodesk.Revit.DB;

namespace LorreLia.Revit.FramingExtensions4D.Classes.WorkShop.ExtendedData
{
    /// <summary>
    /// The smart assembly data stored on an element in its extensible storage schema.
    /// </summary>
    public static class AssemblyInfo
    {
        public static readonly Guid SchemaGuid = new Guid("3f0e6d52-6a8e-4b6f-9c1e-2d7a5b8c9e41");

        public static bool HasExtendedData(Element element) => element.GetEntitySchemaGuids().Contains(SchemaGuid);
    }
}
