/*
 * Caches the base intersection searches: each query asks the base finder once, stores the
 * materialized list in a field and returns that list on every later call.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using LorreLia.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using LorreLia.Revit.InsertExtensions.Model.Base;
using LorreLia.Revit.InsertExtensions.Searching.ElementSearchers;

namespace LorreLia.Revit.InsertExtensions.Model
{
    public class CachedIntersectionFinder : IntersectionsFinder
    {
        /// <summary>
        /// Null until the first full query, then kept for the instance's lifetime.
        /// </summary>
        private List<System.Tuple<Element, Transform, Line, XYZ, Line>> _cachedAroundElements;
        private List<System.Tuple<Element, Transform>> _cachedAroundElementsLight;

        public CachedIntersectionFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher) : base(elementHost, rule, elementSearcher)
        {
        }

        protected override IEnumerable<System.Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
        {
            // Later arguments are not compared, so every call returns results for the first call's
            // line, planes and directions.
            if (_cachedAroundElements == null)
            {
                // ToList runs the base enumeration once; an empty result stays cached since only
                // null triggers a search.
                _cachedAroundElements = base.GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections).ToList();
            }

            return _cachedAroundElements;
        }

        protected override IEnumerable<System.Tuple<Element, Transform>> GetIntersectingElementsLight()
        {
            if (_cachedAroundElementsLight == null)
            {
                _cachedAroundElementsLight = base.GetIntersectingElementsLight().ToList();
            }

            return _cachedAroundElementsLight;
        }
    }
}
