using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace LorreLia.ElementExtentions.StorageClasses.CNC
{
    /// <summary>
    /// The elements of a frame that go to a CNC machine.
    /// </summary>
    public class CNCElementCollection : List<Element>
    {
    }

    /// <summary>
    /// The machine that a frame is exported for.
    /// </summary>
    public enum CncType
    {
        Howick,
        HowickV2,
    }
}
