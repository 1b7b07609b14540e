using Autodesk.Revit.DB;

namespace LorreLia.Revit.FramingExtensions4D.Classes.Framing.Symbols
{
    /// <summary>
    /// The family symbol chosen for a member.
    /// </summary>
    public class FamilySymbolAndDimensionData
    {
        public FamilySymbolAndDimensionData(FamilySymbol symbol) => Symbol = symbol;

        public FamilySymbol Symbol { get; }
    }
}
