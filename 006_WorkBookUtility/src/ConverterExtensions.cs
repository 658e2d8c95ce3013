/*
 * Adds a LINQ-style helper that converts each item of a collection to another type with
 * ServiceStack's ConvertTo.
 */
using ServiceStack;
using System.Collections.Generic;
using System.Linq;

namespace WorkBook.Utility
{
    public static class ConverterExtensions
    {
        /// <summary>
        /// Builds a new list eagerly, so later changes to the source collection do not show in the
        /// result.
        /// </summary>
        public static IReadOnlyCollection<T2> ConvertCollectionTo<T1, T2>(this ICollection<T1> collection)
        {
            return collection.Select(x => x.ConvertTo<T2>()).ToList();
        }
    }
}
