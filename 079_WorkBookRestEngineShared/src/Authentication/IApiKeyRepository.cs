/*
 * Contract for storing and querying API keys: creating a key returns a string, lookups go by
 * secret, key id, owning user or company, and invalidation records who invalidated the key and a
 * note, then returns the affected keys.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace WorkBook.RestEngine.Shared.Authentication;

public interface IApiKeyRepository
{
    Task<string> GenerateNewApiKey(WBApiKey wbApiKey);
    Task<WBApiKey?> GetApiKey(string apiKeySecret);
    Task<WBApiKey?> GetApiKey(int apiKeyId);
    [Obsolete("This was useful when only a single was allowed per user. Kept for backwards compatibility. Use GetApiKeysForUser instead.")]
    Task<WBApiKey?> GetFreshestKeyForUser(int userId);

    /// <summary>
    /// Get all API keys owned by a resource/user, ordered from fresh to stale.
    /// </summary>
    /// <param name="userId"></param>
    /// <returns></returns>
    Task<IReadOnlyList<WBApiKey>> GetApiKeysForUser(int userId);

    Task<IReadOnlyList<WBApiKey>> GetPersonalApiKeysForCompany(int companyId);
    Task<IReadOnlyList<WBApiKey>> GetApiOnlyKeysForCompany(int companyId);

    Task<WBApiKey> InvalidateApiKey(int apiKeyId, int invalidedByUserId, string note);
    Task<IReadOnlyList<WBApiKey>> InvalidateApiKeysForUser(int userId, int invalidedByUserId, string note);
    /// <summary>
    /// The caller supplies the usage time, as UTC.
    /// </summary>
    Task UpdateLastUsageDate(int apiKeyId, DateTime utcNow);
    Task<IReadOnlyList<ExpiringApiKeyInfo>> GetExpiringApiKeys(int daysBeforeExpiry);
}
