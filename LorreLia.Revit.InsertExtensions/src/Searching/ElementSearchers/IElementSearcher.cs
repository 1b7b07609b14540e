using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using LorreLia.Revit.InsertExtensions.Model.Base;

namespace LorreLia.Revit.InsertExtensions.Searching.ElementSearchers
{
    /// <summary>
    /// Finds the elements around a host, each with the transform of the document it lies in; the
    /// caller hands it in.
    /// </summary>
    public interface IElementSearcher
    {
        IEnumerable<Tuple<Element, Transform>> Search(ElementHost elementHost);
    }
}
