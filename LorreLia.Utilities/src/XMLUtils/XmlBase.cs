/*
 * Declares two pass/fail results, one for reading and one for validation.
 */
namespace LorreLia.Utilities.XMLUtils
{
    public enum ReadResult
    {
        /// <summary>
        /// Success is 0, so default(ReadResult) is Success, not Failed.
        /// </summary>
        Success,
        Failed
    }

    public enum ValidationResult
    {
        Success,
        Failed
    }
}
