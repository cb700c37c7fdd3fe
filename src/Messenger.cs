/*
 * Routes events by EventName, mapping each name to one multicast delegate that Delegate.Combine
 * extends and Delegate.Remove shrinks. A broadcast invokes that chain in the order the handlers
 * were added, and does nothing when no handler is registered.
 */
using System;
using System.Collections.Generic;

public static class Messenger
{
    static readonly Dictionary<EventName, Delegate> events = new();

    public static void AddListener(EventName eventName, Callback handler) => Add(eventName, handler);
    public static void AddListener<T>(EventName eventName, Callback<T> handler) => Add(eventName, handler);
    public static void RemoveListener(EventName eventName, Callback handler) => Remove(eventName, handler);
    public static void RemoveListener<T>(EventName eventName, Callback<T> handler) => Remove(eventName, handler);
    public static void Broadcast(EventName eventName) => ((Callback)events.GetValueOrDefault(eventName))?.Invoke();
    /// <summary>
    /// The stored delegate must be a Callback&lt;T&gt; of the same T, or the cast throws
    /// InvalidCastException.
    /// </summary>
    public static void Broadcast<T>(EventName eventName, T arg1) => ((Callback<T>)events.GetValueOrDefault(eventName))?.Invoke(arg1);

    static void Add(EventName eventName, Delegate handler) => events[eventName] = Delegate.Combine(events.GetValueOrDefault(eventName), handler);
    static void Remove(EventName eventName, Delegate handler) => events[eventName] = Delegate.Remove(events.GetValueOrDefault(eventName), handler);
}
