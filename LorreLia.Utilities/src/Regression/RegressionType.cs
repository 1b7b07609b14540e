/*
 * Lists three regression curve shapes.
 */
namespace LorreLia.Utilities.Regression
{
    public enum RegressionType
    {
        /// <summary>
        /// Linear is 0, so an unset RegressionType defaults to Linear.
        /// </summary>
        Linear,
        Logarithmic,
        Power
    }
}
