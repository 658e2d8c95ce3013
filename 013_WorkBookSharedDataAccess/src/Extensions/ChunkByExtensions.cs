using System.Collections.Generic;
using System.Linq;

namespace WorkBook.Shared.DataAccess.Extensions
{
    /// <summary>
    /// ChunkBy(size) as 018's company repository calls it before a bounded IN list: the items in order, in lists of at
    /// most <paramref name="chunkSize"/> items (the last may be shorter); no items give no lists.
    /// </summary>
    public static class ChunkByExtensions
    {
        public static IEnumerable<List<T>> ChunkBy<T>(this IEnumerable<T> source, int chunkSize)
            => source.Chunk(chunkSize).Select(x => x.ToList());
    }
}
