/*
 * Classifies truss members by role, with each value tagged through the aliased attribute with a
 * label key and its display text.
 */
using Localized = LorreLia.SplitExtentions.HelperClasses.LocalizedAttributeSplitExtensions;

namespace LorreLia.Revit.FramingExtensions4D.TrussRT.TrussMemberMark
{
    public enum TrussMemberType
    {
        /// <summary>
        /// Invalid is declared first, so it is the enum's default (zero) value.
        /// </summary>
        [Localized("labelInvalid", "Invalid")]
        Invalid,
        [Localized("labelTopChord", "Top Chord")]
        TopChord,
        [Localized("labelBottomChord", "Bottom Chord")]
        BottomChord,
        [Localized("labelVerticalWeb", "Vertical Web")]
        VerticalWeb,
        [Localized("labelDiagonalWeb", "Diagonal Web")]
        DiagonalWeb
    }
}
