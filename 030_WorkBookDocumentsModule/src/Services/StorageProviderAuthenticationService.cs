/*
 * Runs the OAuth authorization flows that connect a storage provider record to Google Drive or to
 * SharePoint, and saves what they return (refresh token, redirect URI or tenant id) as that
 * provider's settings. Each flow caches a random state value tied to the signed-in user and the
 * provider id, then sends the browser to the authorization server with that state. On the
 * callback, the state is resolved back to a provider id before the code is redeemed. The
 * SharePoint endpoint handles both the start of the flow and the code redirect, choosing by
 * whether a code is present. Callbacks answer with a small HTML page, and every redirect URI is
 * built from the DNS_BaseURL system variable.
 */
using System;
using ServiceStack;
using System.Collections.Concurrent;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web;
using Google.Apis.Auth.OAuth2.Responses;
using Microsoft.Extensions.Http;
using ServiceStack.Caching;
using ServiceStack.Configuration;
using ServiceStack.OrmLite;
using WorkBook.Documents.Logic;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Settings.BusinessModel.Oauth2;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.DTO.StorageProvider;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.StorageProvider.GoogleDrive;
using static WorkBook.StorageProvider.MicrosoftGraph.Auth.MicrosoftOAuthAppSettings;
using WorkBook.StorageProvider.MicrosoftGraph.Auth;
using WorkBook.StorageProvider.Office365;

namespace WorkBook.Documents.Module.Services;

[Authenticate]
public class StorageProviderAuthenticationService : WorkBookService
{
    /// <summary>
    /// Backing field for GOOGLE_DRIVE_CLIENT_ID, filled on first read.
    /// </summary>
    private string? _clientId;
    /// <summary>
    /// Relative route of the SharePoint OAuth endpoint. It is used both when building the
    /// authorization URI and when redeeming the code, and the two redirect URIs must be identical
    /// for the token exchange to succeed.
    /// </summary>
    private const string OAUTH_TARGET_REQUEST_NAME = "api/Documents/storage/provider/oauth/v2";
    private readonly IAppSettings _settings;
    private readonly IStorageProviderAuthenticationLogic _logic;

    /// <summary>
    /// Holds the state-to-StateDetails mapping between the request that starts a flow and its
    /// callback.
    /// </summary>
    private readonly Oauth2StateManager _stateManager;

    /// <summary>
    /// Reads the setting once per service instance; if the setting is missing, null is stored, so
    /// later reads query the settings again.
    /// </summary>
    private string? GOOGLE_DRIVE_CLIENT_ID => _clientId ??= _settings.Get<string>("GoogleOauth2:ClientID");

    public StorageProviderAuthenticationService(
        IAppSettings settings)
    {
        _settings = settings;
        // The cast throws InvalidCastException if the session provider does not implement the
        // async interface.
        _logic = new StorageProviderAuthenticationLogic(_messageProvider, (IUserSessionProviderAsync)_userSessionProvider);
        _stateManager = new Oauth2StateManager(TryResolve<ICacheClient>());
    }

    /// <summary>
    /// Starts the Google flow and returns the consent URL to the caller instead of redirecting.
    /// access_type=offline together with prompt=consent makes Google issue a refresh token even
    /// when the user has consented before.
    /// </summary>
    public async Task<StorageProviderGoogleDriveOauth2Data> Post(StorageProviderGoogleOAuthInitializationRequest request)
    {
        var userState = await CreateOAuthFlowState(request.StorageProviderId);
        // The callback is reached through the generic JSON reply route, so this absolute URI is
        // what Google must have registered as the redirect.
        var redirectUri = new Uri(GetBasicURL(), $"api/json/reply/StorageProviderGoogleOAuthCallbackRequest");
        // The scope is already percent-encoded by hand. The state is a random session id and is
        // inserted unencoded.
        var url =
            $"https://accounts.google.com/o/oauth2/v2/auth?" +
            $"scope=https:%2F%2Fwww.googleapis.com%2Fauth%2Fdrive" +
            $"&access_type=offline" +
            $"&include_granted_scopes=true" +
            $"&prompt=consent" +
            $"&response_type=code" +
            $"&state={userState}&redirect_uri={HttpUtility.UrlEncode(redirectUri.AbsoluteUri)}&client_id={GOOGLE_DRIVE_CLIENT_ID}";

        return new StorageProviderGoogleDriveOauth2Data {Callback = url};
    }

    public async Task<HttpResult> Get(StorageProviderGoogleOAuthCallbackRequest request)
    {
        // An error from Google returns the error page before the state or code is looked at.
        if (!string.IsNullOrEmpty(request.error))
            return GetAuthorizationErrorResponse(request.error, request.error_description);

        var storageProviderId = await ProcessOAuthCallbackState(request.state);

        var token = await new GoogleDriveStorageProvider(_settings)
            .ValidateAccessCodeAsync(request.code, Request.GetPathUrl() ?? "");
        await UpdateStorageProviderRefreshToken(token.RefreshToken, storageProviderId);

        return GetAuthorizationSuccessResponse();
    }

    /// <summary>
    /// A request without a code starts the SharePoint flow and must carry StorageProviderId. A
    /// request with a code is Microsoft's redirect back, identified by its state.
    /// </summary>
    public async Task<HttpResult> Get(StorageProviderOauthV2Request request)
    {
        if (string.IsNullOrEmpty(request.code))
        {
            if (!request.StorageProviderId.HasValue)
                throw new WorkBookMessageException(GetMessage(MessageEnum.CANNOT_COMPLETE_OAUTH_CODE_FLOW_INVALID_STORAGE_PROVIDER),
                    MessageEnum.CANNOT_COMPLETE_OAUTH_CODE_FLOW_INVALID_STORAGE_PROVIDER);
        }

        return string.IsNullOrEmpty(request.code)
            ? await HandleSharepointOauthFlowInitiation(request)
            : await HandleSharepointOauthCodeFlowRedirect(request);
    }

    /// <summary>
    /// Callback for the admin consent flow started by HandleSharepointOauthFlowInitiation. Granted
    /// consent stores the returned tenant, a reported error gives the error page, and anything else
    /// gives 400.
    /// </summary>
    public async Task<HttpResult> Get(StorageProviderOauthV2AdminConsentRedirectRequest request)
    {
        if (request.admin_consent)
        {
            var storageProviderId = await ProcessOAuthCallbackState(request.state);
            await UpdateStorageProviderTenantId(request.tenant, storageProviderId);
            return GetAuthorizationSuccessResponse();
        }

        if (!string.IsNullOrEmpty(request.error))
            return GetAuthorizationErrorResponse(request.error, request.error_description);

        return new HttpResult("Unexpected response from the authorization server.", HttpStatusCode.BadRequest);
    }

    /// <summary>
    /// Creates the opaque state sent to the authorization server and caches who started the flow
    /// and for which provider, so the callback can be matched to it.
    /// </summary>
    private async Task<string> CreateOAuthFlowState(int storageProviderId)
    {
        var db = await ((IUserSessionProviderAsync)_userSessionProvider).GetUserSessionAsync();

        var userState = SessionExtensions.CreateRandomSessionId();
        var userId = db.UserId;
        // Throws InvalidCastException if the session is not an AuthUserSession.
        var userName = ((AuthUserSession)db).UserName;

        var details = new StateDetails(userId, userName, storageProviderId, 0);

        _stateManager.CacheStateData(userState, details);
        return userState;
    }

    /// <summary>
    /// Turns the state from a callback back into a provider id. It throws for an empty state, and
    /// it throws if the provider row no longer exists, even when the cached state was found.
    /// </summary>
    private async Task<int> ProcessOAuthCallbackState(string? state)
    {
        if (string.IsNullOrEmpty(state))
            throw new WorkBookMessageException(GetMessage(MessageEnum.CANNOT_COMPLETE_OAUTH_CODE_FLOW_INVALID_STATE), MessageEnum.CANNOT_COMPLETE_OAUTH_CODE_FLOW_INVALID_STATE);

        var stateDetails = _stateManager.GetStateDetailsFromCache(state);
        // The logic class maps the cached details to a provider id.
        var storageProviderId = await _logic.GetStorageProviderIdFromDetails(stateDetails);

        var sp = await Db.SingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents.StorageProvider>(storageProviderId);
        if (sp is null)
            throw new WorkBookMessageException(GetMessage(MessageEnum.CANNOT_COMPLETE_OAUTH_CODE_FLOW_INVALID_STORAGE_PROVIDER),
                MessageEnum.CANNOT_COMPLETE_OAUTH_CODE_FLOW_INVALID_STORAGE_PROVIDER);

        return storageProviderId;
    }

    /// <summary>
    /// Chooses between two flows. If the provider has its own app credentials, the user goes to
    /// admin consent with that client id. Otherwise the user goes to an authorization code flow
    /// with the default app.
    /// </summary>
    private async Task<HttpResult> HandleSharepointOauthFlowInitiation(StorageProviderOauthV2Request request)
    {
        if (!request.StorageProviderId.HasValue)
            throw new WorkBookMessageException(GetMessage(MessageEnum.CANNOT_COMPLETE_OAUTH_CODE_FLOW_INVALID_STORAGE_PROVIDER),
                MessageEnum.CANNOT_COMPLETE_OAUTH_CODE_FLOW_INVALID_STORAGE_PROVIDER);
        await ValidateStorageProvider(request.StorageProviderId.Value);

        var stateId = await CreateOAuthFlowState(request.StorageProviderId.Value);

        var (clientId, clientSecret) = await GetOAuthClientIdAndSecretFromSettings(request.StorageProviderId.Value);
        var (defaultClientId, defaultClientSecret) = ReadDefault(_settings);

        // Both values must be non-blank and differ, ignoring case, from the defaults. For example,
        // a ClientId equal to the default id in different casing falls through to the default
        // flow.
        if (!string.IsNullOrWhiteSpace(clientId) && !string.Equals(clientId, defaultClientId, StringComparison.InvariantCultureIgnoreCase) &&
            !string.IsNullOrWhiteSpace(clientSecret) && !string.Equals(clientSecret, defaultClientSecret, StringComparison.InvariantCultureIgnoreCase))
        {
            var uri = await MicrosoftOAuthClient.BuildAdminConsentUri(
                new Uri(GetBasicURL(), "api/Documents/storage/provider/office365/oauth/consent"),
                clientId!, stateId);

            return HttpResult.Redirect(uri.AbsoluteUri);
        }

        // Redirects back to OAUTH_TARGET_REQUEST_NAME, where the code is later redeemed with the
        // same default credentials.
        var authorizationUri = await MicrosoftOAuthClient.BuildAuthorizationUri(
            new Uri(GetBasicURL(), OAUTH_TARGET_REQUEST_NAME),
            defaultClientId, Office365SharePointStorageProvider2.AuthorizationCodeFlowScopes, stateId);

        return HttpResult.Redirect(authorizationUri.AbsoluteUri);
    }

    /// <summary>
    /// Allows only existing providers whose ClassName matches exactly the SharePoint provider 2
    /// type, and that have both ServiceHostname and SiteRelativePath settings present and
    /// non-empty.
    /// </summary>
    private async Task ValidateStorageProvider(int storageProviderId)
    {
        var sp = await Db.SingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents.StorageProvider>(storageProviderId);
        if (sp is null)
            throw new WorkBookMessageException(GetMessage(MessageEnum.CANNOT_COMPLETE_OAUTH_CODE_FLOW_INVALID_STORAGE_PROVIDER),
                MessageEnum.CANNOT_COMPLETE_OAUTH_CODE_FLOW_INVALID_STORAGE_PROVIDER);

        if (sp.ClassName != "WorkBook.StorageProvider.Office365.Office365SharePointStorageProvider2")
            throw new WorkBookMessageException(GetMessage(MessageEnum.THIS_METHOD_CANNOT_BE_TRIGGERED_FROM_STORAGE_PROVIDER),
                MessageEnum.THIS_METHOD_CANNOT_BE_TRIGGERED_FROM_STORAGE_PROVIDER);

        var hostName = await GetServiceHostname(storageProviderId);
        var siteRelativePath = await GetServiceSiteRelativePath(storageProviderId);
        if (string.IsNullOrEmpty(hostName) || string.IsNullOrEmpty(siteRelativePath))
            throw new WorkBookMessageException(GetMessage(MessageEnum.CANNOT_COMPLETE_OAUTH_FLOW_WITH_INVALID_SHAREPOINT_URL),
                MessageEnum.CANNOT_COMPLETE_OAUTH_FLOW_WITH_INVALID_SHAREPOINT_URL);
    }

    /// <summary>
    /// Redeems the code with the default app credentials, the same client id used to request it,
    /// and the same redirect URI built from OAUTH_TARGET_REQUEST_NAME.
    /// </summary>
    private async Task<HttpResult> HandleSharepointOauthCodeFlowRedirect(StorageProviderOauthV2Request request)
    {
        if (!string.IsNullOrEmpty(request.error))
            return GetAuthorizationErrorResponse(request.error, request.error_description);

        var storageProviderId = await ProcessOAuthCallbackState(request.state);

        var redirectUri = new Uri(GetBasicURL(), OAUTH_TARGET_REQUEST_NAME);

        var (clientId, clientSecret) = ReadDefault(_settings);
        var authClient = new MicrosoftOAuthClient(TryResolve<IHttpClientFactory>(), clientId, clientSecret);
        var token = await authClient.RedeemCodeForAccessToken(
            redirectUri,
            request.code, Office365SharePointStorageProvider2.AuthorizationCodeFlowScopes);

        await UpdateStorageProviderRefreshToken(token.RefreshToken, storageProviderId);
        // The redirect URI is saved with the token.
        await UpdateStorageProviderRedirectUri(redirectUri.AbsoluteUri, storageProviderId);

        return GetAuthorizationSuccessResponse();
    }

    private static HttpResult GetAuthorizationSuccessResponse()
    {
        return new HttpResult(
            @"<html>
<body>
    <h1>Authentication success.</h1>
    <h2>You can now close this window.</h2>
</body>
</html>", "text/html");
    }

    /// <summary>
    /// Both values come from the callback query string, so they are HTML-encoded before being
    /// placed in the page.
    /// </summary>
    private HttpResult GetAuthorizationErrorResponse(string error, string errorDescription)
    {
        return new HttpResult($@"<!DOCTYPE html>
<html>
<body>
    <h1>Error.</h1>
    <h2>{WebUtility.HtmlEncode(error)}</h2>
    <p>{WebUtility.HtmlEncode(errorDescription)}</p>
</body>
</html>", "text/html");
    }

    private async Task UpdateStorageProviderRefreshToken(string refreshToken, int storageProviderId)
    {
        await UpdateStorageProviderSetting(storageProviderId, "RefreshToken", refreshToken);
    }

    private async Task UpdateStorageProviderRedirectUri(string uri, int storageProviderId)
    {
        await UpdateStorageProviderSetting(storageProviderId, "RedirectUri", uri);
    }

    private async Task UpdateStorageProviderTenantId(string tenantId, int storageProviderId)
    {
        await UpdateStorageProviderSetting(storageProviderId, "TenantId", tenantId);
    }

    /// <summary>
    /// Only rows for this provider and setting name are updated; if none exists, nothing is
    /// written, but the channel notice below is still sent. UpdateDate is stored in UTC.
    /// </summary>
    private async Task UpdateStorageProviderSetting(int storageProviderId, string settingName, string? value)
    {
        await Db.UpdateOnlyFieldsAsync(new StorageProviderSetting()
        {
            SettingValue = value,
            UpdateDate = DateTime.UtcNow
        },
        x => new { x.SettingValue, x.UpdateDate },
        x => x.StorageProviderId == storageProviderId && x.SettingName == settingName);

        // Tells listeners on the channel that this provider's settings changed.
        SendToChannel("StorageProviderSettingsUpdated", new { StorageProviderId = storageProviderId, Action = "Update" });
    }

    /// <summary>
    /// Runs two separate queries; each returns null when the provider has no such setting row.
    /// </summary>
    private async Task<(string? clientId, string? clientSecret)> GetOAuthClientIdAndSecretFromSettings(int storageProviderId)
    {
        var clientIdQuery = Db.From<StorageProviderSetting>()
            .Where(x => x.StorageProviderId == storageProviderId && x.SettingName == "ClientId")
            .Select(x => x.SettingValue);

        var clientSecretQuery = Db.From<StorageProviderSetting>()
            .Where(x => x.StorageProviderId == storageProviderId && x.SettingName == "ClientSecret")
            .Select(x => x.SettingValue);

        var clientId = await Db.SingleAsync<string?>(clientIdQuery);
        var clientSecret = await Db.SingleAsync<string?>(clientSecretQuery);

        return (clientId, clientSecret);
    }

    private async Task<string?> GetServiceHostname(int storageProviderId)
    {
        var serviceHostnameQuery = Db.From<StorageProviderSetting>()
            .Where(x => x.StorageProviderId == storageProviderId && x.SettingName == "ServiceHostname")
            .Select(x => x.SettingValue);

        return await Db.SingleAsync<string?>(serviceHostnameQuery);
    }

    /// <summary>
    /// Reads the SiteRelativePath setting, or null if absent.
    /// </summary>
    private async Task<string?> GetServiceSiteRelativePath(int storageProviderId)
    {
        var serviceHostnameQuery = Db.From<StorageProviderSetting>()
            .Where(x => x.StorageProviderId == storageProviderId && x.SettingName == "SiteRelativePath")
            .Select(x => x.SettingValue);

        return await Db.SingleAsync<string?>(serviceHostnameQuery);
    }

    /// <summary>
    /// Builds the absolute base for every callback URI from DNS_BaseURL and throws a configured
    /// message if that variable is empty.
    /// </summary>
    private Uri GetBasicURL()
    {
        var url = GetSystemVariable<string>(SystemVariableEnum.DNS_BaseURL);

        if (!url.IsNullOrEmpty())
        {
            if (!url.EndsWith('/')) url += "/";
            return new Uri(url, UriKind.Absolute);
        }

        // Fills the message's placeholders with the variable's numeric id and enum name.
        throw new WorkBookMessageException(
            _messageProvider
                .GetMessage(MessageEnum.NO_CONFIGURED_VALUE_IN_SYSTEM_VARIABLES)
                .Replace("¤SystemVariableID¤", ((int) SystemVariableEnum.DNS_BaseURL).SerializeToString())
                .Replace("¤SystemVariableName¤", SystemVariableEnum.DNS_BaseURL.ToString()),
            MessageEnum.NO_CONFIGURED_VALUE_IN_SYSTEM_VARIABLES);
    }
}
