/*
 * Decides, from a left and a right segment count fixed at construction, whether exactly one
 * segment exists in total. It returns true only for the counts (1,0) and (0,1).
 */
using LorreLia.ElementExtentions;
using Autodesk.Revit.DB;

namespace LorreLia.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class LeftRightManager
    {
        private int _leftSegmentsCount;
        private int _rightSegmentsCount;

        public LeftRightManager(int leftSegmentsCount, int rightSegmentsCount)
        {
            this._leftSegmentsCount = leftSegmentsCount;
            this._rightSegmentsCount = rightSegmentsCount;
        }

        /// <summary>
        /// Example: left 1 and right 1 gives false, and so does left 2 and right 0, because each
        /// check requires the other side to be exactly zero.
        /// </summary>
        public bool IsTopOrBottomSegmentSingleOne()
        {
            try
            {
                if (this._leftSegmentsCount == 1 && this._rightSegmentsCount == 0)
                {
                    return true;
                }

                if (this._leftSegmentsCount == 0 && this._rightSegmentsCount == 1)
                {
                    return true;
                }
            }
            catch { }

            // Reached for every other pair of counts, including (0,0), where neither side has a
            // segment.
            return false;
        }
    }
}
