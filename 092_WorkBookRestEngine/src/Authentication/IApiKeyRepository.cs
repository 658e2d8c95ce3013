/*
 * Stores and looks up WBApiKey records, by secret or by id, per user, and per company, where
 * personal keys and API-only keys are listed apart. It generates a new key and returns it as a
 * string, invalidates one key or all of a user's keys while recording who did it and a note, and
 * records when a key was last used.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace WorkBook.RestEngine.Authentication;

public interface IApiKeyRepository
{
	Task<string> GenerateNewApiKey(WBApiKey wbApiKey);

	Task<WBApiKey> GetApiKey(string apiKeySecret);

	Task<WBApiKey> GetApiKey(int apiKeyId);

	[Obsolete($"This was useful when only a single was allowed per user. Kept for backwards compatibility. Use {nameof(GetApiKeysForUser)} instead.")]
	Task<WBApiKey> GetFreshestKeyForUser(int userId);

	Task<IReadOnlyList<WBApiKey>> GetApiKeysForUser(int userId);

	Task<IReadOnlyList<WBApiKey>> GetPersonalApiKeysForCompany(int companyId);

	Task<IReadOnlyList<WBApiKey>> GetApiOnlyKeysForCompany(int companyId);

	Task<WBApiKey> InvalidateApiKey(int apiKeyId, int invalidedByUserId, string note);

	Task<IReadOnlyList<WBApiKey>> InvalidateApiKeysForUser(int userId, int invalidedByUserId, string note);

	Task UpdateLastUsageDate(int apiKeyId, DateTime utcNow);
}
