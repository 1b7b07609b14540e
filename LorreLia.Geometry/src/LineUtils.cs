/*
 * Compares Revit lines end by end, reading both points of each line through
 * CurveUtils.GetEndPoint.
 */
using Autodesk.Revit.DB;

namespace LorreLia.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// Same start and same end point, in that order.
        /// </summary>
        public static bool AreLinesEqual(Line x, Line y)
        {
            // Direction counts: a line and its reverse compare unequal, since start is only
            // matched with start.
            return CurveUtils.GetEndPoint(x, 0).IsAlmostEqualTo(CurveUtils.GetEndPoint(y, 0))
                && CurveUtils.GetEndPoint(x, 1).IsAlmostEqualTo(CurveUtils.GetEndPoint(y, 1));
        }
    }

    public static class CurveUtils
    {
        public static XYZ GetEndPoint(Curve curve, int index) => curve.GetEndPoint(index);
    }
}
