/*
 * Intersection finding around a host element is driven by a stub searcher that returns every other
 * element of the document with an identity transform. CachedIntersectionFinder runs the searcher
 * once and reuses that result for later intersection queries and for FindElementsAround, even
 * after new studs join the document. A second finder keeps its own cache. The second test covers
 * how the plain IntersectionsFinder filters hits by direction and by plane.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using LorreLia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using LorreLia.Revit.InsertExtensions.Model;
using LorreLia.Revit.InsertExtensions.Model.Base;
using LorreLia.Revit.InsertExtensions.Searching.ElementSearchers;
using Xunit;

namespace LorreLia.Tests.InsertExtensions
{
    public class CachedIntersectionFinderTests
    {
        /// <summary>
        /// The document's elements other than the host, with no transform, counting its searches.
        /// </summary>
        private class DocumentSearcher : IElementSearcher
        {
            /// <summary>
            /// Counts Search calls so the tests can tell a reused result from a new search.
            /// </summary>
            public int Searches;

            public IEnumerable<Tuple<Element, Transform>> Search(ElementHost elementHost)
            {
                Searches++;
                // ToList takes a snapshot, so elements added to the document later are missing
                // from any result a finder has already kept.
                return elementHost.Element.Document.Elements.Where(e => e != elementHost.Element).Select(e => Tuple.Create(e, Transform.Identity)).ToList();
            }
        }

        /// <summary>
        /// Builds a vertical stud at x, running from z 0 to 3. The later counts rely on each new
        /// Element joining doc's Elements.
        /// </summary>
        private static Element Stud(Document doc, double x) => new Element(doc) { Location = new LocationCurve(Line.CreateBound(new XYZ(x, 0, 0), new XYZ(x, 0, 3))) };

        [Fact]
        public void EachQueryKind_SearchesOnce()
        {
            var doc = new Document();
            var host = new Element(doc);
            var near = Stud(doc, 1);
            Stud(doc, 5);
            var searcher = new DocumentSearcher();
            var finder = new CachedIntersectionFinder(new ElementHost(host), new SDRule(), searcher);

            // The line at z 1 from x 0 to 2 crosses the stud at x 1 at (1, 0, 1), and the stud at
            // x 5 lies beyond its end. The direction list holds BasisZ, the studs' own direction.
            var crossing = finder.FindIntersections(Line.CreateBound(new XYZ(0, 0, 1), new XYZ(2, 0, 1)), new List<Plane>(), new List<XYZ> { XYZ.BasisZ });
            var hit = Assert.Single(crossing);
            Assert.Same(near, hit.Item1);
            Assert.True(hit.Item4.IsAlmostEqualTo(new XYZ(1, 0, 1)));
            Assert.Equal(1, searcher.Searches);

            // The expected single hit is the element found by the first query, and the search
            // count stays at 1.
            var again = finder.FindIntersections(Line.CreateBound(new XYZ(4, 0, 1), new XYZ(6, 0, 1)), new List<Plane>(), new List<XYZ>());
            Assert.Same(near, Assert.Single(again).Item1);
            Assert.Equal(1, searcher.Searches);

            // The same cache also serves this call: both studs, and still no new search.
            Assert.Equal(2, finder.FindElementsAround().Count);
            Assert.Equal(1, searcher.Searches);

            // The fresh finder has its own cache. The stud at 7 joins before its first call, so it
            // counts three elements. The stud at 9 joins afterwards and is not counted, and
            // Searches rises only to 2.
            var lightOnly = new CachedIntersectionFinder(new ElementHost(host), new SDRule(), searcher);
            Stud(doc, 7);
            Assert.Equal(3, lightOnly.FindElementsAround().Count);
            Stud(doc, 9);
            Assert.Equal(3, lightOnly.FindElementsAround().Count);
            Assert.Equal(2, searcher.Searches);
        }

        [Fact]
        public void BaseSearch_FiltersByDirectionAndPlane()
        {
            var doc = new Document();
            var host = new Element(doc);
            Stud(doc, 1);
            var line = Line.CreateBound(new XYZ(0, 0, 1), new XYZ(2, 0, 1));
            var finder = new IntersectionsFinder(new ElementHost(host), new SDRule(), new DocumentSearcher());
            // With BasisX as the only direction, the vertical stud is filtered out.
            Assert.Empty(finder.FindIntersections(line, null, new List<XYZ> { XYZ.BasisX }));
            // The plane at z 0 does not contain the crossing at z 1, so the hit is dropped. The
            // plane at z 1 contains it, and the next call keeps it even with null directions.
            Assert.Empty(finder.FindIntersections(line, new List<Plane> { Plane.CreateByNormalAndOrigin(XYZ.BasisZ, XYZ.Zero) }, null));
            Assert.Single(finder.FindIntersections(line, new List<Plane> { Plane.CreateByNormalAndOrigin(XYZ.BasisZ, new XYZ(0, 0, 1)) }, null));
            // A line at z 4 passes above the stud's top at z 3, so nothing is found with both
            // filters null.
            Assert.Empty(finder.FindIntersections(Line.CreateBound(new XYZ(0, 0, 4), new XYZ(2, 0, 4)), null, null));
        }
    }
}
