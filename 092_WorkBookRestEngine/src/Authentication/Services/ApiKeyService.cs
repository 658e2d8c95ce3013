/*
 * Serves the API-key endpoints for API-only users: key status, listing keys, generating keys and
 * invalidating keys. Most handlers resolve a target user, either the request's ResourceId or the
 * session user. They then require that the caller is that user or an admin, and that the target is
 * an API-only user, before calling ApiKeyRepository. Each invalidation also removes the cache
 * entries derived from every invalidated key's secret through
 * WBApiKeyAuthProvider.GetSessionCacheKey. Both repositories share the base class's _dbConnector,
 * and the same date provider supplies "now" both here and inside ApiKeyRepository.
 */
using ServiceStack;
using WorkBook.RestEngine.Authentication.Requests;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Authentication;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Providers;
using WorkBook.Shared.ServiceModel.Requests.Authentication;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.RestEngine.Authentication.Services;

[Authenticate]
[RequiredRole("2")]
public class ApiKeyService : WorkBookService
{
    private readonly LoginInfoRepository _loginInfoRepo;
    private readonly IDateTimeProvider _dateTimeProvider;
    private readonly ApiKeyRepository _apiKeyRepository;

    /// <summary>
    /// Builds the repositories from the base connector and passes in the resolved date provider, so
    /// the repository and this service use the same clock when judging whether a key is active.
    /// </summary>
    public ApiKeyService()
    {
        _loginInfoRepo = new LoginInfoRepository(_dbConnector);
        _dateTimeProvider = this.Resolve<IDateTimeProvider>();
        _apiKeyRepository = new ApiKeyRepository(_dbConnector, _dateTimeProvider);
    }

    // Gets the active or most recently generated API key for a user
    public async Task<APIKeyInformation> Get(APIKeyStatusRequest request)
    {
        // A null ResourceId means the caller is asking about their own key.
        var userId = request.ResourceId ?? UserSession.UserId;
        await ThrowIfCurrentUserCannotAccessApiKeysOf(userId);

        var user = await _loginInfoRepo.GetApiUserLoginInfo(userId);
        if (user is null)
        {
            throw new WorkBookServerException("User could not be loaded");
        }

        // A user who is not API-only gets an InvalidUser status here instead of the exception the
        // other handlers raise through ThrowIfNotApiOnlyUser.
        if (!user.LoginResource.IsValidApiOnlyUser())
        {
            return new() { Status = APIKeyStatus.InvalidUser };
        }

        var key = await _apiKeyRepository.GetFreshestKeyForUser(userId);
        if (key is null)
        {
            return new() { Status = APIKeyStatus.NoKey };
        }

        // A key counts as active only at the current UTC time, and only an active key reports
        // LastLogin, which is read from the user's Resource row.
        if (key.IsActive(_dateTimeProvider.UtcNow))
        {
            return new()
            {
                Status = APIKeyStatus.Valid,
                CreateDate = key.CreatedDate,
                CreatedBy = key.CreatedByUserId,
                Note = key.Notes,
                ExpireDate = key.ExpiryDate,
                LastLogin = await Db.SingleAsync<DateTime>(Db.From<Resource>().Where(x => x.Id == userId).Select(x => x.LastLoginDate))
            };
        }

        // An inactive key still reports NoKey but explains itself: a key cancelled by a resource
        // named "Admin" with notes "rotated" gives "(Invalidated by Admin): rotated", and with no
        // notes just "(Invalidated by Admin)".
        string invalidatedBy = null;
        if (key.CancelledByUserId is { } cancelledByUserId)
        {
            var cancelledBy = (await Db.SingleAsync(Db.From<Resource>().Where(x => x.Id == cancelledByUserId).Select(x => x.Name))).Name;
            invalidatedBy = $"(Invalidated by {cancelledBy})";
            if (!string.IsNullOrEmpty(key.CancelledNotes))
                invalidatedBy = $"{invalidatedBy}: {key.CancelledNotes}";
        }

        // ExpireDate shows when the key stopped working, which is the cancellation date if there
        // is one and otherwise the expiry date.
        return new()
        {
            Status = APIKeyStatus.NoKey,
            Note = invalidatedBy ?? key.Notes,
            ExpireDate = key.CancelledDate ?? key.ExpiryDate
        };
    }

    // Gets all API keys for a specific user
    public async Task<APIKeysGetByUserResponse> Get(APIKeysGetByUserRequest request)
    {
        await ThrowIfCurrentUserCannotAccessApiKeysOf(request.ResourceId);
        await ThrowIfNotApiOnlyUser(request.ResourceId);

        var apiKeys = await _apiKeyRepository.GetApiKeysForUser(request.ResourceId);

        return new()
        {
            Keys = apiKeys
        };
    }
    
    // Gets all API keys for an API-only company
    public async Task<APIKeysGetByCompanyResponse> Get(APIKeysGetByCompanyRequest request)
    {
        // This handler performs no per-user access or API-only check, so only the class-level
        // Authenticate and RequiredRole attributes apply.
        var apiKeys = await _apiKeyRepository.GetApiOnlyKeysForCompany(request.CompanyId);

        return new()
        {
            Keys = apiKeys
        };
    }

    // Generates a new API key for the user and invalidates the previous API key
    public async Task<string> Post(APIKeyGenerateRequest request)
    {
        var userId = request.ResourceId ?? UserSession.UserId;
        await ThrowIfCurrentUserCannotAccessApiKeysOf(userId);
        await ThrowIfNotApiOnlyUser(userId);

        var currentKeys = await _apiKeyRepository.GetApiKeysForUser(userId);
        // The active keys are collected before generation, so the new key is not in this list and
        // survives the invalidation loop below.
        var activeKeys = currentKeys.Where(key => key.IsActive(_dateTimeProvider.UtcNow)).ToList();

        var wbApiKey = new WBApiKey()
        {
            UserId = userId,
            CreatedByUserId = UserSession.UserId,
            CreatedDate = _dateTimeProvider.UtcNow,
            ExpiryDate = request.ExpireDate,
            CancelledDate = null,
            Notes = request.Note
        };

        // Only the returned plain-text key goes back to the caller.
        var plainTextApiKey = await _apiKeyRepository.GenerateNewApiKey(wbApiKey);

        // Each previously active key is invalidated in turn with a fixed note, and its cached
        // sessions are removed.
        foreach (var key in activeKeys)
        {
            var invalidatedKey = await _apiKeyRepository.InvalidateApiKey(key.Id, UserSession.UserId, "New key generated");
            await DeleteApiKeyCachedSessions([invalidatedKey]);
        }

        return plainTextApiKey;
    }

    // Generates a new API key for an API-only user
    public async Task<WBApiKey> Post(APIKeyGenerateByUserRequest request)
    {
        // Unlike the generate handler above, this one leaves any existing active keys untouched.
        await ThrowIfCurrentUserCannotAccessApiKeysOf(request.ResourceId);
        await ThrowIfNotApiOnlyUser(request.ResourceId);

        var wbApiKey = new WBApiKey()
        {
            UserId = request.ResourceId,
            CreatedByUserId = UserSession.UserId,
            CreatedDate = _dateTimeProvider.UtcNow,
            ExpiryDate = request.ExpireDate,
            CancelledDate = null,
            Notes = request.Note
        };

        var plainTextApiKey = await _apiKeyRepository.GenerateNewApiKey(wbApiKey);

        // PopulateWith copies the matching properties of the stored key onto the response next to
        // the plain-text secret.
        return new GeneratedApiKey
        {
            Secret = plainTextApiKey
        }.PopulateWith(wbApiKey);
    }

    // Invalidates the active API key of a user
    public async Task<bool> Post(APIKeyInvalidateRequest request)
    {
        var userId = request.ResourceId ?? UserSession.UserId;
        await ThrowIfCurrentUserCannotAccessApiKeysOf(userId);
        await ThrowIfNotApiOnlyUser(userId);
        var invalidatedKeys = await _apiKeyRepository.InvalidateApiKeysForUser(userId, UserSession.UserId, request.Note);
        await DeleteApiKeyCachedSessions(invalidatedKeys);
        return true;
    }

    // Invalidates API keys by ID
    public async Task<WBApiKey> Post(APIKeyInvalidateByIdRequest request)
    {
        var apiKey = await _apiKeyRepository.GetApiKey(request.ApiKeyId);
        if (apiKey is null)
        {
            // An unknown key id returns null before any access check is made.
            return null;
        }

        await ThrowIfCurrentUserCannotAccessApiKeysOf(apiKey.UserId);
        await ThrowIfNotApiOnlyUser(apiKey.UserId);
        
        var invalidatedKey = await _apiKeyRepository.InvalidateApiKey(request.ApiKeyId, UserSession.UserId, request.Note);
        await DeleteApiKeyCachedSessions([invalidatedKey]);
        return invalidatedKey;
    }

    // Invalidates ALL API keys of an API-only user
    public async Task<APIKeyInvalidateByUserResponse> Post(APIKeyInvalidateByUserRequest request)
    {
        // In-process calls skip the self-or-admin check, but the API-only check below still
        // applies.
        if (!base.Request.IsInProcessRequest())
            await ThrowIfCurrentUserCannotAccessApiKeysOf(request.ResourceId);

        await ThrowIfNotApiOnlyUser(request.ResourceId);

        var userSession = await GetUserSessionAsync();
        // The session user fetched here is recorded as the one who invalidated the keys.
        var invalidatedKeys = await _apiKeyRepository.InvalidateApiKeysForUser(request.ResourceId, userSession.UserId, request.Note);
        await DeleteApiKeyCachedSessions(invalidatedKeys);
        return new()
        {
            InvalidatedKeys = invalidatedKeys
        };
    }

    /// <summary>
    /// Passes when the target is the caller or the caller's account type is Admin, and throws
    /// WorkBookServerException otherwise.
    /// </summary>
    private async Task ThrowIfCurrentUserCannotAccessApiKeysOf(int resourceId)
    {
        var currentUser = await GetUserSessionAsync();

        if (resourceId != currentUser.UserId
            && currentUser.UserAccountType != (int)UserAccountType.Admin)
        {
            throw new WorkBookServerException("A non-admin user can not change an API Key");
        }
    }

    private async Task ThrowIfNotApiOnlyUser(int resourceId)
    {
        var user = await _loginInfoRepo.GetApiUserLoginInfo(resourceId);
        if (!user.LoginResource.IsValidApiOnlyUser())
            throw HttpError.BadRequest("Not allowed on non-API user"); // throwing this just to display a friendlier message, rather than a generic server error
    }

    /// <summary>
    /// Maps each key's Secret to its session cache key and removes them all in one call.
    /// </summary>
    private async Task DeleteApiKeyCachedSessions(IReadOnlyCollection<WBApiKey> apiKeys) =>
        await base.Request.GetCacheClientAsync().RemoveAllAsync(apiKeys.Select(key => key.Secret).Select(WBApiKeyAuthProvider.GetSessionCacheKey));
}
