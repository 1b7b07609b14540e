/*
 * Holds a Revit family symbol with a power and length value, and formats the three as one
 * semicolon-separated text line.
 */
using Autodesk.Revit.DB;

namespace LorreLia.Revit.Extentions.Calculate.Heating
{
    public class RadiatorSymbolInfo
    {
        public FamilySymbol symbol;
        public double Power;
        public double Length;
        public RadiatorSymbolInfo(FamilySymbol symbol, double Power, double Length)
        {
            this.symbol = symbol;
            this.Power = Power;
            this.Length = Length;
        }
        public override string ToString()
        {
            // Reads symbol.Id, so a symbol must be set before calling; the numbers print in the
            // current culture's number format.
            return $"symbolId={symbol.Id}"+";Power="+Power+";Length="+Length;
        }
    }
}
