using Prism.Events;

namespace LorreLia.BimCore.Events
{
    /// <summary>
    /// Published when a selection changes, with what was selected.
    /// </summary>
    public class SelectionChangedEvent<T> : PubSubEvent<T>
    {
    }
}
