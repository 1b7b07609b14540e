using Autodesk.Revit.DB;

namespace LorreLia.ElementExtentions.StorageClasses
{
    /// <summary>
    /// An element and the element inserted for it.
    /// </summary>
    public class InsertedElementDataItem
    {
        public Element RelatedElement;
        public Element InsertedElement;
    }
}
