/*
 * Reads and updates users' mail import settings. Callers with account type 1 may act on any user;
 * everyone else only on their own record. The single-record Get defaults to the caller. The list
 * Get widens visibility through company membership for account types below 3. Post turns the whole
 * object into a patch dictionary and hands it to Patch, which checks authority, limits which
 * fields may change, checks that the folder names differ, Base64-encodes new credentials and
 * resets the failed-login counter before writing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.Dapper;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Integration.Module.Services;
using WorkBook.Mail.ServiceModel;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
// using WorkBook.Shared.ServiceModel.DTO.Administration; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Contact; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Contact.Search; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Settings.Oauth2;
using WbScope = WorkBook.Utility.Abstractions.OAuth.WorkBookScope;
using WorkBook.Shared.ServiceModel.Requests.MailCalendar;
// using WorkBook.Shared.ServiceModel.DTO.CustomFolder; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Media; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Media; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.MailCalendar; (namespace held by no part)

namespace WorkBook.Mail.Module.Services
{
    [Authenticate]
    [RequiredRole("Employee")]
    public partial class MailImportSettingsService : WorkBookService
    {
        /// <summary>
        /// Without an Id the caller's own settings are returned. Another user's Id is accepted only
        /// for account type 1.
        /// </summary>
        public async Task<MailImportSettingsView> Get(MailImportSettingRequest request)
        {
            if(!request.Id.HasValue)
                request.Id = UserSession.UserId;
            if((request.Id != UserSession.UserId) && UserSession.UserAccountType != 1)
                throw new WorkBookMessageException(GetMessage(MessageEnum.UserHasInsufficientAuthority), MessageEnum.NoAuthorised);
            
            // The left join on ResourceId keeps users who have no OAuth2 row. The select list is
            // applied after the join and before the Id filter.
            var sqlExpression = Db.From<MailImportSettingsView>()
                .LeftJoin<MailImportSettingsView, Oauth2UserSettings>((e, oauth2) => e.Id == oauth2.ResourceId);
                sqlExpression = SelectMailImportSettings(sqlExpression);
            sqlExpression.Where(x => x.Id == request.Id.Value);
            return await Db.SingleAsync(sqlExpression);
        }

        public async Task<MailImportSettings> Post(MailImportSettings request)
        {
            if(request == null)
                throw new ArgumentNullException(nameof(request));
            // This early check uses the Id in the posted body. Patch checks again against the
            // patched record.
            if(request.Id != UserSession.UserId && UserSession.UserAccountType != 1)
                throw new WorkBookMessageException(GetMessage(MessageEnum.UserHasInsufficientAuthority), MessageEnum.NoAuthorised);
            // Every property of the posted object becomes a patch entry. Unchanged values
            // therefore drop out in GetChangedFields, and only changed ones are validated.
            return await Patch(new MailImportSettingPatchRequest { Patch = CreatePatchDictionary(request) });
        }

        public async Task<List<MailImportSettingsView>> Get(MailImportSettingsRequest request)
        {
            var sqlExpression = Db.From<MailImportSettingsView>();
            // Account types below 3, for example 1 or 2, also see colleagues who share a company
            // with the caller. Types 3 and above see only their own row.
            if (UserSession.UserAccountType < 3) {
                sqlExpression.Join<MailImportSettingsView,Employee>((r, e) => r.Id == e.Id);
                sqlExpression.Join<Employee, EmployeeCompany>((e, ec) => e.CompanyId == ec.CompanyId);
                sqlExpression.LeftJoin<Employee, Oauth2UserSettings>((e, oauth2) => e.Id == oauth2.ResourceId);
                sqlExpression.LeftJoin<Oauth2UserSettings, Oauth2ProviderScope>((x, y) => x.ScopeProviderId == y.Id);
                sqlExpression.LeftJoin<Oauth2UserSettings, Oauth2Settings>((x, y) => x.Oauth2SettingsId == y.Id);
                // The null alternatives keep rows whose left joins found no OAuth2 data. Otherwise
                // only rows tied to the MailCalendar scope pass.
                sqlExpression.Where<Oauth2ProviderScope>(x => x.WorkBookScopeId == (int)WbScope.MailCalendar || x.WorkBookScopeId == null);
                // WbScopeIds is matched with a substring Contains on the scope number's text, not
                // by parsing a list.
                sqlExpression.Where<Oauth2Settings>(x => x.WbScopeIds.Contains(((int)WbScope.MailCalendar).ToString()) || x.WbScopeIds == null);
                // A colleague's row is included only if the caller's company membership allows
                // employee setup. The caller's own row is always included.
                sqlExpression.Where<Employee,EmployeeCompany>((e,ec) => ec.EmployeeId == UserSession.UserId && (ec.AllowEmployeeSetup == true || e.Id == UserSession.UserId));
            } else {
                sqlExpression.LeftJoin<MailImportSettingsView, Oauth2UserSettings>((e, oauth2) => e.Id == oauth2.ResourceId);
                sqlExpression.LeftJoin<Oauth2UserSettings, Oauth2ProviderScope>((x, y) => x.ScopeProviderId == y.Id);
                sqlExpression.LeftJoin<Oauth2UserSettings, Oauth2Settings>((x, y) => x.Oauth2SettingsId == y.Id);
                sqlExpression.Where<Oauth2ProviderScope>(x => x.WorkBookScopeId == (int)WbScope.MailCalendar || x.WorkBookScopeId == null);
                sqlExpression.Where<Oauth2Settings>(x => x.WbScopeIds.Contains(((int)WbScope.MailCalendar).ToString()) || x.WbScopeIds == null);
                sqlExpression.Where<MailImportSettingsView>(e => e.Id == UserSession.UserId);
            }
            // Both branches are further limited to active settings with TypeId 2.
            sqlExpression.Where<MailImportSettingsView>(x => x.Active);
            sqlExpression.Where<MailImportSettingsView>(x => x.TypeId == 2);
            // An optional Id narrows the visible set and never widens it.
            if (request.Id.HasValue) { sqlExpression.Where<MailImportSettingsView>(x => x.Id == request.Id); }
                sqlExpression = SelectMailImportSettings(sqlExpression);
            return await Db.SelectAsync(sqlExpression);
        }

        public async Task<MailImportSettings> Patch(MailImportSettingPatchRequest request)
        {
            // PatchObject applies the patch dictionary to the stored record. Current holds the
            // merged result, and the checks below read from it.
            var patchObject = await this.PatchObject<MailImportSettings>(_userSessionProvider, request.Patch );
            if(patchObject.Current.Id != UserSession.UserId && UserSession.UserAccountType != 1)
                throw new WorkBookMessageException(GetMessage(MessageEnum.UserHasInsufficientAuthority), MessageEnum.NoAuthorised);

            var changedFields = patchObject.GetChangedFields();
            // When nothing changed, the current record is returned without validation or a write.
            if(changedFields.Count == 0)
                return patchObject.Current;

            // The allowed set is limited to these seven properties. Id, Active, TypeId and the
            // failed-login counter are not among them.
            patchObject.CheckForAllowedChanges(x => new
            {
                x.Server,
                x.Base64Username,
                x.Base64Password,
                x.PublicSourceFolder,
                x.SourceFolder,
                x.DestinationFolder,
                x.AllowDuplicate,
            });

            // Validates Sync folders are not the same.
            if (changedFields.Contains("PublicSourceFolder") && !string.IsNullOrEmpty(patchObject.Current.PublicSourceFolder))
            {
                // Each folder check runs only when that folder changed and is non-empty. It
                // compares against the merged values of the other two folders. For example, with
                // SourceFolder "Inbox" stored, changing DestinationFolder to "Inbox" raises the
                // destination error. Empty folders never collide.
                if (patchObject.Current.PublicSourceFolder == patchObject.Current.SourceFolder ||
                    patchObject.Current.PublicSourceFolder == patchObject.Current.DestinationFolder)
                    throw new WorkBookMessageException(GetMessage(MessageEnum.IntegrationFoldernamesCannotBeAlike), MessageEnum.IntegrationFoldernamesCannotBeAlike);
            }
            // Each changed folder gets its own message, so the error names the field the caller
            // just edited.
            if (changedFields.Contains("SourceFolder") && !string.IsNullOrEmpty(patchObject.Current.SourceFolder))
            {
                if (patchObject.Current.SourceFolder == patchObject.Current.PublicSourceFolder ||
                    patchObject.Current.SourceFolder == patchObject.Current.DestinationFolder)
                    throw new WorkBookMessageException(GetMessage(MessageEnum.IntegrationSourceFoldernameCannotBeAlike), MessageEnum.IntegrationSourceFoldernameCannotBeAlike);
            }
            if (changedFields.Contains("DestinationFolder") && !string.IsNullOrEmpty(patchObject.Current.DestinationFolder))
            {
                if(patchObject.Current.DestinationFolder == patchObject.Current.PublicSourceFolder ||
                   patchObject.Current.DestinationFolder == patchObject.Current.SourceFolder)
                    throw new WorkBookMessageException(GetMessage(MessageEnum.IntegrationDestinationFoldernameCannotBeAlike), MessageEnum.IntegrationDestinationFoldernameCannotBeAlike);
            }
            
            // The patch carries plain text that is encoded here. Only changed values are encoded,
            // so stored, already-encoded values are not encoded a second time.
            if (changedFields.Contains("Base64Username"))
                patchObject.Current.Base64Username = EncodeUtility.EncodeBase64(patchObject.Current.Base64Username);
            if (changedFields.Contains("Base64Password"))
                patchObject.Current.Base64Password = EncodeUtility.EncodeBase64(patchObject.Current.Base64Password);

            // New credentials reset the failed-login count to 0, so earlier failures no longer
            // count against the new login.
            if (changedFields.Contains("Base64Password") || changedFields.Contains("Base64Username")) 
                patchObject.Current.EmailImportFailedLoginAttemptCount = 0;

            // The write happens only after every check above has passed, and it includes the
            // encoded credentials and the reset counter.
            return await patchObject.Execute(true);
            
        }
    }
}
