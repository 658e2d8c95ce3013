/*
 * Keeps OAuth 2.0 state details in a cache for five minutes, keyed by "oauth2request_" plus the
 * state id. Reading the details removes the entry, so each state can be redeemed only once.
 */
using ServiceStack.Caching;

namespace WorkBook.Settings.BusinessModel.Oauth2;

public class Oauth2StateManager
{
    private readonly ICacheClient _cache;

    public Oauth2StateManager(ICacheClient cache)
    {
        _cache = cache;
    }

    public void CacheStateData(string stateId, StateDetails stateData)
    {
        // ICacheClient.Add stores a value only when the key is absent, so any existing entry is
        // removed first.
        if (_cache.Get<StateDetails>($"oauth2request_{stateId}") != null)
        {
            _cache.Remove($"oauth2request_{stateId}");
        }
        _cache.Add($"oauth2request_{stateId}", stateData, TimeSpan.FromMinutes(5));
    }

    public StateDetails GetStateDetailsFromCache(string stateId)
    {
        var stateDetails = _cache.Get<StateDetails>($"oauth2request_{stateId}");
        _cache.Remove($"oauth2request_{stateId}");
        return stateDetails;
    }
}
