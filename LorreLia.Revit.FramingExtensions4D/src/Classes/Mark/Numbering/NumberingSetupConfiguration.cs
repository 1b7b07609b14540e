using System.ComponentModel;

namespace LorreLia.Revit.FramingExtensions4D.Classes.Mark.Numbering
{
    /// <summary>
    /// A numbering setup kept in the component library.
    /// </summary>
    public class NumberingSetupConfiguration
    {
        public string Name { get; set; }
    }

    /// <summary>
    /// The steps that elements are sorted and numbered by.
    /// </summary>
    public enum SortAndNumberingType
    {
        [Description("Sort by Type")]
        SortByType,
        [Description("Sort by Length")]
        SortByLength,
        [Description("Sort Connections by Mark")]
        SortStrConnectionsByMark,
    }
}
