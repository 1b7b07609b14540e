/*
 * LineComparer treats lines with the same start and end points as equal, with equal hash codes,
 * while the same line running the other way counts as a different line.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using LorreLia.Geometry;
using Xunit;

namespace LorreLia.Tests.Geometry
{
    public class LineComparerTests
    {
        [Fact]
        public void EqualLinesShareHashAndReversedDiffer()
        {
            var a = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 3));
            var b = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 3));
            var reversed = Line.CreateBound(new XYZ(1, 2, 3), new XYZ(0, 0, 0));
            var comparer = new LineComparer();
            Assert.True(comparer.Equals(a, b));
            Assert.Equal(comparer.GetHashCode(a), comparer.GetHashCode(b));
            Assert.False(comparer.Equals(a, reversed));
            // Three lines go in but two stay, because a and b fold into one entry.
            Assert.Equal(2, new HashSet<Line>(new[] { a, b, reversed }, comparer).Count);
        }
    }
}
