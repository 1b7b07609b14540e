/*
 * Declares the modes that select how properties are copied.
 */
namespace LorreLia.Utilities
{
    public enum CopyPropertiesMode
    {
        /// <summary>
        /// Values are 0, 1 and 2 in declaration order; the trailing comma is legal.
        /// </summary>
        PropertyName, PropertyMatchAttribute, PropertyNameAndMathAttribute,
    }
}
