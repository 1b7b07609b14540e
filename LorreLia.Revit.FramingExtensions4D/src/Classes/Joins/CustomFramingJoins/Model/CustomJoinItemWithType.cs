using System.Linq;
using Autodesk.Revit.DB;
using LorreLia.Utilities;

namespace LorreLia.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    /// <summary>
    /// A member of a custom join with the type it is made of.
    /// </summary>
    public class CustomJoinItemWithType
    {
        public CustomJoinItemDefinition JoinItemDefinition { get; set; } = new CustomJoinItemDefinition();
        public CustomJoinItemTypeDefinition TypeDefinition { get; set; } = new CustomJoinItemTypeDefinition();
    }

    /// <summary>
    /// How a member of a custom join is placed.
    /// </summary>
    public class CustomJoinItemDefinition
    {
        public bool Rotate90 { get; set; }
        public JoinItemRotatedPositionType RotatedPosition { get; set; }
    }

    public enum JoinItemRotatedPositionType
    {
        Default,
        AutomaticDepthByJoining,
    }

    /// <summary>
    /// The family, width and depth of a member's type.
    /// </summary>
    public class CustomJoinItemTypeDefinition
    {
        public string FamilyName { get; set; }
        public double Width { get; set; }
        public double Depth { get; set; }
        public bool IsDepthDefinedByExternalSources { get; set; }

        /// <summary>
        /// The document's symbol of the family with this width, and with the given width as its
        /// depth when the depth comes from outside, else with this depth; null when there is none.
        /// </summary>
        public FamilySymbol GetSymbol(Document doc, double width)
        {
            var depth = IsDepthDefinedByExternalSources ? width : Depth;
            return new FilteredElementCollector(doc).OfClass(typeof(FamilySymbol)).Cast<FamilySymbol>()
                .FirstOrDefault(s => s.FamilyName == FamilyName
                    && DoubleUtilities.IsDoublesEqual(s.LookupParameter("Width")?.AsDouble() ?? double.NaN, Width)
                    && DoubleUtilities.IsDoublesEqual(s.LookupParameter("Depth")?.AsDouble() ?? double.NaN, depth));
        }
    }

    /// <summary>
    /// A saved layout of connections.
    /// </summary>
    public class CustomConnectionBaseBase
    {
    }

    /// <summary>
    /// A connection of a custom join layout.
    /// </summary>
    public class CustomConnectionBase : CustomConnectionBaseBase
    {
    }
}
