/*
 * Pairs a Revit element with a KeyValue record in one mutable holder.
 */
using Autodesk.Revit.DB;

namespace LorreLia.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util
{
    public class ElementAndKeyValue
    {
        public Element Element;
        public LorreLia.ElementExtentions.StorageClasses.KeyValue KeyValue;

        /// <summary>
        /// Stores both references as given, with no null checks.
        /// </summary>
        public ElementAndKeyValue(Element element, LorreLia.ElementExtentions.StorageClasses.KeyValue keyValue)
        {
            Element = element;
            KeyValue = keyValue;
        }
    }
}
