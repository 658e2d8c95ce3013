// Stand-in for ServiceStack's EnumerableExtensions.Map (ServiceStack.Common; no registry serves ServiceStack).
using System;
using System.Collections.Generic;

namespace ServiceStack
{
    public static class EnumerableMapExtensions
    {
        /// <summary>Converts each item with the converter and returns the results as a list (empty for null).</summary>
        public static List<To> Map<To, From>(this IEnumerable<From> items, Func<From, To> converter)
        {
            var list = new List<To>();
            if (items == null)
                return list;
            foreach (var item in items)
                list.Add(converter(item));
            return list;
        }
    }
}
