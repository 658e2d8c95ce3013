/*
 * Manages OAuth2 client settings, per-user tokens and the authorization redirect by sending
 * commands and queries on a request bus and by calling a client built for the provider type. Most
 * methods build one request, send it on _bus and unwrap one property of the response. User-scoped
 * methods first read the current user id from the session provider. ProcessRedirection is the main
 * flow: it checks the resource, loads settings, exchanges the code for tokens, fetches user info,
 * runs one scope-specific step and then stores the token through SaveUserToken.
 * SaveRefreshedUserToken repeats the user-info and storage steps for a token obtained by refresh.
 */
using WorkBook.RestEngine.ServiceTools;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Settings.DataAccess.Oauth2;
using WorkBook.Settings.BusinessModel.Oauth2;
using WorkBook.Settings.DataAccess.Oauth2.Handlers.CommandHandlers;
using WorkBook.Settings.DataAccess.Oauth2.Handlers.QueryHandlers;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Utility.Abstractions;
using WorkBook.Utility.Abstractions.OAuth;
using WorkBookScope = WorkBook.Utility.Abstractions.OAuth.WorkBookScope;

namespace WorkBook.Settings.Logic.Oauth2
{
    /// <summary>
    /// The user id is read from the session provider on every user-scoped call and never stored, so
    /// each call uses the session that is current when it runs.
    /// </summary>
    public class OauthSettingsLogic
    {
        /// <summary>
        /// Carries every query and command this class issues, except the system-variable update
        /// sent through _workBookResolver.
        /// </summary>
        private readonly ICqrsRequestBus _bus;
        private readonly IUserSessionProvider _userSessionProvider;

        /// <summary>
        /// Builds a client from the provider type stored in settings; a new client is built for
        /// each operation and none is kept.
        /// </summary>
        private readonly IOAuth2ClientAdapterBuilder _oauth2ClientBuilder;
        /// <summary>
        /// Used only in ProcessRedirection, to post a system-variable update for one scope.
        /// </summary>
        private readonly PelreTiaResolver _workBookResolver;

        public OauthSettingsLogic(ICqrsRequestBus bus,
                                  IUserSessionProvider userSessionProvider,
                                  PelreTiaResolver workBookResolver,
                                  IOAuth2ClientAdapterBuilder oauth2ClientBuilder)
        {
            _bus = bus;
            _userSessionProvider = userSessionProvider;
            _oauth2ClientBuilder = oauth2ClientBuilder;
            _workBookResolver = workBookResolver;
        }

        /// <summary>
        /// Makes the same assignments as the public constructor but takes the last two parameters
        /// in the opposite order, which lets both overloads exist with identical parameter types.
        /// </summary>
        internal OauthSettingsLogic(ICqrsRequestBus bus,
                                    IUserSessionProvider userSessionProvider,
                                    IOAuth2ClientAdapterBuilder oauth2ClientBuilder,
                                    PelreTiaResolver workBookResolver)
        {
            _bus = bus;
            _userSessionProvider = userSessionProvider;
            _oauth2ClientBuilder = oauth2ClientBuilder;
            _workBookResolver = workBookResolver;
        }

        /// <summary>
        /// Save settings for specific provider
        /// </summary>
        /// <param name="provider"></param>
        /// <param name="clientId"></param>
        /// <param name="clientSecret"></param>
        /// <param name="tenantId"></param>
        public async Task<OAuth2Settings> AddOauth2Settings(OAuth2Provider provider,
                                                            string clientId,
                                                            string clientSecret,
                                                            string tenantId) =>
            (await _bus.Send(new AddOauth2SettingsCommand(clientId, clientSecret, provider, tenantId,
                _userSessionProvider.UserSession.UserId))).NewSettings;

        /// <summary>
        /// Get all oauth2 settings for all providers
        /// </summary>
        public async Task<IReadOnlyCollection<OAuth2Settings>> GetAllOauth2Settings()
        {
            var result = await _bus.Send(new GetAllOauth2SettingsQuery());
            return result.Settings;
        }

        /// <summary>
        /// Get oauth2 settings for specific scope
        /// </summary>
        /// <param name="workBookScope"></param>
        /// <param name="provider"></param>
        public async Task<OAuth2Settings?> GetOauth2Settings(WorkBookScope workBookScope,
                                                             OAuth2Provider? provider = null)
        {
            // The provider defaults to null and is forwarded unchanged; the returned settings are
            // nullable, so callers must handle a scope that has no settings.
            var result = await _bus.Send(new GetOauth2SettingsByScopeQuery(workBookScope, provider));

            return result.Settings;
        }

        /// <summary>
        /// Get oauth2 settings by id
        /// </summary>
        /// <param name="id"></param>
        public async Task<OAuth2Settings?> GetOauth2Settings(int id)
        {

            var result = await _bus.Send(new GetOauth2SettingsQuery(id));

            return result.Settings;
        }

        /// <summary>
        /// Delete settings by ids
        /// </summary>
        /// <param name="ids"></param>
        public async Task<bool> DeleteOauth2Settings(IReadOnlyCollection<int> ids)
        {
            // All ids go in one command; an exception from the bus propagates, so reaching the
            // next line means the send completed.
            await _bus.Send(new DeleteOauth2SettingsCommand(ids));

            // The result is a constant true and says nothing about how many ids matched.
            return true;
        }

        /// <summary>
        /// Get all supported oauth2 providers
        /// </summary>
        public async Task<IReadOnlyCollection<OAuth2ProviderSettings>> GetOauthProviders()
        {
            var result = await _bus.Send(new GetOauthProvidersQuery());

            return result.Providers;
        }

        /// <summary>
        /// Get all supported oauth2 scopes
        /// </summary>
        public async Task<IReadOnlyCollection<global::WorkBook.Settings.BusinessModel.Oauth2.WorkBookScope>> GetOauthScopes()
        {
            var result = await _bus.Send(new GetOauthScopesQuery());

            return result.Scopes;
        }

        /// <summary>
        /// Get mail connection specific data
        /// </summary>
        public async Task<Result<Oauth2MailConnectionParameters>> GetOauth2MailConnectionSettings(WorkBookScope scope)
        {
            // The lookup always targets the calling user's session id together with the given
            // scope.
            var userId = _userSessionProvider.UserSession.UserId;
            var result = await _bus.Send(new GetOauth2UserSettingsQuery(userId, scope));

            // A missing user settings record becomes an error result rather than null or an
            // exception, so callers branch on the Result.
            if (result.UserSettings is not null)
            {
                // The connection parameters are built from the stored user settings together with
                // the requested scope.
                return Result.Success(new Oauth2MailConnectionParameters(result.UserSettings, scope));
            }

            return Result.Error<Oauth2MailConnectionParameters>("Couldn't find Oauth2 user settings.");
        }

        /// <summary>
        /// Get new token specific data for pagero
        /// </summary>
        public async Task<Result<INewTokenProps>> GetOauth2PageroConnectionSettings(WorkBookScope scope)
        {
            // This is the same lookup as the mail variant; only the success value differs, here
            // the new-token properties taken from the user settings for the scope.
            var userId = _userSessionProvider.UserSession.UserId;
            var result = await _bus.Send(new GetOauth2UserSettingsQuery(userId, scope));

            if (result.UserSettings is not null)
            {
                return Result.Success(result.UserSettings.GetNewTokenProps(scope));
            }

            return Result.Error<INewTokenProps>("Couldn't find Oauth2 user settings.");
        }

        /// <summary>
        /// Delete user settings for specific scope and provider
        /// </summary>
        /// <param name="scope"></param>
        /// <param name="provider"></param>
        public async Task DeleteUserSettings(WorkBookScope scope,
                                             OAuth2Provider? provider = null)
        {
            var userId = _userSessionProvider.UserSession.UserId;
            // Unlike the mail and token lookups, this query also receives the optional provider.
            var result = await _bus.Send(new GetOauth2UserSettingsQuery(userId, scope, provider));

            // When no record matches, the method returns without error, so deleting absent
            // settings does nothing.
            if (result.UserSettings is not null)
            {
                // The record is deactivated rather than removed, and the current user id is sent
                // along with the record id.
                await _bus.Send(new DeactivateOauth2UserSettingsCommand(result.UserSettings.Id, userId));
            }
        }

        /// <summary>
        /// Unlike the scope overload, this sends a delete command keyed by employee id instead of
        /// deactivating, and it does not read the session.
        /// </summary>
        public async Task DeleteUserSettings(int employeeId) =>
            await _bus.Send(new DeleteOauth2UserSettingsCommand(employeeId));

        /// <summary>
        /// Process Oauth2 redirection logic
        /// </summary>
        /// <param name="state"></param>
        /// <param name="code"></param>
        public async Task<Result<(string Email, OAuth2Provider ProviderType, WorkBookScope Scope)>> ProcessRedirection(StateDetails state, string code)
        {
            // Looks up the resource id carried in the redirect state; the name found must equal
            // the name stored in the state.
            var resource = await _bus.Send(new GetResourceNameQuery(state.ResourceId));

            // A null name and a mismatched name both end the flow before any token exchange.
            if (resource.Name is null || resource.Name != state.Name) 
            {
                return Result.Error<(string Email, OAuth2Provider ProviderType, WorkBookScope Scope)>($"Resource name could not be identified. Returned name is '{state.Name}'.");
            }

            // Settings are reloaded by the id in the state, and their provider type selects the
            // client used for the rest of the exchange.
            var settings = (await _bus.Send(new GetOauth2SettingsQuery(state.SettingsId))).Settings;
            var oauth2Client = _oauth2ClientBuilder.Build(settings.Provider.ProviderType);
            // This local is set by the first OnSuccess lambda so that later steps, which receive
            // other values, can still read the token; the null-forgiving reads depend on that step
            // having run.
            TokenData? tokenData = null;

            // Chain order: exchange the code using the authorize properties for the state's scope,
            // store the tokens, fetch user info, run the scope step, then save the token. The
            // three conditional steps test state.Scope against three different enum values, so at
            // most one of them is chosen. The invoice scope posts x.Email as a system variable,
            // and the calendar and email scopes each send a reset-failed-login command for the
            // resource.
            var result =
                await oauth2Client.AuthorizeWithCode(settings.GetAuthorizeProps(state.Scope), code)
                    .OnSuccess(x => { tokenData = x; })
                    .OnSuccess(async _ => await oauth2Client.GetUserInfoAsync(new UserInfoProps(settings, tokenData!, state.Scope)))
                    .OnSuccess(() => state.Scope == WorkBookScope.PageroInvoice,
                        async x => await _workBookResolver.ResolveAsync(
                            new SystemVariableUpdateRequest
                            {
                                Id = SystemVariableEnum.PageroInvoiceEmail,
                                Value = x.Email
                            }, "POST"))
                    .OnSuccess(() => state.Scope == WorkBookScope.GoogleCalendar,
                        async x => await _bus.Send(new ResetFailedCalendarLoginedCommand(state.ResourceId)))
                    .OnSuccess(() => state.Scope == WorkBookScope.OutlookEmail,
                        async x => await _bus.Send(new ResetFailedLoginedCommand(state.ResourceId)))
                    .OnSuccess(async userInfo => await SaveUserToken(userInfo, tokenData!, settings, state));

            // ParseError converts the failed chain into the tuple result type so that the error
            // reaches the caller.
            if (result.IsError)
            {
                return result.ParseError<(string Email, OAuth2Provider ProviderType, WorkBookScope Scope)>();
            }

            // The email comes from the user info that SaveUserToken returned; the provider type
            // and the scope come from the loaded settings and the state.
            return Result.Success((result.Value.Email, settings.Provider.ProviderType, state.Scope));
        }

        /// <summary>
        /// Save user token after authenticating on oauth website
        /// </summary>
        /// <param name="userInfo"></param>
        /// <param name="tokenData"></param>
        /// <param name="settings"></param>
        /// <param name="state"></param>
        private async Task<Result<IUserInfo>> SaveUserToken(IUserInfo userInfo,
                                                            TokenData tokenData,
                                                            OAuth2Settings settings,
                                                            StateDetails state)
        {
            // Exceptions from the save command become an error result with the exception message,
            // so the OnSuccess chain in ProcessRedirection receives a failed result instead of an
            // exception.
            try
            {
                // The state's resource id fills the argument position that SaveRefreshedUserToken
                // fills with the session user id; the expiration date is taken from the access
                // token.
                await _bus.Send(new SaveUserTokenCommand(tokenData.AccessToken.Value,
                                                         tokenData.RefreshToken.Value,
                                                         tokenData.AccessToken.TokenExpirationDate,
                                                         settings.Id,
                                                         state.ResourceId,
                                                         userInfo.Email,
                                                         state.ScopeId,
                                                         settings.Provider.Id));

                // Returns the user info it received so the caller's chain can still read its
                // email.
                return Result.Success(userInfo);
            }
            catch (Exception ex)
            {
                return Result.Error<IUserInfo>(ex.Message);
            }
        }

        /// <summary>
        /// Save user token after refreshing token
        /// </summary>
        /// <param name="scopeId"></param>
        /// <param name="tokenData"></param>
        public async Task<Result<bool>> SaveRefreshedUserToken(int scopeId, TokenData tokenData)
        {
            try
            {
                // This call sits inside the try, so a failure in the session or bus calls is also
                // returned as an error result.
                var userId = _userSessionProvider.UserSession.UserId;

                // The int is cast directly to WorkBookScope with no range check.
                var usersSettings = await _bus.Send(new GetOauth2UserSettingsQuery(userId, (WorkBookScope)scopeId));

                // If the user has no settings for the scope, UserSettings is null and this member
                // access throws NullReferenceException; the catch below turns it into an error
                // result.
                var settings = (await _bus.Send(new GetOauth2SettingsQuery(usersSettings.UserSettings!.Settings.Id))).Settings;

                // Fetches user info with the refreshed token to get the email, then saves the
                // tokens under the session user id and the given scope id; ToResult turns the
                // command response into a Result so the chain continues.
                var result = await (
                        _oauth2ClientBuilder.Build(settings.Provider.ProviderType)
                            .GetUserInfoAsync(new UserInfoProps(settings, tokenData, (WorkBookScope)scopeId)))
                        .OnSuccess(async userInfo => (await _bus.Send(new SaveUserTokenCommand(
                                                          tokenData.AccessToken.Value,
                                                          tokenData.RefreshToken.Value,
                                                          tokenData.AccessToken.TokenExpirationDate,
                                                          settings.Id,
                                                          userId,
                                                          userInfo.Email,
                                                          scopeId,
                                                          settings.Provider.Id))).ToResult());

                // The caller receives only success or the error details; the user info is
                // discarded.
                if (result.IsError)
                {
                    return Result.Error<bool>(result.ErrorDetails);
                }

                return Result.Success(true);
            }
            catch (Exception ex)
            {
                return Result.Error<bool>(ex.Message);
            }
        }

        /// <summary>
        /// Get authorizing url
        /// </summary>
        /// <param name="settings"></param>
        public string GetAuthorizeUrl(OAuth2Settings settings) =>
            _oauth2ClientBuilder.Build(settings.Provider.ProviderType)
                .GetAuthorizeEndpointUrl(settings);


        /// <summary>
        /// The scope is sent as its int value; scopeProviderExclusive and provider are passed to
        /// the command unchanged.
        /// </summary>
        public async Task DisableSettings(WorkBookScope scope,
                                          bool scopeProviderExclusive = false,
                                          OAuth2Provider? provider = null) =>
            await _bus.Send(new DisableSettingsScopesCommand((int)scope, scopeProviderExclusive, provider));

        /// <summary>
        /// Provides data for fetching user info from oauth2provider.
        /// </summary>
        private class UserInfoProps : IUserInfoProps, INewTokenProps, IUrlProps
        {
            /// <summary>
            /// Copies the values it needs from settings when it is created, so later changes to
            /// that settings object do not appear here.
            /// </summary>
            public UserInfoProps(OAuth2Settings settings,
                                 TokenData token,
                                 WorkBookScope scope)
            {
                Token = token;
                // The scope argument affects only this value, which is the provider scope string
                // for the requested scope.
                ProviderScopes = settings.GetScope(scope).ProviderScopes;
                TenantId = settings.TenantId;
                ClientId = settings.ClientId;
                ClientSecret = settings.ClientSecret;
                ProviderUrl = settings.ProviderUrl;
            }

            public TokenData Token { get; private set; }

            public string ProviderScopes { get; private set; }

            public string TenantId { get; private set; }

            public string ClientId { get; private set; }

            public string ClientSecret { get; private set; }

            public string ProviderUrl { get; private set; }
            
            /// <summary>
            /// Read from Token on each access, so it always matches the stored token.
            /// </summary>
            public string RefreshToken => Token.RefreshToken.Value;
        }
    }
}
