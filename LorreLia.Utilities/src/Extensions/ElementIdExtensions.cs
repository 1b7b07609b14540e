using Autodesk.Revit.DB;

namespace LorreLia.Utilities.Extensions
{
    public static class ElementIdExtensions
    {
        /// <summary>
        /// The id's value, whether the Revit version keeps it as int or as long.
        /// </summary>
        public static long IntOrLong(this ElementId id) => id.Value;
    }
}
