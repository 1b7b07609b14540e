using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace LorreLia.Geometry {
    /// <summary>
    /// Сравнить одномерные линии
    /// </summary>
    public class LineComparer : IEqualityComparer<Line> {
        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="x">Line</param>
        /// <param name="y">Line</param>
        /// <returns>Equals result</returns>
        public bool Equals(Line x, Line y) {
            return LineUtils.AreLinesEqual(x, y);
        }
        /// <summary>
        /// GetHashCode
        /// </summary>
        /// <param name="obj">Line</param>
        /// <returns>HashCode</returns>
        public int GetHashCode(Line obj) {
            try {
                // Lines that AreLinesEqual treats as equal must give the same start-then-end point
                // text here, or sets and lookups will miss duplicates.
                return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString())
                    .GetHashCode();
            } catch {
                // ignored
            }
            // Reached only when reading an end point throws, so such lines hash by object
            // identity.
            return obj.GetHashCode();
        }
    }
}
