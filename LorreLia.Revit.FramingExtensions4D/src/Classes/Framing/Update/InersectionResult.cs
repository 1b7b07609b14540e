/*
 * Pairs a Revit XYZ point with a flag. The flag says whether an element created at that position
 * by opening protection boxes must be kept from deletion.
 */
using Autodesk.Revit.DB;

namespace LorreLia.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class InersectionResult
    {
        /// <summary>
        /// Both fields are public and mutable: the constructor sets them, but callers may reassign
        /// them later.
        /// </summary>
        public XYZ Point;
        public bool DoNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes;

        public InersectionResult(XYZ point, bool doNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes)
        {
            this.Point = point;
            this.DoNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes = doNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes;
        }
    }
}
