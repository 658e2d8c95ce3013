/*
 * Serves personal API keys for ordinary users and rejects any target that has the API-only role.
 * Generation is blocked by a system variable and for portal users. The expiry is capped at three
 * months from now, and an email notification then goes to a fixed address, with a failed send
 * logged but not raised. The invalidation handlers remove the session cache entries derived from
 * each key's secret. The repositories are built on the base connector, and the mailer is injected.
 */
using ServiceStack;
using WorkBook.RestEngine.Authentication.Requests;
using WorkBook.RestEngine.Shared.Authentication;
// using WorkBook.RestEngine.Authentication.Entities; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Providers;
using WorkBook.Shared.Constants;
using WorkBook.Utility.Abstractions;
using WorkBook.Shared.ServiceModel.Requests.Settings.Mail;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
// using WorkBook.RestEngine.Shared.Entities; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings.Mail;

namespace WorkBook.RestEngine.Authentication.Services;

[Authenticate]
[RequiredRole("Employee")]
public class PersonalApiKeyService : WorkBookService
{
    private readonly LoginInfoRepository _loginInfoRepo;
    private readonly IDateTimeProvider _dateTimeProvider;
    private readonly ApiKeyRepository _apiKeyRepository;
    private readonly ILogger _logger;
    private readonly IMailer _mailer;

    public PersonalApiKeyService(IMailer mailer)
    {
        _loginInfoRepo = new(_dbConnector);
        _dateTimeProvider = base.Resolve<IDateTimeProvider>();
        _apiKeyRepository = new(_dbConnector, _dateTimeProvider);
        _logger = this.GetLogger<PersonalApiKeyService>();
        _mailer = mailer;
    }

    /// <summary>
    /// Lists only the caller's own keys.
    /// </summary>
    public async Task<PersonalAPIKeysGetResponse> Get(PersonalAPIKeysGetRequest request)
    {
        var currentUserId = UserSession.UserId;
        await ThrowIfApiOnlyUser(currentUserId);
        
        var keys = await _apiKeyRepository.GetApiKeysForUser(currentUserId);

        return new()
        {
            Keys = keys
        };
    }

    public async Task<GeneratedApiKey> Post(PersonalAPIKeyGenerateRequest request)
    {
        // The system-variable switch is checked before any session or user lookup.
        if (GetSystemVariable<bool>(SystemVariableEnum.Env_KeyPersonalAPIKeysDisabled))
            throw new ServiceStack.FluentValidation.ValidationException("Personal keys are disabled (system variable 1198)");
        
        var currentUserId = UserSession.UserId;
        ThrowIfContactUser(UserSession);
        await ThrowIfApiOnlyUser(currentUserId);

        // The caller is both owner and creator, and CalculateExpiryDate bounds the expiry.
        var wbApiKey = new WBApiKey()
        {
            UserId = currentUserId,
            CreatedByUserId = currentUserId,
            CreatedDate = _dateTimeProvider.UtcNow,
            ExpiryDate = CalculateExpiryDate(request),
            Notes = request.Note
        };

        var plainTextApiKey = await _apiKeyRepository.GenerateNewApiKey(wbApiKey);

        var response = new GeneratedApiKey
        {
            Secret = plainTextApiKey
        }.PopulateWith(wbApiKey);

        // By this point the key is already stored, so a mail failure is only logged and the key is
        // still returned.
        try
        {
            await SendNewKeyEmailNotification(wbApiKey);
        }
        catch(Exception ex)
        {
            _logger.LogError(ex, "Failed to send new API key email notification to {UserId}", UserSession.UserId);
        }

        return response;
    }

    public async Task<WBApiKey> Post(PersonalAPIKeyInvalidateRequest request)
    {
        var currentUserId = UserSession.UserId;
        // This checks the caller, not the key's owner, for the API-only role.
        await ThrowIfApiOnlyUser(currentUserId);

        var apiKey = await _apiKeyRepository.GetApiKey(request.ApiKeyId);
        if (apiKey == null)
        {
            return null;
        }

        var isUsersOwnKey = apiKey.UserId == currentUserId;
        var isAdmin = UserSession.UserAccountType == (int) UserAccountType.Admin;
        // An unknown key and a key the caller may not touch both return null, so the caller cannot
        // tell them apart.
        if (!isUsersOwnKey && !isAdmin)
        {
            return null;
        }

        var invalidatedKey = await _apiKeyRepository.InvalidateApiKey(request.ApiKeyId, currentUserId, request.Note);
        await DeleteApiKeyCachedSessions(new[] { invalidatedKey });
        return invalidatedKey;
    }

    // Invalidates ALL personal API keys of the current user
    public async Task<PersonalAPIKeyInvalidateAllResponse> Post(PersonalAPIKeyInvalidateAllRequest request)
    {
        var currentUserId = UserSession.UserId;
        await ThrowIfApiOnlyUser(currentUserId);
        
        // The caller is recorded as both owner and invalidator.
        var invalidatedKeys = await _apiKeyRepository.InvalidateApiKeysForUser(currentUserId, currentUserId, request.Note);
        await DeleteApiKeyCachedSessions(invalidatedKeys);
        return new()
        {
            InvalidatedKeys = invalidatedKeys
        };
    }
    
    // Gets all personal API keys for a company
    public async Task<PersonalAPIKeysGetResponse> Get(PersonalAPIKeysGetForCompanyRequest request)
    {
        // No per-user or API-only check is made here beyond the class attributes.
        var keys = await _apiKeyRepository.GetPersonalApiKeysForCompany(request.CompanyId);

        return new()
        {
            Keys = keys
        };
    }
    
    // Gets all personal API keys for a user
    public async Task<PersonalAPIKeysGetResponse> Get(PersonalAPIKeysGetForUserRequest request)
    {
        // Only the target's role is checked; the caller need not be that user or an admin.
        await ThrowIfApiOnlyUser(request.ResourceId);
        
        var keys = await _apiKeyRepository.GetApiKeysForUser(request.ResourceId);

        return new()
        {
            Keys = keys
        };
    }
    
    // Invalidates ALL personal API keys of a user
    public async Task<PersonalAPIKeyInvalidateAllResponse> Post(PersonalAPIKeyInvalidateByUserRequest request)
    {
        int userId = request.ResourceId;
        await ThrowIfApiOnlyUser(userId);
        
        var invalidatedKeys = await _apiKeyRepository.InvalidateApiKeysForUser(userId, UserSession.UserId, request.Note);
        await DeleteApiKeyCachedSessions(invalidatedKeys);
        return new()
        {
            InvalidatedKeys = invalidatedKeys
        };
    }

    /// <summary>
    /// With now = N, the default is N plus 3 months. A null request, or one asking for 5 months,
    /// gets that default, while a request for 1 month keeps its own date; any date not later than
    /// the default passes through unchanged.
    /// </summary>
    private DateTime CalculateExpiryDate(PersonalAPIKeyGenerateRequest request)
    {
        const int defaultExpiryDateMonths = 3;
        var defaultExpiryDate = _dateTimeProvider.UtcNow.AddMonths(defaultExpiryDateMonths);

        if (request.ExpireDate is null || request.ExpireDate > defaultExpiryDate)
            return defaultExpiryDate;

        return request.ExpireDate.Value;
    }

    /// <summary>
    /// Throws 403 when the resource has the API-only role, which is the reverse of ApiKeyService's
    /// check.
    /// </summary>
    private async Task ThrowIfApiOnlyUser(int resourceId)
    {
        var resource = await _loginInfoRepo.GetApiUserLoginInfo(resourceId);
        if (resource.LoginResource.HasApiOnlyRole)
            throw HttpError.Forbidden("Not allowed for API-only users.");
    }

    /// <summary>
    /// Portal (contact) sessions get 403.
    /// </summary>
    private void ThrowIfContactUser(WorkBookUserSession userSession)
    {
        if (userSession.PortalUser)
            throw HttpError.Forbidden("Not allowed for contact users.");
    }

    private async Task DeleteApiKeyCachedSessions(IReadOnlyCollection<WBApiKey> apiKeys) =>
        await base.Request.GetCacheClientAsync()
            .RemoveAllAsync(apiKeys.Select(key => key.Secret).Select(WBApiKeyAuthProvider.GetSessionCacheKey));
    
    /// <summary>
    /// The notification goes to a fixed support recipient with a fixed reply address, not to the
    /// user.
    /// </summary>
    private async Task SendNewKeyEmailNotification(WBApiKey newApiKey)
    {
        const string replyAddress = "not-monitored@noreply.invalid";
        const string recipientAddress = "support@company.example";

        var mail = await GetNotificationMail() ?? throw new Exception("No mail template found (which should basically never happen)");
        var info = await _loginInfoRepo.GetApiUser(UserSession.UserId);

        var currentDate = _dateTimeProvider.UtcNow;
        // The user's stored ApiKeyExpiryDate takes precedence over the new key's expiry.
        var expiry = info.ApiKeyExpiryDate ?? newApiKey.ExpiryDate! as DateTime?;
        // TimeSpan.Days truncates, so an expiry 89.6 days ahead gives "89"; with no expiry the
        // value is an empty string.
        var remainingDays = expiry is null ? "" : $"{(expiry - currentDate!).Value.Days}";

        // Format "f" gives the full date with a short time in the current culture.
        var bodyParams = new
        {
            SendDate = currentDate.ToString("f"),
            Company = $"{info.CompanyName} ({info.EffectiveCompanyId})",
            Username = $"{info.Nickname} ({info.EffectiveLoginId})",
            Email = info.Email,
            DaysRemaining = remainingDays
        };

        await _mailer.SendWithFormatAsync(mail.MailBody, bodyParams, recipientAddress, replyAddress, mail.Subject);
    }

    /// <summary>
    /// Tries the template in the user's interface language first, then language 0, and returns null
    /// if neither exists.
    /// </summary>
    private async Task<NotificationMail> GetNotificationMail()
    {
        var mail = (await ResolveAsync<List<NotificationMail>>(new NotificationMailsRequest
        {
            ReferenceType = (int)NotificationMailReferenceTypeEnum.GeneratedAPIKey,
            LanguageId = UserSession.InterfaceLCID
        })).FirstOrDefault();
        mail ??= (await ResolveAsync<List<NotificationMail>>(new NotificationMailsRequest
        {
            ReferenceType = (int)NotificationMailReferenceTypeEnum.GeneratedAPIKey,
            LanguageId = 0
        })).FirstOrDefault();

        return mail;
    }
}
