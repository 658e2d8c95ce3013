using System.Collections.Generic;

namespace WorkBook.Shared.Utility.Extensions
{
	/// <summary>
	/// Dictionary look-ups that 091's CapacityUsedService.4 calls (namespace WorkBook.Shared.Utility.Extensions, which no part
	/// held): ValueAtKey is the value stored at the key, or the type's default where the key is absent.
	/// </summary>
	public static class DictionaryExtensions
	{
		public static TValue ValueAtKey<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key) =>
			dictionary.TryGetValue(key, out var value) ? value : default;
	}
}
