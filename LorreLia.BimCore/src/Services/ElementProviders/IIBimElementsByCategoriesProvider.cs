using System.Collections.Generic;
using Autodesk.Revit.DB;
using LorreLia.Common.ValueProviders.Interfaces;

namespace LorreLia.BimCore.Services.ElementProviders
{
    /// <summary>
    /// Gives the elements of the given categories; the caller hands it in.
    /// </summary>
    public interface IIBimElementsByCategoriesProvider : IValueProvider<List<BuiltInCategory>, List<Element>>
    {
    }
}
