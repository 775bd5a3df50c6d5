// Replacement of the maker's common library (GALNONIX.Common): a small working stand-in that
// holds only the members this repository calls.
using System;
using System.Collections.Generic;

namespace GALNONIX.Common.MessageHub
{
    /// <summary>
    /// Receives the messages of one type from a MessageHub.
    /// </summary>
    public interface ISubscriber<T> where T : class
    {
        void OnMessage(T message);
    }

    /// <summary>
    /// Hands each published message to every subscriber registered for its type, on the
    /// publisher's thread.
    /// </summary>
    public class MessageHub
    {
        private readonly Dictionary<Type, List<object>> _subscribers = new Dictionary<Type, List<object>>();

        public void Subscribe<T>(ISubscriber<T> subscriber) where T : class
        {
            lock (_subscribers)
            {
                if (!_subscribers.TryGetValue(typeof(T), out var list))
                    _subscribers[typeof(T)] = list = new List<object>();
                if (!list.Contains(subscriber))
                    list.Add(subscriber);
            }
        }

        public void Unsubscribe<T>(ISubscriber<T> subscriber) where T : class
        {
            lock (_subscribers)
            {
                if (_subscribers.TryGetValue(typeof(T), out var list))
                    list.Remove(subscriber);
            }
        }

        public void Publish<T>(T message) where T : class
        {
            object[] targets;
            lock (_subscribers)
            {
                if (!_subscribers.TryGetValue(typeof(T), out var list))
                    return;
                targets = list.ToArray();
            }
            foreach (ISubscriber<T> subscriber in targets)
                subscriber.OnMessage(message);
        }
    }
}
