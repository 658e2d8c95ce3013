// Stand-in for ServiceStack's EnumerableExtensions.Each and ToSet (ServiceStack.Common; no registry serves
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
	}
}
