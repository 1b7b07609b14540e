/*
 * Supplies, for a given Revit document, the list of elements matching a type fixed at
 * construction, by passing both the document and that stored type to CollectorUtils on each
 * Provide call.
 */
using System;
using System.Collections.Generic;

using LorreLia.Common.ValueProviders.Interfaces;

using Autodesk.Revit.DB;
using LorreLia.ElementUtils;

namespace LorreLia.BimCore.Services.ElementProviders
{
    public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
    {
        private Type _type;

        public ElementsProviderOfType(Type type)
        {
            this._type = type;
        }

        public List<Element> Provide(Document doc)
        {
            return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
        }
    }
}
