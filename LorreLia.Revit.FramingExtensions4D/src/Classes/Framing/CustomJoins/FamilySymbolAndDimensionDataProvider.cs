/*
 * Resolves a join item's family symbol from either the connecting or the core layer width,
 * depending on how the item is rotated and positioned.
 */
using LorreLia.Revit.FramingExtensions4D.Classes.Framing.Symbols;
using LorreLia.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using Autodesk.Revit.DB;
using LorreLia.Utilities;

namespace LorreLia.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    public class FamilySymbolAndDimensionDataProvider : IFamilySymbolAndDimensionDataProvider
    {
        public FamilySymbolAndDimensionData GetCustomItemSymbol(CustomJoinItemWithType groupItem, Document doc, double coreLayerWidth, double connectingLayerWidth)
        {
            FamilySymbolAndDimensionData itemFamilySymbols;
            // A connecting width equal to zero (within the utility's tolerance) falls back to the
            // core-width branch, even for rotated automatic-depth items.
            if (groupItem.JoinItemDefinition.Rotate90 && groupItem.JoinItemDefinition.RotatedPosition == JoinItemRotatedPositionType.AutomaticDepthByJoining && !DoubleUtilities.IsDoublesEqual(connectingLayerWidth, 0))
            {
                // The flag is forced to true only while the symbol is resolved, then set back to
                // its stored value, so the shared type definition keeps its earlier setting.
                var storedValue = groupItem.TypeDefinition.IsDepthDefinedByExternalSources;
                groupItem.TypeDefinition.IsDepthDefinedByExternalSources = true;
                itemFamilySymbols = new FamilySymbolAndDimensionData(groupItem.TypeDefinition.GetSymbol(doc, connectingLayerWidth));
                groupItem.TypeDefinition.IsDepthDefinedByExternalSources = storedValue;
            }
            else
            {
                itemFamilySymbols = new FamilySymbolAndDimensionData(groupItem.TypeDefinition.GetSymbol(doc, coreLayerWidth));
            }

            return itemFamilySymbols;
        }
    }
}
