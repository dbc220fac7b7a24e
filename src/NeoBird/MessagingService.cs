/*
 * Keeps one multicast delegate per message string and invokes it on each broadcast.
 */
using System;
using System.Collections.Generic;

namespace NeoBird
{
    public class MessagingService
    {
        private readonly Dictionary<string, Delegate> _listeners = new Dictionary<string, Delegate>();

        public void AddListener<T1, T2>(string message, Action<T1, T2> listener)
        {
            // Combine(null, x) returns x, and a listener added twice runs twice.
            _listeners[message] = Delegate.Combine(_listeners.GetValueOrDefault(message), listener);
        }

        public void RemoveListener<T1, T2>(string message, Action<T1, T2> listener)
        {
            _listeners[message] = Delegate.Remove(_listeners.GetValueOrDefault(message), listener);
        }

        /// <summary>
        /// The cast throws unless the type arguments match the listeners' types, and an unknown
        /// message does nothing.
        /// </summary>
        public void Broadcast<T1, T2>(string message, T1 arg1, T2 arg2)
        {
            ((Action<T1, T2>)_listeners.GetValueOrDefault(message))?.Invoke(arg1, arg2);
        }
    }
}
