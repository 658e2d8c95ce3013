// Stand-in for ServiceStack's DictionaryExtensions.GetOrAdd / GetValue / TryRemove / IsNullOrEmpty (no registry serves ServiceStack).
using System;
using System.Collections;
using System.Collections.Generic;

namespace ServiceStack
{
    public static class DictionaryExtensions
    {
        /// <summary>True for a null dictionary or one without entries.</summary>
        public static bool IsNullOrEmpty(this IDictionary dictionary) => dictionary == null || dictionary.Count == 0;

        /// <summary>The value stored under <paramref name="key"/>; when there is none, the value
        /// <paramref name="createFn"/> makes for the key, stored first.</summary>
        public static TValue GetOrAdd<TKey, TValue>(this Dictionary<TKey, TValue> map, TKey key, Func<TKey, TValue> createFn)
        {
            if (map.TryGetValue(key, out var value))
                return value;
            value = createFn(key);
            map[key] = value;
            return value;
        }

        /// <summary>The value stored under <paramref name="key"/>; when there is none, the value
        /// <paramref name="defaultValue"/> makes (not stored).</summary>
        public static TValue GetValue<TValue, TKey>(this Dictionary<TKey, TValue> dictionary, TKey key, Func<TValue> defaultValue) =>
            dictionary.TryGetValue(key, out var value) ? value : defaultValue();

        /// <summary>Removes the entry stored under <paramref name="key"/>, handing back its value; false when there is none.</summary>
        public static bool TryRemove<TKey, TValue>(this Dictionary<TKey, TValue> map, TKey key, out TValue value)
        {
            // (TryGetValue + Remove: Dictionary.Remove(key, out value) is missing on .NET Framework, where ServiceStack.AspNet compiles this file.)
            if (!map.TryGetValue(key, out value))
                return false;
            return map.Remove(key);
        }
    }
}
