/*
 * Serves a user's calendar import settings. It reads and filters import resources, patches them,
 * stores an encrypted password, links a domain login, handles Microsoft OAuth tokens, records
 * moves of imported appointments and returns sync logs. Import resource rows are keyed by the
 * employee's own id, so several queries compare CalendarImportResource.Id or ResourceId with a
 * user id. The Patch endpoint and the password endpoint both run through patchInternalRequest,
 * which differs between them only in how it treats a password change. Writes push a named event to
 * the affected user with SendToUser and then return a freshly read visualization row from
 * GetCalendarImportResource.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar;
using WorkBook.Shared.ServiceModel.DTO.Settings.Oauth2;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.FollowUp.Visualization;
using WorkBook.Shared.ServiceModel.Requests.MailCalendar;
using WorkBook.Shared.ServiceModel.Requests.Resources.Employee;
using WorkBook.Shared.ServiceModel.Requests.Settings.Mail;
using WorkBook.Utility.Abstractions.OAuth;

namespace WorkBook.Mail.Module.Services
{
   [Authenticate, RequiredRole("Employee")]
   public partial class CalendarImportSettingsService : WorkBookService
   {
      /// <summary>
      /// Key handed to EncryptStringMD5 when the password endpoint stores a non-empty password.
      /// </summary>
      private const string ENCRYPTION_PHRASE = "ENCRYPTION_PHRASE_PLACEHOLDER";
      private const string ENCRYPTION_TOKEN = "ENCRYPTION_TOKEN_PLACEHOLDER";

      /// <summary>
      /// Gets a specific import
      /// </summary>
      public async Task<CalendarImportVisualizationSetting> Get(CalendarImportSettingRequest request)
      {
         if (request == null)
         {
            throw new ArgumentNullException("Request");
         }

         // No request field is used as a filter, so the result is always the session user's own
         // setting: the first row GetCalendarImportResource returns for that id, or null when
         // there is none.
         CalendarImportVisualizationSetting? setting =
             (await GetCalendarImportResource(UserSession.UserId)).FirstOrDefault();

         return setting;
      }

      /// <summary>
      /// Gets the settings for a given user
      /// </summary>
      [RequiredRole("1")]
      public async Task<List<CalendarImportResource>> Get(CalendarImportsSetting request)
      {
         // Every filter is optional, and the filters are ANDed together. A null or empty field
         // adds no condition, so an empty request returns every active row with TypeId 2. For
         // example, Username "a" plus a ServerVersion gives Username = 'a' AND ServerVersion =
         // value AND Active AND TypeId = 2.
         SqlExpression<CalendarImportResource> query = Db.From<CalendarImportResource>();

         if (request.Id != null)
         {
            query.Where(x => x.Id == request.Id.Value);
         }

         if (!string.IsNullOrEmpty(request.Username))
         {
            query.Where(x => x.Username == request.Username);
         }

         if (!string.IsNullOrEmpty(request.ServerURL))
         {
            query.Where(x => x.ServerURL == request.ServerURL);
         }

         if (request.ServerVersion != null)
         {
            query.Where(x => x.ServerVersion == request.ServerVersion);
         }

         if (request.TimeZoneOffset != null)
         {
            query.Where(x => x.TimeZoneOffset == request.TimeZoneOffset);
         }

         // This condition is added whatever the other filters are, so inactive rows are never
         // returned, even when they are looked up by Id.
         query.Where(x => x.Active && x.TypeId == 2);

         List<CalendarImportResource> resources = await Db.SelectAsync(query);

         return resources;
      }

      /// <summary>
      /// Gets the visual settings for a given user (no password etc.)
      /// </summary>
      [RequiredRole("1")]
      public async Task<List<CalendarImportVisualizationSetting>> Get(CalendarImportsVisualizationSetting request)
      {
         // The call passes active: true, so only active imports for the requested Id are listed.
         List<CalendarImportVisualizationSetting> list = await GetCalendarImportResource(request.Id, active: true);
         return list;
      }

      /// <summary>
      /// Updates a settings object, in the patch request the Ids are use to identify the object to update not for updating it.
      /// </summary>
      [RequiredRole("3")]
      public async Task<CalendarImportVisualizationSetting> Patch(CalendarImportPatchRequest request)
      {
         if (request == null)
         {
            throw new ArgumentNullException("request");
         }

         if (request.Patch == null)
         {
            throw new WorkBookServerException("Patch did not contain a patch object!");
         }

         // SkipPasswordCheck keeps its default of false here, so a patch that touches Password is
         // rejected.
         CalendarImportVisualizationSetting patchResource = await patchInternalRequest(request);

         return patchResource;
      }

      /// <summary>
      /// Real patch request
      /// </summary>
      private async Task<CalendarImportVisualizationSetting> patchInternalRequest(CalendarImportPatchRequest request, bool SkipPasswordCheck = false)
      {
         // PatchObject builds Original and Current views from the dictionary. The Id entry selects
         // the row to update and is not itself an edit.
         IPatchDataObject<CalendarImportResource> patchTask = await this.PatchObject<CalendarImportResource>(_userSessionProvider, request.Patch);

         IPatchDataObject<CalendarImportResource> patch = patchTask;

         // The ServerURL and ImportType branches below look up field names in this list.
         List<string> changes = patch.GetChangedFields();

         // Editing another employee's row first runs the employee setup access check. A caller
         // editing their own row skips that check.
         if (UserSession.UserId != patch.Original.Id)
         {
            await ResolveAsync<bool>(new EmployeeSetupAccessCheckRequest() {  Id = patch.Original.Id});
         }

         // Active and TypeId are locked against change through this path.
         patch.CheckForDisallowedChanges(x => new {x.Active, x.TypeId});

         // A change to the credentials or the import type resets the failed login counter, so the
         // next login attempt starts from zero.
         if (patch.AnyChanged(x => new { x.Password, x.ImportType, x.Username}))
         {
            patch.Current.FailedLoginAttemps = 0;
         }

         // Only the password endpoint passes true here. On the ordinary Patch path any password
         // edit throws.
         if (!SkipPasswordCheck)
         {
            if (patch.Changed(x => x.Password))
            {
               throw new WorkBookServerException("You are not allowed to change password, from this request use CalendarImportUpdatePassword");
            }
         }
         else
         {
            if (patch.Changed(x => x.Password))
            {

               // An empty password clears the stored value to null instead of encrypting an empty
               // string.
               if (string.IsNullOrEmpty(patch.Current.Password))
               {
                  patch.Current.Password = null; 
               }
               else
               {
                  patch.Current.Password = patch.Current.Password.EncryptStringMD5(ENCRYPTION_PHRASE);
               }
            }
         }

         if (changes.Contains("ServerURL"))
         {
            // A blank or whitespace-only URL is stored as null rather than kept as text.
            if (string.IsNullOrWhiteSpace(patch.Current.ServerURL))
            {
               patch.Current.ServerURL = null;
            }
         }
         
         if (changes.Contains("ImportType"))
         {
            // Switching to import type 3 is stored as type 4 when this resource already has a
            // Microsoft sync setting that is not invalidated and whose access expiry is null or
            // still in the future. For example, an expiry one hour ahead saves 4, while an expiry
            // already passed leaves 3.
            if (patch.Current.ImportType == 3)
            {
               SqlExpression<CalendarSyncSetting> query = Db.From<CalendarSyncSetting>();

               query.Where(x => x.ResourceId == patch.Original.Id);

               query.Where(x => x.MicrosoftAuthenticationInvalidated == false);

               query.Where(x => x.MicrosoftAuthenticationAccessExpiryDate == null || DateTime.UtcNow < x.MicrosoftAuthenticationAccessExpiryDate);

               if (await Db.ExistsAsync(query))
               {
                  patch.Current.ImportType = 4;
               }
            }
         }

         // The change is persisted before the notification is sent. The row is then read again, so
         // the response reflects the stored state, including any type promotion above.
         await patch.Execute(true);
         SendToUser(patch.Current.Id, "CalendarImportSettingsUpdated", new
         {
            patch.Current.Id,
            EventType = "Update"
         });

         return (await GetCalendarImportResource(patch.Current.Id)).FirstOrDefault();
      }

      [RequiredRole("3")]
      public async Task<CalendarImportVisualizationSetting> Post(CalendarImportUpdatePassword request)
      {
         if (request == null)
         {
            throw new ArgumentNullException("request");
         }

         // The dictionary holds only Id and Password, so the shared patch path sees the password
         // as the one changed field and encrypts it. An empty password ends up stored as null.
         var patchRequest = new CalendarImportPatchRequest
         {
            Patch = new Dictionary<string, string>()
         };

         patchRequest.Patch.Add("Id", request.Id.ToString());
         patchRequest.Patch.Add("Password", request.Password);

         CalendarImportVisualizationSetting patchResource = await patchInternalRequest(patchRequest, true);

         return patchResource;
      }

      public async Task<CalendarImportVisualizationSetting> Post(CalendarImportUpdateDomainLogin request)
      {
         if (!string.IsNullOrEmpty(request.DomainLogin))
         {
            // A domain login already held by another employee who has an import resource row
            // (joined on Id) is rejected. The current employee is excluded, so saving an unchanged
            // value passes. An empty login skips this check and is still sent to the employee
            // patch.
            SqlExpression<CalendarImportResource> query = Db.From<CalendarImportResource>().Join<Employee>((x, y) => x.Id == y.Id).Where<Employee>(x => x.DomainLoginName == request.DomainLogin && x.Id != request.Id);

            if (await Db.ExistsAsync(query))
            {
               throw new WorkBookMessageException(GetMessage(MessageEnum.DuplicateDomainLoginName), MessageEnum.DuplicateDomainLoginName);
            }
         }

         EmployeePatchRequest tempPatch = new EmployeePatchRequest() { Patch = new Dictionary<string, string>() };

         tempPatch.Patch.Add("Id", request.Id.ToString());
         tempPatch.Patch.Add("DomainLoginName", request.DomainLogin);

         // The update is delegated to the employee PATCH service, so that service's own rules
         // apply to DomainLoginName.
         await ResolveAsync<Employee>(tempPatch, "PATCH");

         return (await GetCalendarImportResource(request.Id)).FirstOrDefault();
      }

      public async Task<bool> Post(CalendarImportOauthTokenRequest request)
      {
         if (request == null)
         {
            throw new ArgumentNullException("Request");
         }

         Oauth2CodeRequestProperties settings = await _workbookResolver.ResolveAsync<Oauth2CodeRequestProperties>(new  Oauth2InteractiveFlowPropertiesRequest()
         {
            Provider = OAuth2Provider.Microsoft,
            WbScope = WorkBookScope.UserContext
         });

         // The authorization code and state are exchanged through RedirectActionRequest, which
         // answers with a message string. Only the completion message counts as success. Any other
         // text, null included, is reported as a state mismatch.
         string? inVaildStateMessage = await _workbookResolver.ResolveAsync<string>(new RedirectActionRequest()
         {
            Code = request.AccessToken,
            State = request.State
         });

         if (inVaildStateMessage != GetMessage(MessageEnum.Oauth2AuthorizationCompleted))
         {
            throw new WorkBookMessageException(GetMessage(MessageEnum.OauthStateDoesNotMatch), MessageEnum.OauthStateDoesNotMatch);
         }

         // Only after a successful exchange are the session user's clients told that the token
         // changed.
         SendToUser(UserSession.UserId, "CalendarImportAzureTokenUpdated", "success");

         return true;
      }

      public async Task<bool> Post(CalendarImportTokenInvalidationRequest request)
      {
         // Deletes the session user's Microsoft OAuth settings. The endpoint returns true whatever
         // the resolved bool is.
         await _workbookResolver.ResolveAsync<bool>(new Oauth2UserSettingsRequest()
         {
            Provider = OAuth2Provider.Microsoft,
            WbScope = WorkBookScope.UserContext
         }, "DELETE");

         return true;
      }

      /// <summary>
      /// returns settings for use by azure
      /// </summary>
      [RequiredRole("3")]
      public async Task<AzureTokenOptions> Get(CalendarImportAzureTokenOptionsRequest request)
      {
         // The Microsoft2 provider is used here, while the token exchange above uses Microsoft.
         Oauth2CodeRequestProperties settings = await _workbookResolver.ResolveAsync<Oauth2CodeRequestProperties>(new Oauth2InteractiveFlowPropertiesRequest()
         {
            Provider = OAuth2Provider.Microsoft2,
            WbScope = WorkBookScope.UserContext
         });

         var azureTokenOptions = new AzureTokenOptions()
         {
            AuthAddress = settings.ProviderUrl,
            ClientId = settings.ClientId,
            Address = settings.RedirectUrl,
            State = settings.State,
            Scope = "offline_access Calendars.ReadWrite"
         };

         return azureTokenOptions;
      }

      public async Task<bool> Post(CalendarImportAzureTokenRemoveRequest request)
      {
         WorkBookUserSession session = await GetUserSessionAsync();

         SqlExpression<CalendarImportResource> query = Db.From<CalendarImportResource>().Where(x => x.Id == session.UserId);

         CalendarImportResource importSetting = await Db.SingleAsync(query);

         // For type 4, the user's sync setting rows are deleted and the type is patched back to 3,
         // undoing the promotion made in patchInternalRequest. Any other type instead deletes the
         // OAuth settings of the requested provider and returns that result.
         if (importSetting.ImportType == 4)
         {
            await Db.DeleteAsync<CalendarSyncSetting>(x => x.ResourceId == session.UserId);

            Dictionary<string, string?> patch = new Dictionary<string, string?>();

            patch["Id"] = session.UserId.ToString();
            patch["ImportType"] = 3.ToString();

            // PatchObject is called directly rather than through patchInternalRequest. That means
            // no access check, no FailedLoginAttemps reset and no user notification happen here.
            IPatchDataObject<CalendarImportResource> result = await this.PatchObject<CalendarImportResource>(_userSessionProvider, patch);

            await result.Execute(false);

            return true;
         }
         else
         {
            Oauth2UserSettingsRequest req = new Oauth2UserSettingsRequest()
            {
               Provider = request.Provider,
               WbScope = WorkBookScope.UserContext
            };

            return await _workbookResolver.ResolveAsync<bool>(req, "DELETE");
         }
      }

      public async Task<bool> Post(CalendarMoveToOtherJobRequest request)
      {
         if (request == null)
         {
            throw new ArgumentNullException("Request");
         }

         // The stored procedure records the move status, the time entry flag and the target job
         // for the session user's appointment. The using block disposes of the command once it has
         // run.
         using (IDbCommand proc = Db.SqlProc("ExternalAppointMentSetMoveStat", new { resourceId = UserSession.UserId, appointmentId = request.TaskId, moveStat = request.MoveStatus, timeEntry = request.MakeTimeEntry, jobId = request.JobId }))
         {
            await proc.ExecuteNonQueryAsync();
         }

         // This block runs once the user has no imported calendar tasks left. It then looks up the
         // conversation with reference type 160. If one exists, the client is notified before the
         // conversation is removed.
         if ((await ResolveAsync<List<int>>(new TasksImportetFromCalenderVisualizationRequest() { ResourceId = UserSession.UserId })).Count <= 0)
         {
            ConversationDTO? conversation = await ResolveAsync<ConversationDTO?>(new ConversationRequest() { ReferenceType = 160, ReferenceId = null });

            if (conversation != null)
            {
               SendToUser(UserSession.UserId, "ConversationApprovalNotification", conversation.Id);

               SendToUser(UserSession.UserId, "ApprovalsUpdated", new
               {
                  request.TaskId,
                  EventType = "Remove",
                  conversation.Id,
                  ReferenceType = 160
               });

               await ResolveAsync(new RemoveConversationRequest() { ConversationId = conversation.Id, ResourceId = UserSession.UserId }, "POST");
            }
         }

         return true;
      }

      /// <summary>
      /// Get the latest syncronization logs for the given user.
      /// </summary>
      [RequiredRole("3")]
      public async Task<List<CalendarImportLog>> Get(CalendarImportLogsRequest request)
      {
         // An account of type 3 asking for another id gets an empty list instead of an error.
         // Other account types are not restricted at this point.
         if (UserSession.UserAccountType == 3)
         {
            // Supervisor trying to view someone elses logs, self is fine
            if (request.Id != UserSession.UserId)
            {
               return new List<CalendarImportLog>();
            }
         }

         SqlExpression<CalendarImportLog> query = Db.From<CalendarImportLog>();
         query.Where(x => x.ResourceId == request.Id);

         // Returns every log row for the requested resource id, and this query applies no ordering
         // or limit.
         return await Db.SelectAsync(query);
      }
   }
}
