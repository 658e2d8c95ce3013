using System.Collections.Generic;

namespace WorkBook.Shared.DataAccess.Extensions
{
    /// <summary>
    /// HasValue() on a request's optional list, as 058's conversation search calls it: the list was given (not null).
    /// The callers test Count themselves where an empty list matters (HasValue() &amp;&amp; Count &gt; 0).
    /// </summary>
    public static class ListHasValueExtensions
    {
        public static bool HasValue<T>(this List<T> list) => list != null;
    }
}
