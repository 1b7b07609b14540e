/*
 * Looks up dimension types by id in the document given at construction.
 */
using Autodesk.Revit.DB;

namespace LorreLia.Revit.FramingDimensioning.DataAccess.Repositories
{
    /// <summary>
    /// The document's dimension types.
    /// </summary>
    public class DimensionTypesRepository
    {
        private readonly Document _doc;

        public DimensionTypesRepository(Document doc) => _doc = doc;

        /// <summary>
        /// The cast gives null when the id names another kind of element or no element.
        /// </summary>
        public DimensionType GetDimensionType(ElementId id) => _doc.GetElement(id) as DimensionType;
    }
}
