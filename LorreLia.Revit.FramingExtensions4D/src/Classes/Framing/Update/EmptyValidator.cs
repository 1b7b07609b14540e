/*
 * Implements the opening curve validator by accepting every curve without examining it.
 */
using Autodesk.Revit.DB;

namespace LorreLia.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class EmptyValidator : IOpeningCurveValidator
    {
        public bool IsCurveValidForFrame(Curve c)
        {
            // The curve is never read, so even null yields true.
            return true;
        }
    }
}
