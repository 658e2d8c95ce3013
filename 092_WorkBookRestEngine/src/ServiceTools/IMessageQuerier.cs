/*
 * Looks up one message text by ID and optional locale ID, with a cache key built from both
 * arguments and a one-hour expiry.
 */
using WorkBook.RestEngine.Cache;
using WorkBook.Utility;
using WorkBook.RestEngine.Db;
using WorkBook.Shared.Constants;

namespace WorkBook.RestEngine.ServiceTools;

public interface IMessageQuerier
{
    [CacheKey("Message_{0}_{1}", "Message_*", true)]
    [CacheExpiresIn(CacheExpiresInAttribute.TimeUnit.Hour, 1)]
    string GetMessage(MessageEnum messageId, int? LCID = null );
}
