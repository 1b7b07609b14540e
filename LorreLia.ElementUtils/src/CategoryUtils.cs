using Autodesk.Revit.DB;

namespace LorreLia.ElementUtils
{
    public static class CategoryUtils
    {
        public static bool IsElementOfCategory(Element element, BuiltInCategory category)
        {
            // An element without a category gives false instead of throwing.
            return element.Category != null && element.Category.Id == new ElementId(category);
        }
    }
}
