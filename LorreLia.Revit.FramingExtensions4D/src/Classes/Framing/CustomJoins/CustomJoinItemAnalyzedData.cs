/*
 * Holds a start, mid and end point alongside the analyzed join item, and lets callers list those
 * points or test whether a given point matches one of them.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;
using static LorreLia.Geometry.PointUtils;


namespace LorreLia.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    public class CustomJoinItemAnalyzedData : CustomJoinItemAnalyzed
    {
        public XYZ StartPoint { get; set; }
        public XYZ EndPoint { get; set; }
        public XYZ MidPoint { get; set; }


        /// <summary>
        /// Builds a new list on each call, in start, mid, end order; unset points appear as null
        /// entries.
        /// </summary>
        internal IEnumerable<XYZ> GetPoints()
        {
            return new List<XYZ>()
            {
                StartPoint,
                MidPoint,
                EndPoint,
            };
        }

        public bool ContainsPoint(XYZ point)
        {
            // Stops at the first of the three points that IsTwoPointsEqual reports as equal.
            return IsTwoPointsEqual(StartPoint, point) ||
                   IsTwoPointsEqual(MidPoint, point) ||
                   IsTwoPointsEqual(EndPoint, point);
        }
    }
}
