/*
 * Thin helpers over Revit's element collector and document lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace LorreLia.ElementUtils
{
    public static class CollectorUtils
    {
        /// <summary>
        /// The document's elements of the given class.
        /// </summary>
        public static List<Element> GetElementsOfCategoryClass(Document doc, Type type)
        {
            // OfClass filters by Revit element class, not by category, and the result is copied
            // into a new list.
            return new FilteredElementCollector(doc).OfClass(type).ToElements().ToList();
        }

        public static Element GetElement(Document doc, ElementId id) => doc.GetElement(id);
    }
}
