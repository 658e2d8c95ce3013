/*
 * Serves settings requests for task colours, whereabout types, platforms, customer segments and
 * divisions, mostly as direct OrmLite reads and writes through Db. Write operations first await
 * CheckAccessToSettings. The task colour and whereabout writes then publish a change message with
 * SendToChannel. Whereabout listing and missing-time notifications go through a WhereAboutLogic
 * built in the constructor, which reaches its queries via a request bus whose handlers are chosen
 * by request type. Partial updates go through PatchObject, whose result is checked or adjusted
 * before Execute writes it.
 */
using System.Data;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.Settings.BusinessModel;
using WorkBook.Settings.DataAccess.WhereAbout.Handlers;
using WorkBook.Settings.Logic.WhereAbout;
// using WorkBook.Shared.ServiceModel.Core; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;
using WorkBook.Shared.ServiceModel.DTO.Settings.Task;
using WorkBook.Shared.ServiceModel.DTO.Settings.WhereAbouts;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Settings.Dimensions;
using WorkBook.Shared.ServiceModel.Requests.Settings.Task;
// using WorkBook.Shared.ServiceModel.UserSession; (namespace held by no part)
using DTO = WorkBook.Shared.ServiceModel.DTO;
using System.Linq;
using System.Linq.Expressions;
using System;
using ServiceStack.Messaging;
using WorkBook.RestEngine.Patching;
// using WorkBook.Settings.DataAccess.WhereAbout.Handlers.Queries; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using WorkBook.Shared.Media;
using WorkBook.Shared.ServiceModel.Requests.Settings.WhereAbouts;
using Handler = WorkBook.Shared.DataAccess.Utility.Scaffolding.Handler;

namespace WorkBook.Settings.Module.Services
{
    [Authenticate]
    public partial class SettingsService : WorkBookService
    {
        /// <summary>
        /// Built once per service instance in the constructor and used only by the whereabout
        /// listing and the missing-time-tracking notification.
        /// </summary>
        private readonly WhereAboutLogic _whereAboutLogic;
        public SettingsService()
        {
            // Maps each query result type to the handler that answers it, and each handler is
            // given this service instance.
            var queriesHandlers = new Dictionary<Type, Handler>
            {
                {typeof(IRequest<IReadOnlyCollection<TimeEntryAndWhereaboutHours>>), new
                    GetTimeEntryAndWhereaboutQueryHandler(this)},
                {typeof(IRequest<GetWhereAboutsQueryResult>), 
                    new GetWhereAboutsQueryHandler(this)},
                {typeof(IRequest<GetEmployeeQueryResult>), 
                    new GetEmployeeQueryHandler(this)}
            };

            // The bus resolves handlers by indexing the map, so asking for a type not registered
            // above makes the dictionary lookup throw KeyNotFoundException.
            var cqrsBus = new CqrsRequestBus(x => queriesHandlers[x]);


            // Hands the bus to the logic together with the service's configuration, session and
            // connection members and a logger typed for WhereAboutLogic.
            _whereAboutLogic = new WhereAboutLogic(cqrsBus, _configurationFromDb, _authenticationSpoofer,
                _workbookResolver, _connectionReuser, _userSessionProvider, GetLogger<WhereAboutLogic>());
        }

        public async Task<DTO.Settings.Task.TaskColor> Get(TaskColorRequest request)
        {
            // OrmLite's SingleAsync gives null when no colour has that id, so callers must handle
            // a null result.
            var result = await Db.SingleAsync<DTO.Settings.Task.TaskColor>(x => x.Id == request.Id);
            return result;
        }

        public async Task<List<DTO.Settings.Task.TaskColor>> Get(TaskColorsRequest request)
        {
            var q = Db.From<DTO.Settings.Task.TaskColor>();
            // Sorting by name gives clients an alphabetical list rather than storage order.
            q.OrderBy(x => x.Name);

            var result = await Db.SelectAsync(q);
            return result;
        }

        [Obsolete("This request is obsolute from version 12.0.0 and will be removed in verison 14.0.0. Please use TaskColorDeleteRequest instead.")]
        public async Task<bool> Delete(TaskColorRequest request)
        {
            // Forwards to the delete-request overload so the access and in-use checks live in one
            // place.
            return await Delete(new TaskColorDeleteRequest { Id = request.Id });
        }

        public async Task<bool> Delete(TaskColorDeleteRequest request)
        {
            await CheckAccessToSettings();

            // Beyond general settings access, only account types up to 2 may delete colours, so an
            // account of type 3 is refused here.
            if (UserSession.UserAccountType > 2)
            {
                throw new WorkBookMessageException("Access denied");
            }

            // A single task referencing the colour is enough to block deletion; the row is removed
            // only when no task uses it.
            var task = await Db.SingleAsync<DTO.Task.Task>(x => x.TaskColourId == request.Id);
            if (task != null)
            {
                throw new WorkBookMessageException("Can not delete color definition. It is used on a task");
            }

            await Db.DeleteByIdAsync<DTO.Settings.Task.TaskColor>(request.Id);

            // True is returned whenever no exception was raised, whether or not a row with that id
            // existed.
            return true;
        }

        public async Task<bool> Delete(DTO.Settings.Task.TaskColor request)
        {
            // Passes through the legacy request overload, which in turn forwards to
            // TaskColorDeleteRequest, so all three delete paths run the same checks.
            return await Delete(new TaskColorRequest { Id = request.Id });
        }

        public async Task<DTO.Settings.Task.TaskColor> Put(DTO.Settings.Task.TaskColor request)
        {
            await CheckAccessToSettings();

            // With selectIdentity the insert returns the new identity, which is used below to
            // reread the stored row so the caller sees database-assigned values.
            var result = await Db.InsertAsync(request, selectIdentity: true);

            // Listeners are told about the change before the response is built.
            SendToChannel(MessageMetadata.TaskColorUpdated);

            return await Db.SingleByIdAsync<DTO.Settings.Task.TaskColor>(result);
        }

        public async Task<DTO.Settings.Task.TaskColor> Post(DTO.Settings.Task.TaskColor request)
        {
            await CheckAccessToSettings();

            // Updates the whole row matched by the request's id; the reread below returns what was
            // actually stored.
            await Db.UpdateAsync(request);

            SendToChannel(MessageMetadata.TaskColorUpdated);

            return await Db.SingleByIdAsync<DTO.Settings.Task.TaskColor>(request.Id);
        }

        public async Task<bool> Post(TaskColorSortDuplicate request)
        {
            await CheckAccessToSettings();

            // The stored procedure re-indexes colour ordering on the database side, receiving the
            // caller's id as CalledByUserId; the using block disposes the command once it has run.
            using (var sp = Db.SqlProc(StoredProcedureName.SysTaskColorReIndex.ToString(), new { CalledByUserId = UserSession.UserId }))
            {
                await sp.ExecuteNonQueryAsync();

                return true;
            }
        }

        public async Task<List<WhereAbout>> Get(WhereAboutsRequest request)
        {
            // Missing IsActive and DisregardIsTimeRequired flags are treated as false before
            // reaching the logic layer.
            var whereAboutTypes = await _whereAboutLogic.GetWhereAbouts(companyId: request.CompanyId, isActive: request.IsActive ?? false, 
                employeeId: request.EmployeeId, disregardIsTimeRequired: request.DisregardIsTimeRequired ?? false);

            // Each logic-layer result is mapped onto the WhereAbout DTO by matching property
            // names.
            return whereAboutTypes.Select(x => x.ConvertTo<WhereAbout>()).ToList();
        }

        public async Task<WhereAbout> Get(WhereAboutRequest request)
        {
            return await Db.SingleAsync<WhereAbout>(x => x.Id == request.Id);
        }

        [Obsolete("Deprecated as of version 13.0. Use WhereAboutDeleteRequest instead")]
        public async Task<int> Delete(WhereAboutRequest request)
        {
            // Forwards to the delete-request overload so the in-use check is not bypassed.
            return await Delete(new WhereAboutDeleteRequest { Id = request.Id });
        }

        public async Task<int> Delete(WhereAboutDeleteRequest request)
        {
            await CheckAccessToSettings();

            // Check and throw error if trying to delete where about that is in use by employee where about
            var employeeWhereAboutsThatUsesType = await Db.SelectAsync<EmployeeWhereabout>(x => x.WhereType == request.Id);
            // Any employee whereabout still using this type blocks deletion, with a localized
            // message and its enum code returned to the client.
            if (employeeWhereAboutsThatUsesType.Count > 0)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.WhereaboutsTypeCannotBeDeletedInUse), 
                    MessageEnum.WhereaboutsTypeCannotBeDeletedInUse);
            }

            // Holds the number of deleted rows, 0 when nothing matched; the change message is sent
            // in either case.
            var res = await Db.DeleteAsync<WhereAbout>(x => x.Id == request.Id);

            SendToChannel("WhereAboutTypeUpdated", new
            {
                Id = request.Id,
                ChangeType = "Delete"
            });

            return res;
        }

        public async Task<WhereAbout> Patch(WhereAboutPatchRequest request)
        {
            await CheckAccessToSettings();

            // PatchObject applies the patch document to the stored row, and Changed reports
            // whether a given property was part of the patch.
            var result = await this.PatchObject<WhereAbout>(_userSessionProvider, request.Patch);

            // A whitespace-only title is stored as null rather than rejected, so a patched title
            // of "  " becomes null.
            if (result.Changed((WhereAbout x) => x.Title) && string.IsNullOrWhiteSpace(result.Current.Title))
            {
                result.Current.Title = null;
            }

            // Nothing is written until Execute runs, which is why the title adjustment above must
            // come first.
            var patchedObject = await result.Execute();

            SendToChannel("WhereAboutTypeUpdated", new
            {
                Id = patchedObject.Id,
                patchedObject,
                ChangeType = "Update"
            });

            return patchedObject;
        }

        public async Task<WhereAbout> Post(WhereAbout request)
        {
            await CheckAccessToSettings();

            await Db.UpdateAsync(request);

            // Rereading through Get makes the message and the response carry the stored row rather
            // than the caller's input.
            var whereAbout = await Get(new WhereAboutRequest { Id = request.Id });

            SendToChannel("WhereAboutTypeUpdated", new
            {
                Id = whereAbout.Id,
                whereAbout,
                ChangeType = "Update"
            });

            return whereAbout;
        }

        public async Task<WhereAbout> Put(WhereAbout request)
        {
            await CheckAccessToSettings();

            // The returned identity is narrowed to int before being held in a long, then cast back
            // to int for the lookup.
            long whereAboutId = (int)await Db.InsertAsync(request, selectIdentity: true);

            var whereAbout = await Get(new WhereAboutRequest { Id = (int)whereAboutId });

            SendToChannel("WhereAboutTypeUpdated", new
            {
                Id = whereAbout.Id,
                whereAbout,
                ChangeType = "Insert"
            });

            return whereAbout;
        }

        public async Task<GenericVoidResponse> Post(MissingTimeTrackingNotificationByCompanyIdRequest request)
        {
            // The logic's boolean outcome is copied into Success; no access check is made here.
            var result = await _whereAboutLogic.NotifyMissingTimeTracking(request.CompanyId, request.HeaderText, 
            request.MessageText, request.LookUpStartDate);
            return new GenericVoidResponse{ Success = result };
        }
        
        public async Task<List<SettingsPlatforms>> Get(SettingsPlatformsRequest request)
        {
            var q = Db.From<SettingsPlatforms>().OrderBy(x => x.Name);

            var result = await Db.SelectAsync(q);
            return result;
        }

        public async Task<SettingsPlatforms> Get(SettingsPlatformRequest request)
        {
            return await Db.SingleByIdAsync<SettingsPlatforms>(request.Id);
        }

        public async Task<List<SettingsPlatforms>> Get(SettingsPlatformRequest[] requests)
        {
            // A null or empty array returns an empty list without touching the database; otherwise
            // all ids are fetched in one WBSelectByIdsAsync call.
            return requests is null || requests.Length == 0 ? [] : await Db.WBSelectByIdsAsync<SettingsPlatforms>(requests.Select(q=>q.Id));
        }

        public async Task<SettingsPlatforms> Patch(SettingsPlatformPatchRequest request)
        {
            await CheckAccessToSettings();

            var result = await this.PatchObject<SettingsPlatforms>(_userSessionProvider, request.Patch);

            // Only a changed name that is null or empty is rejected here; a whitespace-only name
            // passes this check.
            if (result.Changed((SettingsPlatforms x) => x.Name) && string.IsNullOrEmpty(result.Current.Name))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.PlatformNameMandatory), MessageEnum.PlatformNameMandatory);
            }

            return await result.Execute();
        }

        public async Task<SettingsPlatforms> Put(SettingsPlatformPutRequest request)
        {
            await CheckAccessToSettings();

            // Blank names get the placeholder "<New>" so an insert always has a name.
            if (string.IsNullOrWhiteSpace(request.Name))
            {
                request.Name = "<New>";
            }

            // Names of 199 characters or more are refused, so 198 is the longest accepted length.
            if (request.Name.Length >= 199)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.PlatformNameMandatory), MessageEnum.PlatformNameMandatory);
            }

            // The duplicate check is skipped for the placeholder, so several "<New>" platforms can
            // coexist while any other existing name is refused.
            if (await Db.SingleAsync<SettingsPlatforms>(x => x.Name == request.Name && request.Name != "<New>") != null)
            {
                throw new WorkBookMessageException($"{GetMessage(MessageEnum.PlatformNameAlreadyExists)} {request.Name}", MessageEnum.PlatformNameAlreadyExists);
            }

            // Each insert is stamped with the current UTC time and the calling user's id.
            long id = await Db.InsertAsync(new SettingsPlatforms
            {
                Name = request.Name,
                UpdateDate = DateTime.UtcNow,
                UpdateResourceId = UserSession.UserId
            }, selectIdentity: true);

            // Returns the stored row by its new id.
            return await Get(new SettingsPlatformRequest { Id = (int)id });
        }
        
        public async Task<List<CustomerSegment>> Get(SettingsSegmentsRequest request)
        {
            var q = Db.From<CustomerSegment>().OrderBy(x => x.Title);

            var result = await Db.SelectAsync(q);
            return result;
        }

        public async Task<CustomerSegment> Get(SettingsSegmentRequest request)
        {
            return await Db.SingleByIdAsync<CustomerSegment>(request.Id);
        }

        public async Task<List<CustomerSegment>> Get(SettingsSegmentRequest[] requests)
        {
            return requests is null || requests.Length == 0 ? [] : await Db.WBSelectByIdsAsync<CustomerSegment>(requests.Select(q=>q.Id));
        }

        public async Task<CustomerSegment> Patch(SettingsSegmentPatchRequest request)
        {
            await CheckAccessToSettings();

            var result = await this.PatchObject<CustomerSegment>(_userSessionProvider, request.Patch);

            // Unlike platforms, a changed segment title that is only whitespace is rejected.
            if (result.Changed((CustomerSegment x) => x.Title) && string.IsNullOrWhiteSpace(result.Current.Title))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.SegmentNameMandatory), MessageEnum.SegmentNameMandatory);
            }

            return await result.Execute();
        }

        public async Task<CustomerSegment> Put(SettingsSegmentPutRequest request)
        {
            await CheckAccessToSettings();

            // Blank names get the placeholder "<New>"; segments are inserted without a
            // duplicate-title check.
            if (string.IsNullOrWhiteSpace(request.Name))
            {
                request.Name = "<New>";
            }

            if (request.Name.Length >= 199)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.SegmentNameToLong), MessageEnum.SegmentNameToLong);
            }

            // The name is stored in the Title column, and the identity returned by the insert is
            // used to reread the row.
            int id = (int)await Db.InsertAsync(new CustomerSegment
            {
                Title = request.Name
            }, selectIdentity: true);

            return await Get(new SettingsSegmentRequest{Id = id});
        }
        
        public async Task<List<SettingsDivisionDTO>> Get(SettingsDivisionsRequest request)
        {
            // Divisions are returned sorted alphabetically by name.
            var q = Db.From<SettingsDivisionDTO>().OrderBy(x => x.Name);

            var result = await Db.SelectAsync(q);
            return result;
        }

        public async Task<SettingsDivisionDTO> Get(SettingsDivisionRequest request)
        {
            // SingleByIdAsync gives null when no division has the requested id.
            return await Db.SingleByIdAsync<SettingsDivisionDTO>(request.Id);
        }
    }
}
