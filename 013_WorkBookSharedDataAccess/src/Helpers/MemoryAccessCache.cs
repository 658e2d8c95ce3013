/*
 * A separate MemoryCacheClient type with no added behaviour, which WorkBookExtensions resolves by
 * this type.
 */
using ServiceStack.Caching;

namespace WorkBook.Shared.DataAccess.Helpers
{
    public class MemoryAccessCache : MemoryCacheClient
    {
        public MemoryAccessCache()
        { }
    }
}
