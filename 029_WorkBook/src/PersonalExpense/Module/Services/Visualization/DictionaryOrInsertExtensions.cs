namespace WorkBook.PersonalExpense.Module.Services.Visualization
{
    using System.Collections.Generic;

    /// <summary>
    /// Written for the time entry statistics details of TimeEntryVisualizationService (no part declares it).
    /// </summary>
    internal static class DictionaryOrInsertExtensions
    {
        /// <summary>
        /// The value under the key; where there is none, <paramref name="value"/> is put under it and returned.
        /// </summary>
        public static TValue OrInsert<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, TKey key, TValue value)
        {
            if (dictionary.TryGetValue(key, out var existing))
            {
                return existing;
            }

            dictionary[key] = value;
            return value;
        }
    }
}
