using System;
using System.Collections.Generic;

namespace TelsaVan.ShopUserPc.Utility
{
    /// <summary>
    /// Hands each published message to the subscribers of its type, in the order they subscribed.
    /// Safe to use from several threads; subscribers run on the publishing thread.
    /// </summary>
    public class EventAggregator : IEventAggregator
    {
        private readonly Dictionary<Type, List<Delegate>> _subscribers = new Dictionary<Type, List<Delegate>>();
        private readonly object _lock = new object();

        public void Subscribe<TMessage>(Action<TMessage> subscriber)
        {
            lock (_lock)
            {
                List<Delegate> list;
                if (!_subscribers.TryGetValue(typeof(TMessage), out list))
                {
                    list = new List<Delegate>();
                    _subscribers.Add(typeof(TMessage), list);
                }
                list.Add(subscriber);
            }
        }

        public void Unsubscribe<TMessage>(Action<TMessage> subscriber)
        {
            lock (_lock)
            {
                List<Delegate> list;
                if (_subscribers.TryGetValue(typeof(TMessage), out list))
                {
                    list.Remove(subscriber);
                }
            }
        }

        public void Publish<TMessage>(TMessage message)
        {
            Delegate[] targets;
            lock (_lock)
            {
                List<Delegate> list;
                if (!_subscribers.TryGetValue(typeof(TMessage), out list))
                {
                    return;
                }
                // A copy, so a subscriber may subscribe or unsubscribe while being called.
                targets = list.ToArray();
            }

            foreach (Delegate target in targets)
            {
                ((Action<TMessage>)target)(message);
            }
        }
    }
}
