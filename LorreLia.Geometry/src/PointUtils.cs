using Autodesk.Revit.DB;

namespace LorreLia.Geometry
{
    public static class PointUtils
    {
        /// <summary>
        /// Both points given and within Revit's tolerance of each other.
        /// </summary>
        public static bool IsTwoPointsEqual(XYZ first, XYZ second)
        {
            return first != null && second != null && first.IsAlmostEqualTo(second);
        }
    }
}
