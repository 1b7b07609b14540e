using Autodesk.Revit.DB;
using LorreLia.Revit.FramingExtensions4D.Classes.Framing.Symbols;
using LorreLia.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace LorreLia.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    /// <summary>
    /// A member of a custom join after its geometry has been analysed.
    /// </summary>
    public class CustomJoinItemAnalyzed
    {
    }

    public interface IFamilySymbolAndDimensionDataProvider
    {
        FamilySymbolAndDimensionData GetCustomItemSymbol(CustomJoinItemWithType groupItem, Document doc, double coreLayerWidth, double connectingLayerWidth);
    }
}
