using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using LorreLia.Utilities;
using LorreLia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using LorreLia.Revit.InsertExtensions.Searching.ElementSearchers;

namespace LorreLia.Revit.InsertExtensions.Model.Base
{
    /// <summary>
    /// The element that details are inserted into.
    /// </summary>
    public class ElementHost
    {
        public ElementHost(Element element) => Element = element;

        public Element Element { get; }
    }

    /// <summary>
    /// Finds the elements around a host and where a line crosses them.
    /// </summary>
    public class IntersectionsFinder
    {
        private readonly IElementSearcher _elementSearcher;

        public IntersectionsFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher)
        {
            ElementHost = elementHost;
            Rule = rule;
            _elementSearcher = elementSearcher;
        }

        public ElementHost ElementHost { get; }
        public SDRule Rule { get; }

        /// <summary>
        /// The elements around the host with their transforms.
        /// </summary>
        public List<Tuple<Element, Transform>> FindElementsAround() => GetIntersectingElementsLight().ToList();

        /// <summary>
        /// The elements that the line crosses, with their lines, the crossing point and the line.
        /// </summary>
        public List<Tuple<Element, Transform, Line, XYZ, Line>> FindIntersections(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
            => GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections).ToList();

        protected virtual IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight() => _elementSearcher.Search(ElementHost);

        /// <summary>
        /// Each element around whose location line, transformed, the intersection line crosses; the
        /// element's line must run along one of the search directions and the point lie on one of
        /// the planes, when any are given.
        /// </summary>
        protected virtual IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            foreach (var (element, transform) in GetIntersectingElementsLight())
            {
                if (!((element.Location as LocationCurve)?.Curve is Line line))
                    continue;
                var placed = (Line)line.CreateTransformed(transform);
                if (intersectionLine.Intersect(placed, out var results) != SetComparisonResult.Overlap)
                    continue;
                var point = results.get_Item(0).XYZPoint;
                if (intersectionSearchDirections?.Count > 0 && !intersectionSearchDirections.Any(d => d.Normalize().CrossProduct(placed.Direction).GetLength() < DoubleUtilities.Tolerance))
                    continue;
                if (elementPlanes?.Count > 0 && !elementPlanes.Any(p => Math.Abs((point - p.Origin).DotProduct(p.Normal.Normalize())) < DoubleUtilities.Tolerance))
                    continue;
                yield return Tuple.Create(element, transform, placed, point, intersectionLine);
            }
        }
    }
}
