// Stand-in for Prism.Events (Prism's event aggregator), which is not served here: events by type,
// published to the handlers subscribed to them.
using System;
using System.Collections.Generic;

namespace Prism.Events
{
    public abstract class EventBase
    {
    }

    public class PubSubEvent<TPayload> : EventBase
    {
        private readonly List<Action<TPayload>> _handlers = new List<Action<TPayload>>();

        /// <summary>
        /// Returns no SubscriptionToken and keeps handlers strongly; Prism returns one and, by
        /// default, keeps them weakly.
        /// </summary>
        public void Subscribe(Action<TPayload> action) => _handlers.Add(action);

        public void Publish(TPayload payload)
        {
            foreach (var handler in _handlers.ToArray())
                handler(payload);
        }
    }

    public interface IEventAggregator
    {
        TEventType GetEvent<TEventType>() where TEventType : EventBase, new();
    }

    public class EventAggregator : IEventAggregator
    {
        private readonly Dictionary<Type, EventBase> _events = new Dictionary<Type, EventBase>();

        public TEventType GetEvent<TEventType>() where TEventType : EventBase, new()
        {
            if (!_events.TryGetValue(typeof(TEventType), out var e))
                _events[typeof(TEventType)] = e = new TEventType();
            return (TEventType)e;
        }
    }
}
