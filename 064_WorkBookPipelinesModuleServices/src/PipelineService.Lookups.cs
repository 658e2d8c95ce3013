/*
 * Serves the pipeline lookup endpoints and pipeline-to-job conversion for the pipeline service,
 * working through the shared Db connection, the current UserSession and the channel notifier.
 * Conversion checks that the pipeline exists and then blocks notifications. It may convert the
 * linked prospect to a customer, runs a stored procedure that yields the job id, and moves the
 * pipeline's storage folder into the job's folder when both folders can be resolved. It then
 * unblocks notifications and broadcasts update messages. The remaining handlers read, add, patch
 * and delete statuses, ratings, stages, lost reasons and competitors, either through OrmLite calls
 * or through stored procedures keyed by the session user.
 */
using System.Data;
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Pipeline;
using WorkBook.Shared.ServiceModel.Requests.Pipeline;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using System.Collections.Generic;
using System;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.RestEngine.Patching;
using System.Linq;
using System.Net;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.DTO.FolderManagement;
// using WorkBook.Shared.ServiceModel.DTO.WebModules; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using System.Net.Http;
using WorkBook.Shared.ServiceModel.Notifications;

namespace WorkBook.Pipelines.Module.Services
{
    public partial class PipelineService : WorkBookService
    {
        #region Pipeline

        /// <summary>
        /// Converts pipeline to a new or existing job
        /// </summary>
        public async Task<PipelineConvertData> Post(PipelineConvertToJobRequest request)
        {
            // Filled in step by step; CustomerFolderMoved is only set when the
            // prospect-to-customer conversion below actually runs.
            var convertResult = new PipelineConvertData();

            // Reuses this service's own pipeline Get handler, so a missing pipeline stops
            // conversion before notifications are blocked or anything is written.
            var pipeline = await Get(new PipelineRequest { Id = request.Id });

            if (pipeline == null)
            {
                throw new Exception("The pipeline does not exist!");
            }

            // Notifications stay blocked until UnblockAllNotifications near the end, so the nested
            // customer conversion and folder move run while blocked, and the channel messages
            // below go out only after unblocking.
            BlockAllNotifications();

            // validate resource type
            if (request.ResourceId != null)
            {
                // Resource checks run only when a resource Id is supplied; a missing resource, or
                // one whose type is neither Prospect nor Customer, throws before the stored
                // procedure runs.
                var resource = await ResolveAsync<Resource>(new ResourceRequest{Id = request.ResourceId.Value});
                if (resource == null)
                {
                    throw new Exception("Selected resource does not exist!");
                }
                if (resource.TypeId != ResourceTypeEnum.Prospect && resource.TypeId != ResourceTypeEnum.Customer)
                {
                    throw new Exception("Selected resource is not a prospect or a customer!");
                }
                // Convert to Customer 
                if (request.ConvertToCustomer == true && resource.TypeId == ResourceTypeEnum.Prospect)
                {
                    // Runs only when ConvertToCustomer is explicitly true and the resource is
                    // still a Prospect; a resource that is already a Customer skips it. The
                    // pipeline Id is passed along with the resource Id.
                    var convertResult2 = await ResolveAsync<ProspectConvertToCustomer>(
                        new ResourceProspectConvertToCustomerRequest { ResourceId = request.ResourceId.Value, PipelineId = request.Id }, "POST");
                    convertResult.CustomerFolderMoved = convertResult2.CustomerFolderMoved;
                }
            }

            int? jobId = default(int?);

            // Convert pipeline to job
            using (var cmd = Db.SqlProc("PipelineConvert2Job", new { PipelineId = request.Id, UserId = this.UserSession.UserId, OnlyStages = false }))
            {
                // InputOutput parameter: request.JobId is sent in, and the value read back after
                // execution is the job used for every later step, including the folder lookup.
                var jobIdParameter = cmd.AddParam("NewJobId", request.JobId, ParameterDirection.InputOutput, DbType.Int32);
                // Same in/out pattern for the customer id, seeded with request.ResourceId.
                var customerIdParameter = cmd.AddParam("CustId", request.ResourceId, ParameterDirection.InputOutput, DbType.Int32);

                // Output values of the parameters are only populated after the procedure has
                // executed.
                await cmd.ExecuteNonQueryAsync();

                // The returned parameter object is converted to int, e.g. a value of 42 gives
                // jobId 42, which is later dereferenced with .Value for the job folder request.
                jobId = Convert.ToInt32(jobIdParameter.Value);
                int customerId = Convert.ToInt32(customerIdParameter.Value);
            }

            // The table-valued function returns the pipeline's folder rows; only the first row is
            // used, or null when there is none. The job folder is fetched the same way next,
            // through an internal in-process request.
            var pipelineFolder = (await Db.SqlListAsync<GetResourcePipelineFileFolderUncListResultDTO>(
                "SELECT * FROM GetResourcePipelineFileFolderUncList(@PipelineId)", new { PipelineId = request.Id })).FirstOrDefault();

            // move pipeline folder to job folder
            var jobFolder = await RunInProcessAsync(async () => (await ResolveAsync<List<GetJobFolderUncListResultDTO>>(new GetJobFolderUncListInternalRequest { JobId = jobId.Value })).FirstOrDefault());

            // if both folders exist 
            if (pipelineFolder != null && jobFolder != null
                && pipelineFolder.StorageProviderId != null && jobFolder.StorageProviderId != null)
            {
                // This point is reached only when both folder rows exist and both carry a storage
                // provider id; otherwise no move is attempted.
                bool move = false;
                try
                {
                    // A HEAD request against the pipeline folder decides whether there is anything
                    // to move; only an OK status enables the move.
                    var pipelineFolderHeadRequest = new DocumentsHeadRequest
                    {
                        Id = pipelineFolder.StorageProviderId.Value,
                        DirectoryPath = pipelineFolder.UNC
                    };
                    move = (await ResolveAsync<HttpResult>(pipelineFolderHeadRequest, "HEAD")).StatusCode == HttpStatusCode.OK;
                }
                catch (HttpError ex)
                {
                    // A thrown HttpError still counts as existing when its status is OK; any other
                    // status leaves move false, and other exception types propagate.
                    move = ex.StatusCode == HttpStatusCode.OK;
                }

                if (move)
                {
                    await RunInProcessAsync(async () =>
                    {
                        // Source is the pipeline folder's provider and UNC path; destination is
                        // the job folder's UNC path on the job folder's provider.
                        var moveRequest = new DocumentsModifyInternalRequest
                        {
                            Id = pipelineFolder.StorageProviderId.Value,
                            DirectoryPath = pipelineFolder.UNC,
                            Destination = jobFolder.UNC,
                            DestinationProviderId = jobFolder.StorageProviderId.Value
                        };
                        // moving doc/directory - skip the soft/hard lock check, we don't delete the source and it won't be overwritten at the destination
                        moveRequest.SkipAccessCheck = true;

                        // The bool returned by the move is not inspected.
                        await this.ResolveAsync<bool>(moveRequest, "Move");
                    });
                }
            }

            convertResult.ResourceId = request.ResourceId;
            // Set only from whether a job folder row was found; the HEAD check and the move
            // outcome do not change it.
            convertResult.PipelineFolderMoved = jobFolder != null;

            if (jobId != null)
            {
                convertResult.JobId = jobId.Value;
            }

            UnblockAllNotifications();
            // Resource notifications go out only when a resource was supplied; the
            // ResourceUpdatedNotification uses ResourceType Company whatever the resource's
            // prospect or customer type was.
            if(request.ResourceId != null)
            {
                base.SendToChannel("PipelineConvert", new {
                    request.ResourceId,
                    type = "Update"
                });
                SendToChannel(new ResourceUpdatedNotification()
                {
                    Id = request.ResourceId.Value,
                    ResourceType = ResourceTypeEnum.Company,
                    Type = NotificationType.Update,
                });
            }
     
            // Sent on every successful conversion, carrying the pipeline Id.
            base.SendToChannel("PipelineUpdated", new
            {
                request.Id,
                type = "Update"
            });

            return convertResult;
        }
        #endregion

        #region PipelineStatus

        public async Task<PipelineStatus> Get(PipelineStatusRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException("requests");
            }

            // OrmLite returns null when no row has this Id.
            return await Db.SingleByIdAsync<PipelineStatus>(request.Id);
        }


        public async Task<List<PipelineStatus>> Get(PipelineStatusesRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException("requests");
            }

            // Returns every status row; nothing in the request filters the query.
            return await Db.SelectAsync<PipelineStatus>();
        }

        public async Task<bool> Delete(PipelineStatusDeleteRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException("requests");
            }

            // Deletion is done by the stored procedure with the session user's id; true is
            // returned whenever the call does not throw.
            using (var cmd = Db.SqlProc("PipelineStatusDelete", new { UserId = UserSession.UserId, StatusId = request.Id }))
            {
                await cmd.ExecuteNonQueryAsync();
            }

            return true;
        }

        public async Task<PipelineStatus> Put(PipelineStatusesPutRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException("requests");
            }

            // A null, empty or whitespace-only name is replaced with "<New>" on the request itself
            // before insert.
            if (string.IsNullOrWhiteSpace(request.Name))
            {
                request.Name = "<New>";
            }

            using (var cmd = Db.SqlProc("PipelineStatusAdd", new { UserId = UserSession.UserId, Name = request.Name }))
            {
                // The procedure writes the new status id here; the row is then re-read so the
                // caller gets the stored values.
                var idParameter = cmd.AddParam("StatusId", null, ParameterDirection.Output, DbType.Int32);

                await cmd.ExecuteNonQueryAsync();
                return await Db.SingleByIdAsync<PipelineStatus>(Convert.ToInt32(idParameter.Value));
            }
        }

        public async Task<PipelineStatus> Patch(PipelineStatusesPatchRequest request)
        {
            // Builds the patch from request.Patch and returns whatever Execute(true) yields,
            // unlike the lost reason and competitor patches, which pass false and re-read the row
            // afterwards.
            var po = await this.PatchObject(_userSessionProvider, request.Patch);
            return await po.Execute(true);
        }
        #endregion

        #region PipelineRating
        public async Task<PipelineRating> Get(PipelineRatingRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException("requests");
            }

            return await Db.SingleByIdAsync<PipelineRating>(request.Id);
        }


        public async Task<List<PipelineRating>> Get(PipelineRatingsRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException("requests");
            }

            // Ratings are returned in ascending Number order.
            var query = Db.From<PipelineRating>().OrderBy(x => x.Number);

            return await Db.SelectAsync(query);
        }

        public async Task<PipelineRating> Patch(PipelineRatingPatchRequest request)
        {
            var po = await this.PatchObject(_userSessionProvider, request.Patch);
            return await po.Execute(true);
        }

        /// <summary>
        /// Delete PipelineRating
        /// </summary>
        /// <param name="request">
        /// PipelineRatingDeleteRequest with Id of the item to be deleted
        /// </param>
        public async Task<bool> Delete(PipelineRatingDeleteRequest request)
        {
            // Deletion goes through the generic setup procedure: the request's ReplacementId is
            // passed as SubstitutionId, and Title and Attributes are sent empty.
            using (var cmd = Db.SqlProc("SetupBasicUpdate", new { UserId = this.UserSession.UserId, TypeId = 3, ReferenceId = request.ReferenceId, Id = request.Id, Title = string.Empty, SubstitutionId = request.ReplacementId, Attributes = string.Empty }))
            {
                await cmd.ExecuteNonQueryAsync();
            }

            return true;
        }
        #endregion

        #region PipelineStage

        public async Task<PipelineStage> Get(PipelineStageRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException("requests");
            }

            return await Db.SingleByIdAsync<PipelineStage>(request.Id);
        }


        public async Task<List<PipelineStage>> Get(PipelineStagesRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException("requests");
            }

            return await Db.SelectAsync<PipelineStage>();
        }
        #endregion

        #region PipelineLostReason
        public async Task<PipelineLostReason> Get(PipelineLostReasonRequest request)
        {
            // Unlike the status and stage handlers, there is no null check here, so the request
            // must not be null.
            return await Db.SingleByIdAsync<PipelineLostReason>(request.Id);
        }


        public async Task<List<PipelineLostReason>> Get(PipelineLostReasonsRequest request)
        {
            return await Db.SelectAsync<PipelineLostReason>();
        }

        public async Task<List<PipelineLostReason>> Get(PipelineLostReasonRequest[] request)
        {
            // A null or empty batch returns an empty list without querying; otherwise the Ids are
            // projected and loaded in one call.
            if (request == null || request.Length == 0)
            {
                return new List<PipelineLostReason>() { };
            }

            return await Db.WBSelectByIdsAsync<PipelineLostReason>(request.Select(x => x.Id));
        }

        public async Task<PipelineLostReason> Put(PipelineLostReason request)
        {
            var data = new PipelineLostReason()
            {};
            // Only null or empty titles are rejected; a whitespace-only title passes this check.
            if (string.IsNullOrEmpty(request.Title))
            {
                throw new WorkBookMessageException("Title is required");
            }
            data = request;
            // With selectIdentity true the insert returns the generated id, which is cast to int
            // and written back onto the request object; data refers to the same object, so the
            // returned value carries the new Id.
            data.Id = (int)await Db.InsertAsync(request, true);
            
            SendToChannel("PipelineLostReasonUpdated", new { data.Id, type = "Insert" });

            return data;
        }

        public async Task<PipelineLostReason> Patch(PipelineLostReasonsPatchRequest request)
        {
            var po = await this.PatchObject(_userSessionProvider, request.Patch);

            // The patched Current value is validated before Execute, so an empty title rejects the
            // patch without writing anything.
            if (string.IsNullOrEmpty(po.Current.Title))
            {
                throw new WorkBookMessageException("Title is required");
            }
            
            await po.Execute(false);
            SendToChannel("PipelineLostReasonUpdated", new { po.Current.Id, type = "Update" });
            // Re-reads the row after saving so the response reflects the stored state.
            return await Get(new PipelineLostReasonRequest { Id = po.Current.Id }); ;
        }

        public async Task<bool> Delete(PipelineLostReasonsDeleteRequest request)
        {
            // Refuses deletion while any pipeline references this reason through LostReasonId; the
            // matching rows are loaded and counted.
            if ((await Db.SelectAsync<Pipeline>(x => x.LostReasonId == request.Id)).Count > 0)
            {
                throw new WorkBookMessageException("This Pipeline lost reason is already in use");
            }

            await Db.DeleteByIdAsync<PipelineLostReason>(request.Id);
            // The delete notification is sent after the row is removed, with the requested Id.
            SendToChannel("PipelineLostReasonUpdated", new { request.Id, type = "Delete" });
            return true;
        }
        #endregion

        #region PipelineCompetitor
        public async Task<PipelineCompetitor> Get(PipelineCompetitorRequest request)
        {
            return await Db.SingleByIdAsync<PipelineCompetitor>(request.Id);
        }

        public async Task<List<PipelineCompetitor>> Get(PipelineCompetitorsRequest request)
        {
            return await Db.SelectAsync<PipelineCompetitor>();
        }

        public async Task<List<PipelineCompetitor>> Get(PipelineCompetitorRequest[] request)
        {
            if (request == null || request.Length == 0)
            {
                return new List<PipelineCompetitor>() { };
            }

            return await Db.WBSelectByIdsAsync<PipelineCompetitor>(request.Select(x => x.Id));
        }

        public async Task<PipelineCompetitor> Put(PipelineCompetitor request)
        {
            var data = new PipelineCompetitor();
            // An Id of zero is rejected with the message "Resource is required"; the caller
            // supplies the Id, and the insert does not select an identity.
            if (request.Id == 0)
            {
                throw new WorkBookMessageException("Resource is required");
            }
            await Db.InsertAsync(request);

            SendToChannel("PipelineCompetitorUpdated", new { request.Id, type = "Insert" });

            // The request object is returned unchanged as the inserted row.
            return request;
        }

        public async Task<PipelineCompetitor> Patch(PipelineCompetitorPatchRequest request)
        {
            var po = await this.PatchObject(_userSessionProvider, request.Patch);
            // Same flow as the lost reason patch (execute, notify, re-read) but without a title
            // check.
            await po.Execute(false);
            SendToChannel("PipelineCompetitorUpdated", new { po.Current.Id, type = "Update" });
            return await Get(new PipelineCompetitorRequest { Id = po.Current.Id }); ;
        }
        #endregion
    }
}
