/*
 * Manages OAuth2 client settings and runs the interactive authorization-code flow for the current
 * user. The constructor builds a table of query and command handlers keyed by request result type,
 * wraps it in a request bus, and gives that bus to the logic object that every endpoint calls.
 * Admin endpoints check settings access first, convert logic results to visualization DTOs and
 * mask the client secret. Post creates a record and then sends the scope flags through Patch. The
 * two flow-properties endpoints cache a random state for the current user, and the redirect
 * endpoint needs that same state back from the same user before it processes the code; outcomes
 * are pushed to the user as "OAuthTokenUpdated" messages.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Settings.BusinessModel.Oauth2;
using WorkBook.Settings.DataAccess.Oauth2.Handlers.CommandHandlers;
using WorkBook.Settings.DataAccess.Oauth2.Handlers.QueryHandlers;
using WorkBook.Settings.Logic.Oauth2;
// using WorkBook.Settings.Module.Services.Core.Helpers; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using WorkBook.Shared.ServiceModel.DTO.Settings.Oauth2;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Settings.Mail;
using WorkBook.Utility.Abstractions.OAuth;
using WorkBook.Utility.Oauth2Connection.Impl;
using WorkBookScope = WorkBook.Utility.Abstractions.OAuth.WorkBookScope;

namespace WorkBook.Settings.Module.Services.Oauth2
{
    /// <summary>
    /// Every endpoint needs an authenticated session; the admin endpoints also carry a RequiredRole
    /// attribute.
    /// </summary>
    [Authenticate]
    public class Oauth2SettingsService : WorkBookService
    {
        /// <summary>
        /// Built once per service instance in the constructor; every endpoint reaches data only
        /// through it.
        /// </summary>
        private readonly OauthSettingsLogic _logic;

        /// <summary>
        /// Holds each issued state and its details in the cache between the flow-properties request
        /// and the redirect that returns it.
        /// </summary>
        private readonly Oauth2StateManager _stateManager;

        private const string ENCRYPTION_TOKEN = "<encryption-token>";

        public Oauth2SettingsService()
        {
            // The key is passed as a delegate, so it is read each time a handler calls it rather
            // than once here.
            Func<string> tokenAccessor = () => GetSystemVariable<string>(SystemVariableEnum.EncypriptionKeyOld);
            // Keys are the IRequest<TResult> types the logic sends; a request type with no entry
            // here makes the bus lookup below throw KeyNotFoundException.
            var queriesExecutors = new Dictionary<Type, Handler>
            {
                    {typeof(IRequest<GetOauth2SettingsQueryResult>), new GetOauth2SettingsQueryHandler(this, tokenAccessor)},
                    {typeof(IRequest<GetOauth2ProvidersQueryResult>), new GetOauthProvidersQueryHandler(this)},
                    {typeof(IRequest<AddOauth2SettingsCommandResult>), new AddOauth2SettingsCommandHandler(this)},
                    {typeof(IRequest<DeleteOauth2SettingsCommandResult>), new DeleteOauth2SettingsCommandHandler(this)},
                    {typeof(IRequest<GetResourceNameQueryResult>), new GetResourceNameQueryHandler(this)},
                    {typeof(IRequest<GetOauth2SettingsByScopeQueryResult>), new GetOauth2SettingsByScopeQueryHandler(this, tokenAccessor)},
                    {typeof(IRequest<SaveUserTokenCommandResult>), new SaveUserTokenCommandHandler(this)},
                    {typeof(IRequest<GetOauth2UserSettingsQueryResult>), new GetOauth2UserSettingsQueryHandler(this, tokenAccessor)},
                    {typeof(IRequest<GetAllOauth2SettingsQueryResult>), new GetAllOauth2SettingsQueryHandler(this, tokenAccessor)},
                    {typeof(IRequest<DeactivateOauth2UserSettingsCommandResult>), new DeactivateOauth2UserSettingsCommandHandler(this)},
                    {typeof(IRequest<GetOauth2ScopesQueryResult>), new GetOauthScopesQueryHandler(this)},
                    {typeof(IRequest<DisableSettingsScopesCommandResult>), new DisableSettingsScopesCommandHandler(this)},
                    {typeof(IRequest<ResetFailedLoginedCommandResult>), new ResetFailedLoginedCommandHandler(this)},
                    {typeof(IRequest<ResetFailedCalendarLoginedCommandResult>), new ResetFailedCalendarLoginedCommandHandler(this)},
                    {typeof(IRequest<DeleteOauth2UserSettingsCommandResult>), new DeleteOauth2UserSettingsCommandHandler(this)}
            };

            // The bus resolves a handler by looking up the request type in the table above.
            var bus = new CqrsRequestBus(x => queriesExecutors[x]);

            // The logic gets the bus rather than the handlers, so new data operations need an
            // entry in the table above.
            _logic = new OauthSettingsLogic(bus, _userSessionProvider, this, new OAuth2ClientAdapterBuilder());
            // TryResolve gives null when no ICacheClient is registered, and the state manager is
            // built with that value.
            _stateManager = new Oauth2StateManager(this.TryResolve<ServiceStack.Caching.ICacheClient>());
        }

        [RequiredRole(Roles.Admin)]
        public async Task<IReadOnlyCollection<OAuth2SettingsVisualization>> Get(Oauth2AllSettingsRequest request)
        {
            // The access check runs before any settings are read.
            await CheckAccessToSettings();

            return (await _logic.GetAllOauth2Settings())
                .Select(x =>
                {
                    var converted = x.ConvertTo<OAuth2SettingsVisualization>();
                    converted.ProviderId = x.Provider.Id;
                    // The three flags come from the record's AvailableScopes rather than from its
                    // stored scope text.
                    converted.EmailImport = x.AvailableScopes.Contains(WorkBookScope.EmailImport);
                    converted.EmailSend = x.AvailableScopes.Contains(WorkBookScope.EmailSend);
                    converted.Calendar = x.AvailableScopes.Contains(WorkBookScope.Calendar);
                    // The secret is replaced whatever its value, so this list never returns it.
                    converted.ClientSecret = "****";
                    return converted;
                })
                .ToList();
        }

        [RequiredRole(Roles.Admin)]
        public async Task<IReadOnlyCollection<Oauth2ProviderSettings>> Get(Oauth2ProvidersRequest request)
        {
            await CheckAccessToSettings();

            return (await _logic.GetOauthProviders()).Select(x => x.ConvertTo<Oauth2ProviderSettings>()).ToList();
        }

        [RequiredRole(Roles.Admin)]
        public async Task<IReadOnlyCollection<Oauth2Scope>> Get(Oauth2ScopesRequest request)
        {
            await CheckAccessToSettings();

            // Scopes are projected field by field into the response DTO instead of using
            // ConvertTo.
            return (await _logic.GetOauthScopes()).Select(x => new Oauth2Scope {Id = x.Id, Name = x.Name, ProviderId = x.ProviderId }).ToList();
        }

        [RequiredRole(Roles.Admin)]
        public async Task<OAuth2SettingsVisualization> Patch(Oauth2SettingsPatchRequest request)
        {
            // A null or empty patch is rejected before the access check or any lookup.
            if (request.Patch == null || !request.Patch.Any())
            {
                throw new WorkBookServerException("Patch property cannot be null or empty.");
            }

            await CheckAccessToSettings();

            var removedScopes = new List<int>();
            var newScopes = new List<int>();

            // The patch must hold an "Id" entry that parses as an integer; the stored record
            // supplies the current flags and scopes used below.
            var settings = await _logic.GetOauth2Settings(int.Parse(request.Patch["Id"]));

            // TryRemove takes the flag out of the patch so the generic patcher never sees it. A
            // change counts only when it differs from the stored flag: with stored IsEmailImport
            // false and "true" sent, DisableSettings runs and EmailImport goes into newScopes.
            if (request.Patch.TryRemove("EmailImport", out string emailImport) && bool.Parse(emailImport) != settings.IsEmailImport)
            {
                await _logic.DisableSettings(WorkBookScope.EmailImport);
                if (bool.Parse(emailImport)) newScopes.Add((int)WorkBookScope.EmailImport);
                else removedScopes.Add((int)WorkBookScope.EmailImport);
            }
            if (request.Patch.TryRemove("EmailSend", out string emailSend) && bool.Parse(emailSend) != settings.IsEmailSend)
            {
                await _logic.DisableSettings(WorkBookScope.EmailSend);
                if (bool.Parse(emailSend)) newScopes.Add((int)WorkBookScope.EmailSend);
                else removedScopes.Add((int)WorkBookScope.EmailSend);
            }
            // Calendar is only recorded here; its DisableSettings call waits until after patching,
            // because it needs the provider id from the patched object.
            if (request.Patch.TryRemove("Calendar", out string calendar) && bool.Parse(calendar) != settings.IsCalendar)
            {
                if(bool.Parse(calendar)) newScopes.Add((int)WorkBookScope.Calendar);
                else removedScopes.Add((int)WorkBookScope.Calendar);
            }

            // Applies the keys left in the patch to the stored record; the scope flags are already
            // removed.
            var po = await this.PatchObject<Oauth2Settings>(_userSessionProvider, request.Patch);
            // Only the secret, tenant and scope ids may be changed through the patch.
            po.CheckForAllowedChanges(x => new { x.ClientSecret, x.TenantId, x.WbScopeIds });

            // calendar is non-null only when the key was present, because a failed TryRemove
            // leaves its out value null.
            if (calendar != null && bool.Parse(calendar) != settings.IsCalendar)
            {
                await _logic.DisableSettings(WorkBookScope.Calendar, true, (OAuth2Provider)po.Current.ProviderId);
            }

            // Stored scopes plus new ones, with duplicates removed, minus the removed ones.
            // Example: stored EmailImport and Calendar, EmailSend enabled and Calendar disabled,
            // gives EmailImport and EmailSend.
            var idsList = settings.AvailableScopes.Select(x=>(int)x).Concat(newScopes).Distinct().Where(x => !removedScopes.Contains(x)).ToList();
            // Builds JSON such as {"scopeIds":[1,2]}; with no scopes left it becomes
            // {"scopeIds":[]}.
            var scopeIds = "{\"scopeIds\":[" + string.Join(",", idsList) + "]}";

            request.Patch.Add("WbScopeIds", scopeIds);

            if (request.Patch.Count() > 1)
            {
                // The audit fields and scope text are set on the server, so the second check below
                // allows them along with the client-facing fields.
                po.Current.LastUpdatedDate = DateTime.UtcNow;
                po.Current.LastUpdatedBy = _userSessionProvider.UserSession.UserId;
                po.Current.WbScopeIds = scopeIds;
                po.CheckForAllowedChanges(x => new { x.ClientId, x.ProviderId, x.WbScopeIds, x.TenantId, x.ClientSecret, x.LastUpdatedBy, x.LastUpdatedDate });

                var patchedObject = await po.Execute();
                // The secret is masked after Execute, so only the response is changed, not the
                // saved value.
                patchedObject.ClientSecret = "****";

                // A mail connection lookup runs only when EmailSend was newly enabled in this
                // patch.
                if (newScopes.Contains((int)WorkBookScope.EmailSend))
                {
                    var userId = _userSessionProvider.UserSession.UserId;
                    var res = await _logic.GetOauth2MailConnectionSettings(WorkBookScope.EmailSend);
                    
                    if(res.IsSuccess)
                    {
                        // On success the connected address is saved as the OutlookUsername system
                        // variable before the user is told.
                        await _workbookResolver.ResolveAsync(new SystemVariableUpdateRequest
                        {
                            Id = SystemVariableEnum.OutlookUsername,
                            Value = res.Value.Email
                        });
                        SendToUser(userId, "OAuthTokenUpdated", new
                        {
                            success = true,
                            command = "Update",
                            email = res.Value.Email,
                            scope = (int)WorkBookScope.EmailSend,
                            settingsId = patchedObject.Id
                        });
                    }else
                    {
                        // On failure the user gets a failed update for EmailSend with an empty
                        // message and the settings id.
                        await redirectFailure(userId, "", WorkBookScope.EmailSend, patchedObject.Id);
                    }
                }

                return ConvertToVisualization(patchedObject);
            }

            var converted = po.Current;
            converted.ClientSecret = "****";
            return ConvertToVisualization(converted);
        }

        /// <summary>
        /// The three flags come from searching the WbScopeIds JSON text for each scope's numeric
        /// value as a string.
        /// </summary>
        private OAuth2SettingsVisualization ConvertToVisualization(Oauth2Settings obj)
        {
            return new OAuth2SettingsVisualization
            {
                Id = obj.Id,
                TenantId = obj.TenantId,
                ClientId = obj.ClientId,
                ClientSecret = obj.ClientSecret,
                CreatedBy = obj.CreatedBy,
                CreatedDate = obj.CreatedDate,
                LastUpdatedBy = obj.LastUpdatedBy,
                LastUpdatedDate = obj.LastUpdatedDate,
                ProviderId = obj.ProviderId,
                Calendar = obj.WbScopeIds.Contains(((int)WorkBookScope.Calendar).ToString()),
                EmailImport = obj.WbScopeIds.Contains(((int)WorkBookScope.EmailImport).ToString()),
                EmailSend = obj.WbScopeIds.Contains(((int)WorkBookScope.EmailSend).ToString()),
            };
        }

        [RequiredRole(Roles.Admin)]
        public async Task<bool> Delete(Oauth2SettingsDeleteRequest request)
        {
            await CheckAccessToSettings();
            // The ids go straight to the logic; the endpoint returns true once that call
            // completes.
            await _logic.DeleteOauth2Settings(request.Ids);
            return true;
        }

        [RequiredRole(Roles.Admin)]
        public async Task<OAuth2SettingsVisualization> Post(Oauth2SettingsAddRequest request)
        {
            await CheckAccessToSettings();

            // Only one Pagero settings record may exist; a second is refused with a message.
            if (request.Provider == OAuth2Provider.Pagero)
            {
                var existing = await _logic.GetOauth2Settings(WorkBookScope.Pagero, OAuth2Provider.Pagero);
                if (existing != null)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.PageroSettingsAlreadyExist));
                }
            }

            var existingSettings = await _logic.GetAllOauth2Settings();
            // A ClientId is refused if any existing record uses it, whatever its provider.
            if (existingSettings.Any(x => x.ClientId == request.ClientId))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.Oauth2ClientIdAlreadyExists));
            }

            // The record is created without scopes; the flags below are applied through Patch.
            var newSettings = await _logic.AddOauth2Settings(request.Provider, request.ClientId, request.ClientSecret, request.TenantId);

            // Only flags that are true are added, so Patch sees them as changes from the new
            // record's defaults and builds the scope list, audit fields and EmailSend notification
            // in one place.
            var patch = new Dictionary<string,string>()
            {
                {"Id", $"{newSettings.Id}"}
            };

            if (request.EmailImport)
            {
                patch.Add("EmailImport", "true");
            }

            if (request.EmailSend)
            {
                patch.Add("EmailSend", "true");
            }

            if (request.Calendar)
            {
                patch.Add("Calendar", "true");
            }

            // Patch repeats the access check and returns the masked visualization.
            return await this.Patch(new Oauth2SettingsPatchRequest { Patch = patch });
        }

        public async Task<Oauth2MailConnectionSettings> Get(Oauth2MailImportSettingsRequest request)
        {
            var result = await _logic.GetOauth2MailConnectionSettings(WorkBookScope.EmailImport);
            // A failed lookup returns null rather than throwing.
            if (result.IsSuccess)
            {
                var converted = result.Value.ConvertTo<Oauth2MailConnectionSettings>();
                converted.Provider = result.Value.Provider;
                converted.TenantId = result.Value.TenantId;
                return converted;
            }
            return null;
        }

        public async Task<bool> Delete(Oauth2UserSettingsRequest request)
        {
            // Removes the current user's settings for one scope and provider.
            await _logic.DeleteUserSettings(request.WbScope, request.Provider);
            return true;
        }

        public async Task<bool> Delete(AnonymizeOauth2UserSettingsRequest request)
        {
            // Removes the stored user settings for the given employee.
            await _logic.DeleteUserSettings(request.EmployeeId);
            return true;
        }

        public async Task<Oauth2CodeRequestProperties> Get(Oauth2InteractiveFlowPropertiesRequest request)
        {
            // Pagero needs finance access for the requested company; other scopes skip that check.
            if(request.WbScope == WorkBookScope.Pagero)
            {
                await CheckAccessToFinance(request.CompanyId);
            }

            var convert = await GetOauth2RequestParams(request.WbScope, request.Provider);
            // The state holds the user, settings id and scope, so the redirect can find which
            // settings the returned code belongs to.
            var stateDetails = new StateDetails(convert.UserId, convert.UserName, convert.SettingsId, (int)request.WbScope);

            // A random value is used as the OAuth state, so the redirect cannot be matched to a
            // guessed value.
            var state = SessionExtensions.CreateRandomSessionId();
            _stateManager.CacheStateData(state, stateDetails);

            return new Oauth2CodeRequestProperties
            {
                ClientId = convert.ClientId,
                ProviderUrl = _logic.GetAuthorizeUrl(convert.Settings),
                RedirectUrl = convert.Settings.Provider.RedirectUrl,
                Scope = convert.Settings.GetScope(request.WbScope).ResourceScopes,
                State = state,
                Provider = (int)convert.Settings.Provider.ProviderType
            };
        }

        public async Task<Oauth2CodeRequestProperties> Get(Oauth2InteractiveFlowPropertiesByIdRequest request)
        {
            if (request.WbScope == WorkBookScope.Pagero)
            {
                await CheckAccessToFinance(true);
            }

            var convert = await GetOauth2RequestParams(request.WbScope, null, request.Id);
            var stateDetails = new StateDetails(convert.UserId, convert.UserName, convert.SettingsId, (int)request.WbScope);

            var state = SessionExtensions.CreateRandomSessionId();
            _stateManager.CacheStateData(state, stateDetails);

            return new Oauth2CodeRequestProperties
            {
                ClientId = convert.ClientId,
                ProviderUrl = _logic.GetAuthorizeUrl(convert.Settings),
                RedirectUrl = convert.Settings.Provider.RedirectUrl,
                Scope = convert.Settings.GetScope(request.WbScope).ResourceScopes,
                State = state,
                Provider = (int)convert.Settings.Provider.ProviderType
            };
        }

        /// <summary>
        /// Throws a message exception for EmailSend when the account is not Staff. Looks up
        /// settings by id when one is given, or else by scope and provider, and throws when none
        /// exist.
        /// </summary>
        private async Task<(int UserId, string UserName, int SettingsId, string ClientId, OAuth2Settings Settings)> GetOauth2RequestParams(WorkBookScope wbScope, OAuth2Provider? provider, int? id = null)
        {
            var userId = _userSessionProvider.UserSession.UserId;
            var userName = _userSessionProvider.UserSession.UserName;
            var accountType = _userSessionProvider.UserSession.UserAccountType;

            if (wbScope == WorkBookScope.EmailSend && accountType != (int)UserAccountTypeEnum.Staff) 
                throw _messageProvider.MessageException(MessageEnum.OperationNotAllowed);

            var settings = id.HasValue ? await _logic.GetOauth2Settings(id.Value) : await _logic.GetOauth2Settings(wbScope, provider);
            if (settings == null) throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.Oauth2InvalidProviderSettings));

            return (
                    userId,
                    userName,
                    SettingsId: settings.Id,
                    ClientId: settings.ClientId,
                    Settings: settings
                );
        }

        public async Task<IReadOnlyCollection<EmailResponse>> Get(Oauth2AccountEmailRequest request)
        {
            var result = await _logic.GetOauth2MailConnectionSettings(request.WbScope);
            // Returns one element in every case: the connected email, the provider with an empty
            // email, or both null.
            if (result.IsSuccess)
            {
                return new EmailResponse[] { new() { Provider = result.Value.Provider, Email = result.Value.Email } };
            }
            else
            {
                // fallback to basic oauth2 settings to determine provider
                var settings = await _logic.GetOauth2Settings(request.WbScope, null);
                {
                    if (settings != null)
                    {
                        return new EmailResponse[] { new() { Provider = settings.Provider.ProviderType, Email = "" } };
                    }
                }
            }

            return new EmailResponse[] { new() { Provider = null, Email = null } };
        }

        public async Task<string> Get(RedirectActionRequest request)
        {
            var userSession = await _userSessionProvider.GetUserSessionAsync();
            var userId = userSession.UserId;

            WorkBookScope? wbScope = null;

            try
            {
                // State and user checks return text to the browser without notifying the user,
                // because no verified scope exists yet.
                if (string.IsNullOrEmpty(request.State))
                {
                    return GetMessage(MessageEnum.Oauth2FacadeError) + " (State was not provided)";
                }

                var stateDetails = _stateManager.GetStateDetailsFromCache(request.State);
                // ResourceId is compared with the current user, so a state issued to another
                // user's session is refused.
                if (stateDetails == null || stateDetails.ResourceId != userId)
                {
                    return GetMessage(MessageEnum.Oauth2FacadeError) + " (State was invalid.)";
                }

                if (request.Code == null || request.Code.Length == 0)
                {
                    // wbScope is still null here, so the failure notice carries no scope.
                    return await redirectFailure(userId, "The provided request code was empty", wbScope);
                }

                // The code is exchanged and stored by the logic using the settings and scope
                // cached with the state.
                var res = await _logic.ProcessRedirection(stateDetails, request.Code);
                if (res.IsError)
                {
                    return await redirectFailure(userId, res.ErrorDetailsPlain, wbScope);
                }

                var (email, provider, scope) = res.Value;

                // The scope is set once processing succeeds, so an exception after this point is
                // reported with it.
                wbScope = scope;

                SendToUser(userId, "OAuthTokenUpdated", new
                {
                    success = true,
                    command = "Update",
                    email,
                    provider,
                    scope = (int)scope
                });

                // Only this path returns the completion text; every failure path returns the
                // facade error.
                return GetMessage(MessageEnum.Oauth2AuthorizationCompleted);
            }
            catch (Exception ex)
            {
                await redirectFailure(userId, ex.Message, wbScope);
                throw;
            }
        }

        /// <summary>
        /// Sends a failed update only when a user id is given, and always returns the generic
        /// facade error text; the detailed message goes only to the user notification.
        /// </summary>
        private async Task<string> redirectFailure(int? userId, string message, WorkBookScope? scope, int? settingsId = null)
        {
            if(userId.HasValue)
                SendToUser(userId.Value, "OAuthTokenUpdated", new
                {
                    success = false,
                    message,
                    command = "Update",
                    scope = (int?)scope,
                    settingsId
                });

            return GetMessage(MessageEnum.Oauth2FacadeError);
        }


        public async Task<Oauth2PageroConnectionSettings> Get(Oauth2PageroSettingsRequest request)
        {
            var result = await _logic.GetOauth2PageroConnectionSettings(WorkBookScope.Pagero);
            if (result.IsSuccess)
            {
                // A failed lookup returns null rather than throwing.
                return result.Value.ConvertTo<Oauth2PageroConnectionSettings>();
            }
            return null;
        }

        public async Task<bool> Post(Oauth2SaveRefreshedTokenRequest request)
        {
            var result = await _logic.SaveRefreshedUserToken(request.ScopeId, request.TokenData);

            // A failed save becomes a server exception carrying the error details, so a normal
            // return is always true.
            if(!result.IsSuccess)
            {
                throw new WorkBookServerException(result.ErrorDetailsPlain);
            }

            return result.IsSuccess;
        }

        public async Task<Oauth2ProviderProperties> Get(Oauth2ProviderPropertiesRequest request)
        {
            // Looks up by scope with no provider, and copies the credentials and endpoints
            // straight from those settings.
            var settings = await _logic.GetOauth2Settings(request.WbScope, null);

            return new Oauth2ProviderProperties
            {
                ClientId = settings.ClientId,
                ClientSecret = settings.ClientSecret,
                ProviderUrl = settings.ProviderUrl,
                RedirectUrl = settings.RedirectUrl,
                TenantId = settings.TenantId
            };
        }
    }
}
