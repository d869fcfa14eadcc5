/*
 * Keeps the latest value per key within a fixed set of topics, and calls an optional callback
 * after each update or removal. The topic map is filled only in the constructor and only read
 * afterwards, while each topic's entries sit in a ConcurrentDictionary. The write methods ignore
 * unknown topics, and TryGet returns false for them.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace Common
{
    public class DefaultLastValueCache<TValue> : ILastValueCache
    {
        private readonly Dictionary<string, ConcurrentDictionary<string, TValue>> _cache = new();
        private readonly Action<string, string, TValue> _postUpdateAction;

        public DefaultLastValueCache(IEnumerable<string> topics, Action<string, string, TValue> postUpdateAction = null)
        {
            _postUpdateAction = postUpdateAction;
            foreach (var topic in topics)
            {
                // Dictionary.Add throws ArgumentException if topics names the same topic twice.
                _cache.Add(topic, new ConcurrentDictionary<string, TValue>());
            }

        }

        public IEnumerable<string> AllKeys(string topic)
        {
            // Indexing throws KeyNotFoundException for a topic not given to the constructor; All
            // behaves the same way.
            return _cache[topic].Keys;
        }

        public IEnumerable<TValue> All(string topic)
        {
            return _cache[topic].Values;
        }

        public bool TryGet(string topic, string key, out object data)
        {
            TValue value = default;
            bool result = _cache.TryGetValue(topic, out var dict) && dict.TryGetValue(key, out value);
            // On a miss, data gets the default of TValue, which is null for reference types.
            data = value;
            return result;
        }

        public void AddOrUpdateOrRemove(string topic, string key, object data)
        {
            if (_cache.TryGetValue(topic, out var dict))
            {
                // A null removes the key, as Remove does.
                if (data == null)
                {
                    Remove(topic, key);
                    return;
                }

                // Throws InvalidCastException when data is not a TValue.
                var value = (TValue)data;
                dict[key] = value;
                _postUpdateAction?.Invoke(topic, key, value);
            }
        }

        public void Clear(string topic)
        {
            if (_cache.TryGetValue(topic, out var dict))
            {
                // Clear empties the topic without calling the callback.
                dict.Clear();
            }
        }

        public void Remove(string topic, string key)
        {
            if (_cache.TryGetValue(topic, out var dict))
            {
                // The callback runs even when the key was absent, and it then receives the default
                // of TValue.
                dict.TryRemove(key, out var value);
                _postUpdateAction?.Invoke(topic, key, value);
            }
        }
    }
}
