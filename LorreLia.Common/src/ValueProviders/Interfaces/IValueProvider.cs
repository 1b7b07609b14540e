namespace LorreLia.Common.ValueProviders.Interfaces
{
    /// <summary>
    /// Gives a value for what it is given.
    /// </summary>
    public interface IValueProvider<in TInput, out TValue>
    {
        TValue Provide(TInput input);
    }
}
