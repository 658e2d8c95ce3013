/*
 * Reads a message text by id and optional LCID. The method is marked for caching under a key
 * template and expires after one hour.
 */
using WorkBook.RestEngine.Shared.Cache;
using WorkBook.Shared.Constants;

namespace WorkBook.RestEngine.Shared.ServiceTools
{
    public interface IMessageQuerier
    {
        [CacheKey("Message_{0}_{1}", "Message_*", true)]
        [CacheExpiresIn(CacheExpiresInAttribute.TimeUnit.Hour, 1)]
        string GetMessage(MessageEnum messageId, int? LCID = null);
    }
}
