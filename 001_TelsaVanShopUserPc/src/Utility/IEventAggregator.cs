/*
 * Declares publish and subscribe keyed by message type, with subscribers added and removed as
 * Action delegates.
 */
using System;

namespace TelsaVan.ShopUserPc.Utility
{
    public interface IEventAggregator
    {
        void Subscribe<TMessage>(Action<TMessage> subscriber);

        void Unsubscribe<TMessage>(Action<TMessage> subscriber);

        void Publish<TMessage>(TMessage message);
    }
}
