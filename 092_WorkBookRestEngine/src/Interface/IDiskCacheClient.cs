using ServiceStack.Caching;

namespace WorkBook.RestEngine.Interface
{
    /// <summary>
    /// A cache kept on disk (or in a storage provider) rather than in memory: the asynchronous cache
    /// members, answered by the implementations (DiskCacheClientAsync, the documents module's
    /// storage-provider client).
    /// </summary>
    public interface IDiskCacheClient : ICacheClientAsync
    {
    }
}
