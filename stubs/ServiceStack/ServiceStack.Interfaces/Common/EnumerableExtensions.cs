// Stand-in for ServiceStack's EnumerableExtensions.Each, ToSet and ToDictionary (from key/value pairs) (ServiceStack.Common; no registry serves
// ServiceStack; ServiceStack.Text 10.5.0 does not hold it).
using System;
using System.Collections.Generic;

namespace ServiceStack {
	public static class EnumerableExtensions {
		/// <summary>Runs <paramref name="action"/> on every item, in order; a null sequence does nothing.</summary>
		public static void Each<T>(this IEnumerable<T> values, Action<T> action) {
			if (values == null) return;
			foreach (var value in values) action(value);
		}

		/// <summary>Runs <paramref name="action"/> on every item with its index, in order; a null sequence does nothing.</summary>
		public static void Each<T>(this IEnumerable<T> values, Action<int, T> action) {
			if (values == null) return;
			var i = 0;
			foreach (var value in values) action(i++, value);
		}

		/// <summary>The items as a HashSet (repeats kept once).</summary>
		public static HashSet<T> ToSet<T>(this IEnumerable<T> items) => new HashSet<T>(items);

		/// <summary>A dictionary of the key/value pair that <paramref name="map"/> gives for each item; a repeated key keeps the last value.</summary>
		public static Dictionary<TKey, TValue> ToDictionary<T, TKey, TValue>(this IEnumerable<T> values, Func<T, KeyValuePair<TKey, TValue>> map) {
			var to = new Dictionary<TKey, TValue>();
			foreach (var value in values) {
				var entry = map(value);
				to[entry.Key] = entry.Value;
			}
			return to;
		}
	}
}
