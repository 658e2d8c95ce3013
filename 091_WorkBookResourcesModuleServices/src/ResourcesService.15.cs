/*
 * Copies teams, publishes property-name sets and option lists for resource filtering, patches
 * resources with follow-up side effects, reads and updates the signed-in user's profile, maintains
 * resource interest rows and links teams to allocation dimensions. Most methods work through the
 * shared Db connection and UserSession. Patch and UpdateProfileAsync resolve further services with
 * Resolve for notifications, access visualization, API key invalidation, address validation,
 * datasets and personalisation. UpdateTeamDetails copies a team and its members, then hands the
 * new id to InsertTeamIntoDimensions, which reads those member rows back. UpdateProfileAsync and
 * UpdateProfileDataSets prepare the DayMapBlotter dataset with the same lookup-and-fallback steps.
 */
using System.Data;
using Microsoft.Data.SqlClient;
using WorkBook.Shared.DataAccess.Extensions;
using System.Linq;
using System.Linq.Expressions;
using Microsoft.CSharp.RuntimeBinder;
using Newtonsoft.Json.Linq;
using ServiceStack;
using ServiceStack.IO;
using ServiceStack.OrmLite;
// using WorkBook.Pipelines.Module.PipelineSources; (namespace held by no part)
using WorkBook.Resources.Logic;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.DataAccess.Extensions.Filtering; (namespace held by no part)
// using WorkBook.Shared.FilePath; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Access;
using WorkBook.Shared.ServiceModel.DTO.Core.InterestCode;
// using WorkBook.Shared.ServiceModel.DTO.Core.LookUps; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Pipelines; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.Shared.ServiceModel.DTO.Settings.Roles; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings.TeamSetup;
// using WorkBook.Shared.ServiceModel.DTO.Settings.UDF; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Settings.Users; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Models; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Params.Common; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Request; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.Requests.Core;
// using WorkBook.Shared.ServiceModel.Requests.Pipelines; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Resources;
// using WorkBook.Shared.ServiceModel.Requests.Settings.Admin; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.Roles; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Settings.TeamSetup;
// using WorkBook.Shared.ServiceModel.Requests.Settings.Users; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Response; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Responses;
// using WorkBook.Shared.ServiceModel.Responses.Settings.Users; (namespace held by no part)
// using WorkBook.Shared.Utils; (namespace held by no part)
// using WorkBook.Utility.Abstractions.DataAccess; (namespace held by no part)
// using WorkBook.Utility.Abstractions.Dates; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
// using WorkBook.RestEngine.Persistence; (namespace held by no part)
// using WorkBook.RestEngine.Personalisation; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Constants; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Common; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Common; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.DataAccess.Datasets; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Settings.Navigation; (namespace held by no part)

namespace WorkBook.Resources.Module.Services;

public partial class ResourcesService : WorkBookService
{
    /// <summary>
    /// Creates a new team that is never a standard team, taking image, leader and ticket-team
    /// setting from the given team and the name from newName, then copies its membership. The
    /// source team's rows are not touched, and team.ResourceTeamMembers must not be null because
    /// the list constructor copies from it.
    /// </summary>
    private async Task UpdateTeamDetails(ResourceTeam team, string newName)
    {
        // The value returned by ParameterizeInsertAsync is cast to int and used as the new team's
        // id for the lookup, the member rows and the dimension step.
        var newTeamId = (int) await Db.ParameterizeInsertAsync(new ResourceTeam
        {
            Image64 = team.Image64,
            LeaderId = team.LeaderId,
            Name = newName,
            StandardFlag = false,
            TicketTeam = team.TicketTeam
        }, true, true);

        // Reading the row back by id confirms the insert; when no row comes back, the method stops
        // with a database insert error before any members are written.
        var newTeam = await Db.SingleByIdAsync<ResourceTeam>(newTeamId);

        if (newTeam == null)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.DatabaseErrorInsertingData),
                MessageEnum.DatabaseErrorInsertingData);
        }

        var teamData = new List<ResourceTeamMember>(team.ResourceTeamMembers);

        // Each source member becomes a new row that keeps only ResourceId and points at the new
        // team, so a team of three members gives three inserted rows.
        var newMembers = 
            teamData.Select(x => new ResourceTeamMember
            {
                ResourceId = x.ResourceId,
                TeamId = newTeam.Id
            }).ToList();
        
        await Db.BulkInsertAsync(newMembers);
        // Runs after the bulk insert because InsertTeamIntoDimensions selects ResourceTeamMember
        // rows by the new team id; called earlier, it would find no members and insert nothing.
        await InsertTeamIntoDimensions(newTeamId);
    }
    
    public HashSet<string> GetAutocompletionValues()
    {
        // The set holds the Resource type name and two status member names from
        // ResourceStatusRequestParameterHelper, all taken with nameof.
        return new HashSet<string>
        {
            nameof(Resource),
            nameof(ResourceStatusRequestParameterHelper.StatusActive),
            nameof(ResourceStatusRequestParameterHelper.StatusClosed)
        };
    }

    public HashSet<string> GetFilterPropertyOptions()
    {
        // Names of the Resource properties offered for filtering; nameof ties each entry to the
        // property, so renaming a property also changes the string exposed here.
        return new HashSet<string>
        {
            nameof(Resource.Id),
            nameof(Resource.Login),
            nameof(Resource.Email),
            nameof(Resource.Mobile),
            nameof(Resource.Name),
            nameof(Resource.ClosedFlag),
            nameof(Resource.PreferEmailOverTeams),
            nameof(Resource.PreventLogin),
            nameof(Resource.Salutation),
            nameof(Resource.Initials),
            nameof(Resource.TitleId),
            nameof(Resource.DateOfBirth),
            nameof(Resource.Telephone),
            nameof(Resource.Telephone2),
            nameof(Resource.Fax),
            nameof(Resource.AddressLine1),
            nameof(Resource.AddressLine2),
            nameof(Resource.City),
            nameof(Resource.PostCode),
            nameof(Resource.PreferredLanguage),
            nameof(Resource.EmergencyContact),
            nameof(Resource.EmergencyTel),
            nameof(Resource.UserAccountTypeId),
            nameof(Resource.ParentResourceId)
        };
    }

    public HashSet<string> GetUserValues()
    {
        // A smaller set of identity and contact columns used for user values, including
        // ClosedFlag.
        return new HashSet<string>
        {
            nameof(Resource.Id),
            nameof(Resource.Login),
            nameof(Resource.Email),
            nameof(Resource.Mobile),
            nameof(Resource.Name),
            nameof(Resource.ClosedFlag)
        };
    }

    public async Task<GenericOptionList> GetFilterOptions()
    {
        // A single unioned select over fourteen entity types fills the option list; adding a
        // source means adding another generic argument.
        return new GenericOptionList
        {
            Options = await Db.SelectUnionedAsync<InterestCodeCategory, EstimateClassCode, InterestWbHierarchy,
                PipelineDefinition, CustomerCode, ResourceCurrency, CostCentre,
                UserDefinedField, ResourceStatusCode, ResourceTeam, ResourceManager,
                ResourceAccessRole, OutputPostProcessingTemplate, Resource>()
        };
    }

    public HashSet<string> GetSimpleValues()
    {
        // The minimal set of Resource property names: id, name and salutation.
        return new HashSet<string>
        {
            nameof(Resource.Id),
            nameof(Resource.Name),
            nameof(Resource.Salutation)
        };
    }

    /// <summary>
    /// Checks the initials rule, applies the patch, then runs the follow-up steps in order: clear
    /// pending confirmation, move unconfigured accounts to a configured password state, notify on
    /// lock, refresh access visualization and invalidate API keys.
    /// </summary>
    public PatchResponse<Resource> Patch(ResourcePatchRequest request)
    {
        // True when the request allows login and marks the email as awaiting confirmation; the
        // flag is only cleared after the patch has succeeded.
        var isPendingUser = request.PreventLogin is false && request.PendingEmailConfirmation is true;
        // Since && binds tighter than ||, this reads A || (B && C). Any request that sets
        // PreventLogin with a null Id is rejected. For an existing row already locked, the request
        // is rejected when it has blank initials and the stored initials are a hyphen or null.
        // Example: stored resource 5 locked with initials "-", request Initials "" throws; request
        // Initials "AB" passes.
        var noIdOrInitials = request is { PreventLogin: true, Id: null } ||
                             Db.Scalar<bool>(Db.From<Resource>()
                                 .Where(q => q.Id == request.Id)
                                 .Where(r => r.PreventLogin == true)
                                 .Select(Db.Column<Resource>(x => x.PreventLogin))) &&
                             (string.IsNullOrWhiteSpace(request.Initials) && Db
                                 .Scalar<string>(Db.From<Resource>().Where(q => q.Id == request.Id)
                                     .Select(Db.Column<Resource>(x => x.Initials))) is Constants.HyphenString or null);

        if (noIdOrInitials)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.InitialsRequired));
        }

        var patchReq = new ResourcePatchInternalRequest(request);

        // Address coverage is built on the internal request before it is patched.
        patchReq.BuildResourceAddressCoverage(Resolve<ICoreCoverage>().AddressCoverage);

        var systemAdmin = UserSession.SystemAdmin;

        // The request goes through I18n correction before patching; patchObject gives the updated
        // entity and Changed checks used below.
        var patchObject =
            this.Patch(patchReq.EnsureI18nCorrectness(I18nService));

        // Requires an access role on the updated resource whose LRV reaches a threshold: one above
        // SYS when the session user is a system admin, USR otherwise.
        var hasPipelineIntegration = patchObject.Updated.ApplicationAccessRoleId.HasValue
                                     && patchObject.Updated.ApplicationAccessRole.LRV >=
                                     (systemAdmin
                                         ? (int)UserAccessRole.SYS + 1
                                         : (int)UserAccessRole.USR);

        if (isPendingUser)
        {
            // Only PendingEmailConfirmation is written, and only on the patched row.
            Db.UpdateOnly(new Resource { PendingEmailConfirmation = false },
                r => new { r.PendingEmailConfirmation },
                r => r.Id == patchObject.Updated.Id);
        }

        // A resource that may log in and is still in the PasswordResetRequired or Unconfigured
        // state is moved to PasswordConfigured.
        if (patchObject.Updated.PreventLogin is false && patchObject.Updated.UserAccountTypeId is
                (byte)ResourceAccountType.PasswordResetRequired or (byte)ResourceAccountType.Unconfigured)
        {
            Db.UpdateOnly(new Resource { UserAccountTypeId = (byte)ResourceAccountType.PasswordConfigured },
                r => new { r.UserAccountTypeId },
                r => r.Id == patchObject.Updated.Id);
        }

        if (patchObject.Updated.PreventLogin is true)
        {
            // When the resource is locked, every resource that can still log in is loaded. Each
            // one becomes the sender of its own AccountLockedForUser notification about the locked
            // resource, so n such resources produce n deliveries.
            var userLoginResources = 
                Db.Column<int>(Db.From<Resource>()
                    .Where(r => r.PreventLogin == false)
                    .Select(r => r.Id));
            
            foreach (var sender in userLoginResources)
            {
                Resolve<IDeliveryController>().GenerateNotificationAndDeliver(new NotificationRequest
                {
                    SenderId = sender,
                    TemplateType = NotificationEnum.AccountLockedForUser,
                    RecipientType = ModuleEnum.Resource,
                    RecipientId = (int)patchObject.Updated.Id!.Value
                });
            }
        }

        // Access visualization is rerun when the role passes the threshold above, or when the
        // patched role differs from the OriginalAccessRoleId the caller supplied.
        if (hasPipelineIntegration || patchObject.Updated.ApplicationAccessRoleId != request.OriginalAccessRoleId)
        {
            Resolve<IResourceAccessService>().ExecuteAccessVisualization(request.Id, patchObject.Updated.Id);
        }

        // Role or login-lock changes affect who may call the API, so API keys are invalidated only
        // when one of those two fields changed.
        if (patchObject.Changed(r => r.ApplicationAccessRoleId) || patchObject.Changed(r => r.PreventLogin))
        {
            Resolve<IInvalidateApiKeysService>().Execute();
        }

        return new PatchResponse<Resource>
        {
            Data = patchObject.Updated
        };
    }

    public async Task<List<Resource>> GetUserProfileAsync(int? id = null)
    {
        // Falls back to the session user when no id is given.
        var resourceId = id ?? UserSession.UserId;

        // Locked resources are filtered out, so asking for a locked or unknown id yields an empty
        // list, and a null result is also turned into an empty list.
        var data =
            await Db.WBSelectAsync<Resource>(
                Db.From<Resource>()
                    .Where(r => r.Id == resourceId)
                    .Where(q => q.PreventLogin == false));

        return data ?? [];
    }

    public async Task<Resource> CreateProfileAsync()
    {
        // Loads the session user's resource with its dependents and returns it translated; returns
        // null when nothing is found.
        var data =
            await Db.ResourceFromIdAndDependentsAsync(UserSession.UserId);
        if (data != null)
        {
            return this.I18nService.I18nTranslateObject<Resource>(data, Db, Session);
        }

        return null;
    }

    /// <summary>
    /// Writes the profile as a series of separate updates: landing page, blotter colour, address
    /// block, then name. It then builds the login response, adding the blotter and preferences only
    /// when dark mode changed.
    /// </summary>
    public async Task<CompleteLoginResponse> UpdateProfileAsync(UserProfileVisibleUpdateRequest request)
    {
        // Only LandingPageURL is selected, and it is written back only when the request's value
        // differs from the stored one.
        var user = (await Db.WBSelectAsync<Resource>(a => a.Where(x => x.Id == UserSession.UserId)
            .Where(p => p.PreventLogin == false)
            .Select(c => new { c.LandingPageURL, }))).FirstOrDefault();

        if (user != null && request.LandingPageURL != user.LandingPageURL)
        {
            user.LandingPageURL = request.LandingPageURL;
            await Db.WBUpdateOnlyAsync(user);
        }

        // BlotterColorHex is written on every call with the request value, even when that value is
        // null.
        var resources = new Resource
        {
            Id = UserSession.UserId,
            BlotterColorHex = request.BlotterColorHex,
        };
        await Db.UpdateOnlyFieldsAsync(resources,
            onlyFields: r => new { r.BlotterColorHex });

        // The address service checks and moves the post code and returns the address, post code
        // and country code that go into the update below.
        var tupleResult = await Resolve<IAddressService>().ValidateAndMovePostCodeAsync(request.PostCode,
            (new AddressRequest
            {
                AddressLine1 = request.AddressLine1, AddressLine2 = request.AddressLine2, City = request.City
            }, request.CountryCode));

        var addressRequest = tupleResult.Address;
        
        var resource = new Resource
        {
            AddressLine1 = addressRequest.AddressLine1,
            AddressLine2 = addressRequest.AddressLine2,
            City = addressRequest.City,
            Country = tupleResult.CountryCode,
            CountryCountyId = request.CountryCountyId,
            CountryStateId = request.CountryStateId,
            PostCode = tupleResult.PostCode,
            WorkBookUIOptions = request.WorkBookUIOptions,
            DarkMode = request.DarkMode
        };

        await Db.UpdateOnlyFieldsAsync(resource,
            onlyFields: r => new
            {
                r.AddressLine1,
                r.AddressLine2,
                r.City,
                r.Country,
                r.CountryCountyId,
                r.CountryStateId,
                r.PostCode,
                r.WorkBookUIOptions,
                r.DarkMode
            });

        bool themeSwitch = false;
        IDataset dataset = null;

        // The blotter dataset is only prepared when the request carries a DarkMode value that
        // differs from the session's current preference.
        if (request.DarkMode.HasValue && request.DarkMode != UserSession.Preferences.WorkBookUIOptions.DarkMode)
        {
            dataset = Resolve<IDatasetService>().GetDataSetFromName("DayMapBlotter");
            dataset.FileRoot = (this as PelreTiaService).Datasets;

            // The "@idlist" placeholder in the where clause is replaced with the session user id,
            // which limits the blotter to that user.
            dataset.WhereClause = dataset.WhereClause.Replace("@idlist", UserSession.UserId.ToString());

            // When the name resolves to the empty dataset file, the lookup is repeated with true
            // as the second argument. FileRoot and the placeholder are set again because the retry
            // returns a new object.
            if (dataset.FileName == "EmptyDatasetFile.json")
            {
                dataset = Resolve<IDatasetService>().GetDataSetFromName("DayMapBlotter", true);
                dataset.FileRoot = (this as PelreTiaService).Datasets;
                dataset.WhereClause = dataset.WhereClause.Replace("@idlist", UserSession.UserId.ToString());
            }

            themeSwitch = true;
        }

        // The personalisation service is updated before the Resource row; its returned preferences
        // are passed back only when the theme switched.
        var updatedPreferences = await Resolve<IPersonalisationService>().UpdateUserName(new UpdateUserNameRequest
        { Name = request.Name });

        await Db.UpdateOnlyAsync(
            new Resource { Name = request.Name },
            r => new { r.Name },
            r => r.Id == UserSession.UserId);

        return new CompleteLoginResponse
        {
            WebBlotter = dataset != null ? await ReadWebBlotterFile(dataset) : null,
            UserPreferences = themeSwitch ? updatedPreferences : null,
            Message = this.GetMessage(MessageEnum.ProfileSaved)
        };
    }

    /// <summary>
    /// Stores the names of the requested admin-view dataset and the AllocationGanttSettings dataset
    /// on the session user's row. It then returns the DayMapBlotter dataset, prepared with the same
    /// placeholder and fallback steps as in UpdateProfileAsync.
    /// </summary>
    public async Task<IDataset> UpdateProfileDataSets(UpdateProfileDataSetsRequest request)
    {
        var userAdminViewDataset = Resolve<IDatasetService>().GetDataSetFromName(request.UserAdminViewDataset);
        var ganttDataset = Resolve<IDatasetService>().GetDataSetFromName("AllocationGanttSettings");

        var updateDatasets = Db.UpdateOnly(
            new Resource { UserAdminViewDataset = userAdminViewDataset.Name, GanttDataset = ganttDataset.Name },
            r => new { r.UserAdminViewDataset, r.GanttDataset },
            r => r.Id == UserSession.UserId);
        
        var dataset = Resolve<IDatasetService>().GetDataSetFromName("DayMapBlotter");
        dataset.FileRoot = (this as PelreTiaService).Datasets;
        dataset.WhereClause = dataset.WhereClause.Replace("@idlist", UserSession.UserId.ToString());

        if (dataset.FileName == "EmptyDatasetFile.json")
        {
            dataset = Resolve<IDatasetService>().GetDataSetFromName("DayMapBlotter", true);
            dataset.FileRoot = (this as PelreTiaService).Datasets;
            dataset.WhereClause = dataset.WhereClause.Replace("@idlist", UserSession.UserId.ToString());
        }

        return dataset;
    }

    /// <summary>
    /// Upserts interest frequencies. Every InterestId is checked first, so one unknown id throws
    /// before anything is written. The returned list holds every loaded row for the requested
    /// resources plus the inserted ones.
    /// </summary>
    public async Task<List<ResourceInterest>> AddUpdateUserInterestProfile(List<CreateUpdateResourceInterest> requests)
    {
        var interests =
            (await Db.SelectAsync<Interest>()).ToList();

        foreach (var request in requests)
        {
            if (interests.All(x => x.Id != request.InterestId))
            {
                throw new WorkBookMessageException(this.GetMessage(MessageEnum.InterestRequired));
            }
        }

        // Loads all rows for the requested resource ids once; later matches are made against this
        // in-memory list.
        var rows =
            (await Db.SelectAsync<ResourceInterest>(x => Sql.In(x.ResourceId, requests.Select(y => y.ResourceId))))
            .ToList();

        foreach (var request in requests)
        {
            var existingRow = rows.FirstOrDefault(x =>
                x.ResourceId == request.ResourceId && x.InterestId == request.InterestId);

            //add
            if (existingRow == null)
            {
                existingRow = new ResourceInterest
                {
                    ResourceId = request.ResourceId,
                    InterestId = request.InterestId,
                    Frequency = request.Frequency
                };

                // Adding the new row to the list makes a repeated pair later in the same batch
                // count as existing, so it updates rather than inserting twice. Example: requests
                // (7,4,freq 2) and (7,4,freq 3) give one insert followed by one update.
                rows.Add(existingRow);

                await Db.InsertOnlyAsync(existingRow, x => new { x.ResourceId, x.InterestId, x.Frequency });
            }
            else
            {
                // Rows whose frequency is unchanged are skipped without a database call.
                if (request.Frequency == existingRow.Frequency)
                {
                    continue;
                }

                existingRow.Frequency = request.Frequency;
                await Db.UpdateAsync(existingRow);
            }
        }

        return rows;
    }

    public async Task<GenericIntResponse> RemoveUserInterestProfile(ResourceInterest request)
    {
        // Deletes any rows matching the resource and interest pair and returns how many were
        // removed, with no session check.
        return new GenericIntResponse
        {
            Data = await Db.DeleteAsync<ResourceInterest>(x =>
                x.ResourceId == request.ResourceId && x.InterestId == request.InterestId)
        };
    }

    public async Task<GenericEmptyResponse> RemoveUserInterestProfiles(ResourceInterest[] requests)
    {
        // Only pairs belonging to the session user are deleted; entries for other resources are
        // skipped.
        foreach (var request in requests.Where(x => x.ResourceId == UserSession.UserId))
        {
            await Db.DeleteAsync<ResourceInterest>(x =>
                x.ResourceId == request.ResourceId && x.InterestId == request.InterestId);
        }

        return new GenericEmptyResponse();
    }

    /// <summary>
    /// For each team member, asks the allocation trigger service to insert that resource's
    /// dimension records and turns every entry of Item17 into a DimensionTeam link. All links are
    /// written in one bulk insert at the end.
    /// </summary>
    private async Task InsertTeamIntoDimensions(int teamId)
    {
        var dimensionTeams = new List<DimensionTeam>();
            
        var resourceTeamMembers =
            await Db.WBSelectAsync<ResourceTeamMember>(q =>
                q.Where(r => r.TeamId == teamId), x => new
                {
                    x.ResourceId
                });

        // A null member result ends the method with nothing inserted.
        if (resourceTeamMembers == null)
        {
            return;
        }

        foreach (var member in resourceTeamMembers)
        {
            var dimensionResult = await Resolve<IAllocationTriggerService>().InsertAllDimensionRecordsForResourceId(member.ResourceId);

            // Both indexes are shifted by one. Example: ResourceId 12 with Index 0 gives
            // DimensionIndex 1 and TeamIndex 13.
            dimensionTeams.AddRange(dimensionResult.Item17.Select(q => new DimensionTeam
            {
                DimensionId = q.Id,
                DimensionIndex = q.Index + 1,
                TeamId = teamId,
                TeamIndex = member.ResourceId + 1
            }));
        }

        await Db.BulkInsertAsync(dimensionTeams);
    }

    /// <summary>
    /// For each DimensionTeam link of the team, reads the properties named InputPreFix followed by
    /// 1 to 50 on the first matching Dimension row. It removes each one from its parent JSON
    /// container and then deletes all DimensionTeam rows for the team.
    /// </summary>
    public async Task DeleteTeamIdFromDimensions(int teamId)
    {
        var dimensionTeams = await Db.WBSelectAsync<DimensionTeam>(q =>
            q.Where(r => r.TeamId == teamId));

        if (dimensionTeams == null)
        {
            return;
        }

        foreach (var dimensionTeam in dimensionTeams)
        {
            var dimension = await Db.WBSelectAsync<Dimension>(q =>
                q.Where(r => r.DimensionId == dimensionTeam.DimensionId));

            for (var i = 1; i <= 50; i++)
            {
                // Each value must be a JProperty or null for the cast to succeed; a missing
                // property or a null value makes teamProp null, and the Remove call is skipped.
                var teamProp = (JProperty)(typeof(Dimension).GetProperty(GlobalConstants.InputPreFix + i)?.GetValue(dimension.FirstOrDefault()));

                teamProp?.Remove();
            }
        }

        // The link rows are deleted even when no Dimension row matched; a null select result
        // returns early before this line.
        await Db.DeleteAsync<DimensionTeam>(r => r.TeamId == teamId);
    }
}
