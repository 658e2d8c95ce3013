/*
 * Serves job descriptions (JobDetail), their data lines (JobDetailData) and their suppliers
 * (JobDetailVendor) as request handlers on one authenticated service. Apart from two
 * internal-request handlers, every handler reaches one of three nested access checks: a data-line
 * check loads the line and calls the description check, which loads the description, can require
 * it to be in progress, and then calls the job check. Writes go through PatchObject relations,
 * direct OrmLite inserts and deletes, or stored procedures, some of them inside
 * CreateTransactionAsync, and changes are announced on the JobDetailsUpdated,
 * JobDetailsDescriptionUpdated or JobDetailsSupplierUpdated channels. Several handlers call other
 * handlers directly, for example Post of JobDetail goes through Patch and missing-line creation
 * uses the internal data put and the sort endpoint, so the callee's checks run again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.Jobs.Module.Shared.JobGroup; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Detail;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Dimension;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Detail;
using WorkBook.Shared.ServiceModel.Requests.Settings.Job;
using DimensionOption = WorkBook.Shared.ServiceModel.DTO.Dimension.DimensionOption;
// using JobStatus = WorkBook.Jobs.Module.Shared.JobStatus; (namespace held by no part)
using JobStatus = WorkBook.Shared.Constants.JobStatusEnum;
using JobStatusDto = WorkBook.Shared.ServiceModel.DTO.Job.JobStatus;
// Job.Job is the job DTO of namespace DTO.Job; the enums under their other names are the built ones.
using Job = WorkBook.Shared.ServiceModel.DTO.Job;
using ConversationReferenceTypeEnum = WorkBook.Shared.Constants.ConversationReferenceType;
using ResourceTypesEnum = WorkBook.Shared.Constants.ResourceType;
using UserTypeEnum = WorkBook.Shared.Constants.ResourceType;
using Task = System.Threading.Tasks.Task;

namespace WorkBook.Jobs.Module.Services.Detail
{
    /// <summary>
    /// Authenticate requires a logged-in session for every handler in the class, and RequiredRole
    /// on the write handlers adds a contact role requirement at level Close.
    /// </summary>
    [Authenticate]
    public class JobDetailService : WorkBookService
    {

        /// <summary>
        /// Checks job access in three layers: the shared JobAccessCheckRequest, whose bool result
        /// is not inspected here; a block on edits by some contacts; and, for portal users only, a
        /// per-customer description access setting.
        /// </summary>
        private async Task checkJobAccess(int jobId, bool edit = false)
        {
            await ResolveAsync<bool>(new JobAccessCheckRequest { Id = jobId });

            // Edits are refused for contact resources whose account type is numerically above
            // Contribute in ContactPermissionEnum. Reads are not affected by this test.
            if (edit && UserSession.ResourceTypeId == (int)UserTypeEnum.Contact && UserSession.UserAccountType > (int)ContactPermissionEnum.Contribute)
            {
                throw HttpError.Forbidden(ErrorMessages.InvalidRole);
            }

            if (UserSession.PortalUser)
            {
                // Portal users reach a job through its customer: the job's ProjectId joins to a
                // CustomerProject, and that row's ResourceId is taken as the customer id.
                var query = Db.From<Job.Job>();
                query.Join<CustomerProject>((j, cp) => j.ProjectId == cp.Id);

                query.Where(x => x.Id == jobId)
                    .Select<CustomerProject>(x => x.ResourceId);

                // ScalarAsync returns the default 0 when no row matches, so the access setting
                // lookup below then runs for customer 0.
                var customerId = await Db.ScalarAsync<int>(query);

                var chq = Db.From<ContactCustomerAccessSetting>();
                chq.Where(x => x.CustomerId == customerId && x.ResourceId == UserSession.UserId);

                var contactCustomerAccess =
                    await Db.SingleAsync<ContactCustomerAccessSetting>(chq);

                // Reading needs a setting row whose JobDescriptionAccess is 1 or 2. A missing row
                // is denied with the same message.
                if (contactCustomerAccess == null || !new List<int> { 1, 2 }.Contains(contactCustomerAccess.JobDescriptionAccess))
                {
                    throw MessageException(MessageEnum.JobDescription_JobDescriptionAaccessDenied);
                }

                if (contactCustomerAccess != null)
                {
                    // Editing also needs the value 1, so a setting of 2 allows reading but not
                    // editing.
                    if (edit && contactCustomerAccess.JobDescriptionAccess != 1)
                    {
                        throw MessageException(MessageEnum.JobDescription_JobDescriptionEditAccessDenied);
                    }
                }
            }
        }

        /// <summary>
        /// Loads the description and returns it so callers can reuse it. A missing id throws
        /// record-not-found, with the id put into the message placeholder. When edit is true and
        /// skipStatusCheck is false, only descriptions in InProgress pass. The job check runs after
        /// the status test and gets the same edit flag.
        /// </summary>
        private async Task<JobDetail> checkDetailAccess(int detailId, bool edit = false, bool skipStatusCheck = false)
        {
            var item = await Db.SingleByIdAsync<JobDetail>(detailId);
            if (item == null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.BackendGeneral_Construct_RecordNotFound_1)
                                                       .Replace("¤T1¤", detailId.ToString()),
                    MessageEnum.BackendGeneral_Construct_RecordNotFound_1);
            }

            if (!skipStatusCheck & edit)
            {
                if (item.Status != (int)JobStatus.InProgress)
                {
                    throw MessageException(MessageEnum.JobDetails_DetailCompleted);
                }
            }

            await checkJobAccess(item.JobId, edit);

            return item;
        }

        /// <summary>
        /// Maps a data line to its description and reuses checkDetailAccess without skipping the
        /// status test. As a result, editing a line needs its description to be in progress.
        /// </summary>
        private async Task<JobDetailData> checkDetailDataAccess(int detailDataId, bool edit = false)
        {
            var item = await Db.SingleByIdAsync<JobDetailData>(detailDataId);
            if (item == null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.BackendGeneral_Construct_RecordNotFound_1)
                                                       .Replace("¤T1¤", detailDataId.ToString()),
                    MessageEnum.BackendGeneral_Construct_RecordNotFound_1);
            }

            await checkDetailAccess(item.DetailId, edit);

            return item;
        }

        /// <summary>
        /// Lists every description of the job after a read-level job check.
        /// </summary>
        public async Task<List<JobDetail>> Get(JobDescriptionsRequest request)
        {
            await checkJobAccess(request.Id);

            return await Db.SelectAsync<JobDetail>(x => x.JobId == request.Id);
        }

        /// <summary>
        /// Runs no access check of its own, unlike the public list handler above.
        /// </summary>
        public async Task<List<JobDetail>> Get(JobDescriptionsInternalRequest request)

        {
            return await Db.SelectAsync<JobDetail>(x => x.JobId == request.Id);
        }

        /// <summary>
        /// Read-level check only. Because edit is false, the description's status is not tested.
        /// </summary>
        public async Task<JobDetail> Get(JobDescriptionRequest request)
        {
            return await checkDetailAccess(request.Id);
        }

        /// <summary>
        /// Batch read. The join to Job drops descriptions whose job row is missing, and ids that
        /// are not found are absent from the result. Access is checked once per distinct job after
        /// loading, so one denied job makes the whole call throw.
        /// </summary>
        public async Task<List<JobDetail>> Get(JobDescriptionRequest[] requests)
        {
            var ids = requests.Select(x => x.Id).ToList();

            var query = Db.From<JobDetail>();
            query.Join<Job.Job>((x, y) => x.JobId == y.Id);
            query.Where(x => ids.Contains(x.Id));

            var result = await Db.SelectAsync<JobDetail>(query);

            foreach (var jobId in result.Select(x => x.JobId).Distinct())
            {
                await checkJobAccess(jobId);
            }

            return result;
        }

        /// <summary>
        /// Runs the stored procedure JobDetailConvert2NewReq for the description and returns its
        /// ReqId output. The status test is skipped, so a description that is not in progress still
        /// passes, but edit access on its job is still required.
        /// </summary>
        [RequiredRole((int)ContactRoleTypeEnum.Close)]
        public async Task<int> Put(JobDescriptionCopyToPurchaseOrderRequest request)
        {
            var detail = await checkDetailAccess(request.Id, true, true);

            using var proc = Db.SqlProc("JobDetailConvert2NewReq", new
            {
                UpdateResourceId = UserSession.UserId,
                DetailId = request.Id,
                detail.JobId
            });

            // The output parameter must be registered before execution, and its Value is read only
            // after ExecuteNonQueryAsync. Convert.ToInt32 throws if the procedure leaves the value
            // as DBNull.
            var ReqId = proc.AddParam( "ReqId", null, ParameterDirection.Output, DbType.Int32);

            await proc.ExecuteNonQueryAsync();

            return Convert.ToInt32(ReqId.Value);
        }

        /// <summary>
        /// Reindexes the description through JobDetailSetIndex. Missing-line creation also calls
        /// this handler after it inserts lines. It returns true whenever the procedure does not
        /// throw.
        /// </summary>
        [RequiredRole((int)ContactRoleTypeEnum.Close)]
        public async Task<bool> Post(JobDescriptionSortRequest request)
        {
            await checkDetailAccess(request.Id, true);

            using var proc = Db.SqlProc("JobDetailSetIndex", new
            {
                UpdateResourceId = UserSession.UserId,
                DetailId = request.Id
            });

            await proc.ExecuteNonQueryAsync();

            return true;
        }

        /// <summary>
        /// Deletes a description together with its data lines and suppliers, logs the deletion,
        /// recomputes the job's Briefing value and detaches any linked conversation.
        /// </summary>
        [RequiredRole((int)ContactRoleTypeEnum.Close)]
        public async Task<bool> Delete(JobDescriptionRequest request)
        {
            var jobDetail = await checkDetailAccess(request.Id, true);

            // The job's status row is loaded by job id here and written back in full inside the
            // transaction.
            var jobStatus = await Db.SingleByIdAsync<JobStatusDto>(jobDetail.JobId);

            // Only the job's other descriptions with a status below Closed count. For example, if
            // the remaining open ones have statuses 2 and 4, Briefing becomes 2.
            var openDetails = await Db.SelectAsync<JobDetail>(x => x.JobId == jobDetail.JobId && x.Id != jobDetail.Id && x.Status < (int)JobStatus.Closed);
            // Min over nullable statuses returns null when no open details remain, so Briefing
            // falls back to 0. The deleted detail is excluded from the list, so it does not
            // count toward the minimum.
            jobStatus.Briefing = openDetails.Min(y => y.Status) ?? 0;

            // Any Template whose ReferenceId is this description blocks deletion. This test runs
            // before the transaction starts, so nothing has been deleted when it throws.
            var templateQuery = Db.From<Template>();
            templateQuery.Where(x => x.ReferenceId == request.Id);

            if (await ServiceStackHacks.ExistsAsync(Db, templateQuery))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.JobDescription_UsedInTemplate), MessageEnum.JobDescription_UsedInTemplate);
            }

            // The three deletes, the job log, the Briefing update and the conversation detach all
            // run inside one transaction callback.
            await CreateTransactionAsync(async () =>
            {
                await Db.DeleteByIdAsync<JobDetail>(request.Id);
                await Db.DeleteAsync<JobDetailData>(x => x.DetailId == request.Id);
                await Db.DeleteAsync<JobDetailVendor>(x => x.DetailId == request.Id);

                await RunInProcessAsync(async () =>
                {
                    await ResolveAsync(new JobLog
                    {
                        JobId = jobDetail.JobId,
                        JobObject = (int)JobLogJobObjectEnum.JobDetail,
                        UpdateType = (int)JobLogUpdateTypeEnum.Delete,
                        ObjectId = request.Id,
                        Comment = GetMessage(MessageEnum.JobDetails_DescriptionDeleted) + jobDetail.Title
                    });
                });

                // Persists the Briefing computed before the transaction, matching the row by job
                // id.
                await Db.UpdateAsync(jobStatus, x => x.Id == jobDetail.JobId);

                // A conversation bound to this description is closed and unlinked rather than
                // deleted. The broadcast sends the conversation object as it was loaded, before
                // this update.
                var conversation = await Db.SingleAsync<ConversationDTO>(x => x.ReferenceId == request.Id && x.ReferenceType == (int)ConversationReferenceTypeEnum.JobDescription);

                if (conversation != null)
                {
                    await Db.ParameterizeUpdateAsync<ConversationDTO>(new
                    {
                        conversation.Id,
                        Status = (int)ConversationStatus.Closed,
                        ReferenceId = (int?)null,
                        ReferenceType = (int?)null
                    });

                    await ResolveAsync(new BroadcastConversationNotificationRequest
                    {
                        Conversation = conversation,
                        Type = "Update",
                        User = null
                    });
                }

                // The notice carries the job id as well, so listeners on the job can find the
                // removed description.
                SendToChannel("JobDetailsUpdated",
                    new { DetailId = request.Id, jobDetail.JobId, Action = "Delete" }
                );
            });

            return true;
        }

        /// <summary>
        /// Creating through Post turns the whole object into a patch dictionary and delegates to
        /// Patch, so all of Patch's access, job and job type checks apply.
        /// </summary>
        [RequiredRole((int)ContactRoleTypeEnum.Close)]
        public async Task<JobDetail> Post(JobDetail request)
        {
            return await Patch(new JobDetailPatchRequest
            {
                Patch = CreatePatchDictionary(request)
            });
        }

        /// <summary>
        /// Copies a description with its data lines and suppliers, optionally into another job. The
        /// source's status test is skipped, but its job needs edit access.
        /// </summary>
        [RequiredRole((int)ContactRoleTypeEnum.Close)]
        public async Task<JobDetail> Put(JobDescriptionCopyRequest request)
        {

            var detail = await checkDetailAccess(request.Id, true, true);
            // jobDetailCopy refers to the same object as detail, so the changes below alter that
            // loaded instance, which is then inserted as a new row.
            var jobDetailCopy = detail;

            if (request.TargetJobId.HasValue)
            {
                // Edit access is required on the target job.
                await checkJobAccess(request.TargetJobId.Value, true);
            }

            // Children are loaded before the transaction and pointed at the new description's id
            // inside it.
            var jobDetailDataCopy = await Db.SelectAsync<JobDetailData>(x => x.DetailId == request.Id);
            var jobDetailVendorCopy = await Db.SelectAsync<JobDetailVendor>(x => x.DetailId == request.Id);

            // The title gets the localized copy prefix and a space, so with a prefix of "Copy",
            // "Design" becomes "Copy Design".
            jobDetailCopy.Title = GetMessage(MessageEnum.JobDescription_Copy) + " " + jobDetailCopy.Title;
            jobDetailCopy.UpdateResourceId = UserSession.UserId;
            // Whatever the source's status, the copy starts in InProgress and is stamped with the
            // current user and the UTC time.
            jobDetailCopy.Status = (int)JobStatus.InProgress;
            jobDetailCopy.UpdateDate = DateTime.UtcNow;

            if (request.TargetJobId.HasValue)
            {
                jobDetailCopy.JobId = request.TargetJobId.Value;
            }

            return await CreateTransactionAsync(async () =>
            {

                // With selectIdentity set to true, InsertAsync returns the new key as a long,
                // which is cast to int for the child rows.
                var id = await Db.InsertAsync(jobDetailCopy, true);

                foreach (var jdd in jobDetailDataCopy)
                {
                    jdd.DetailId = (int)id;
                }

                foreach (var jdv in jobDetailVendorCopy)
                {
                    jdv.DetailId = (int)id;
                }

                await Db.InsertAllAsync(jobDetailVendorCopy);
                await Db.InsertAllAsync(jobDetailDataCopy);

                // The stored row is read back. If it is not found, the notice and log are skipped
                // and null is returned.
                var newItem = await Db.SingleByIdAsync<JobDetail>(id);

                if (newItem != null)
                {
                    SendToChannel("JobDetailsUpdated",
                        new { DetailId = newItem.Id, newItem.JobId, Action = "Insert" }
                    );

                    await RunInProcessAsync(async () =>
                    {
                        await ResolveAsync(new JobLog
                        {
                            JobId = newItem.JobId,
                            JobObject = (int)JobLogJobObjectEnum.JobDetail,
                            UpdateType = (int)JobLogUpdateTypeEnum.Insert,
                            ObjectId = newItem.Id
                        });
                    });
                }

                return newItem;
            });
        }

        /// <summary>
        /// Creates an empty in-progress description for a job, titled with the job type's name. The
        /// job type must be among the active job-type options of the job's company.
        /// </summary>
        [RequiredRole((int)ContactRoleTypeEnum.Close)]
        public async Task<JobDetail> Put(JobDescriptionInsertRequest request)
        {
            await checkJobAccess(request.JobId, true);

            //check selected job type is available for the company as job description!
            var job = await Db.SingleByIdAsync<Job.Job>(request.JobId);

            // DimensionOptionsRequest lists the active JobType dimension options for the job's
            // company. The requested id must match one of them.
            var jobTypes = await ResolveAsync<List<DimensionOption>>(new DimensionOptionsRequest
            {
                DimensionId = (int)DimensionEnum.JobType,
                CompanyId = job.CompanyId,
                Active = true
            });

            if (!jobTypes.Any(x => x.Id == request.JobTypeId))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.JobDetails_JobTypeNotFound).Replace("¤T1¤", request.JobTypeId.ToString()), MessageEnum.JobDetails_JobTypeNotFound);
            }

            var jobType = await Db.SingleByIdAsync<JobType>(request.JobTypeId);

            var newDetail = new JobDetail
            {
                Title = jobType.Name,
                JobId = request.JobId,
                JobTypeId = request.JobTypeId,
                Status = (int)JobStatus.InProgress,
                UpdateResourceId = UserSession.UserId,
                UpdateDate = DateTime.Now
            };
            // Unlike the copy handler, this insert is not wrapped in a transaction and writes no
            // job log.
            var id = await Db.InsertAsync(newDetail, true);

            var newItem = await Db.SingleByIdAsync<JobDetail>(id);

            if (newItem != null)
            {
                SendToChannel("JobDetailsUpdated",
                    new {DetailId = newItem.Id, newItem.JobId, Action = "Insert"}
                );
            }

            return newItem;
        }


        /// <summary>
        /// PatchObject builds Original and Current versions of the record from the patch
        /// dictionary. Access is checked on Original.Id, so the stored description's status and job
        /// decide whether the patch may proceed.
        /// </summary>
        [RequiredRole((int)ContactRoleTypeEnum.Close)]
        public async Task<JobDetail> Patch(JobDetailPatchRequest request)
        {
            var objectRelation = await this.PatchObject<JobDetail>(_userSessionProvider, request.Patch);

            var changedCount = objectRelation.GetChangedFields().Count;

            // The status test is skipped when the patched status is InProgress, or when Status is
            // the only changed field. Example: on a closed description, the patch {Status:
            // InProgress, Title: X} passes, but {Title: X} alone fails because Status is unchanged
            // and still closed.
            await checkDetailAccess(objectRelation.Original.Id, true,
                objectRelation.Current.Status == (int)JobStatus.InProgress || changedCount == 1 && objectRelation.Changed(x => x.Status));

            if (objectRelation.GetChangedFields().Count > 0)
            {
                // Moving the description to another job also needs edit access on that job.
                if (objectRelation.Changed(x => x.JobId))
                {
                    await checkJobAccess(objectRelation.Current.JobId, true);
                }

                // A changed job type is checked against the options of the Current job's company.
                // When JobId changes in the same patch, that is the new job.
                if (objectRelation.Changed(x => x.JobTypeId))
                {
                    var job = await Db.SingleByIdAsync<Job.Job>(objectRelation.Current.JobId);

                    var jobTypes = (await ResolveAsync<List<DimensionOption>>(new DimensionOptionsRequest
                    {
                        DimensionId = (int)DimensionEnum.JobType,
                        CompanyId = job.CompanyId,
                        Active = true
                    })).Where(x => x.Id == objectRelation.Current.JobTypeId);

                    if (!jobTypes.Any())
                    {
                        throw new WorkBookMessageException(GetMessage(MessageEnum.JobDetails_JobTypeNotFound).Replace("¤T1¤", objectRelation.Current.JobTypeId.ToString()), MessageEnum.JobDetails_JobTypeNotFound);
                    }
                }

                // The resource assigned to the status must itself have access to the job. This is
                // checked by passing its ResourceId to JobAccessCheckRequest.
                if (objectRelation.Changed(x => x.StatusResourceId))
                {
                    await ResolveAsync<bool>(new JobAccessCheckRequest
                    {
                        Id = objectRelation.Current.JobId,
                        ResourceId = objectRelation.Current.StatusResourceId
                    });
                }

                // The update stamps are set only after validation and only when some field
                // changed.
                objectRelation.Current.UpdateDate = DateTime.Now;
                objectRelation.Current.UpdateResourceId = UserSession.UserId;

                await objectRelation.Execute(true);
            }

            // The update notice is sent even when the patch changed nothing.
            SendToChannel("JobDetailsUpdated",
                new { DetailId = objectRelation.Current.Id, objectRelation.Current.JobId, Action = "Update" }
            );

            return objectRelation.Current;
        }

        /// <summary>
        /// Returns every data line of the description after a read-level check.
        /// </summary>
        public async Task<List<JobDetailData>> Get(JobDescriptionDetailsRequest request)
        {
            await checkDetailAccess(request.Id);

            var dd = await Db.SelectAsync<JobDetailData>(x => x.DetailId == request.Id);

            return dd;
        }

        //Creates missing lines based on default setup from the job type.
        [RequiredRole((int)ContactRoleTypeEnum.Close)]
        public async Task<List<JobDetailData>> Put(JobDescriptionDetailsMissingLinesRequest request)
        {
            //First step is to find correct job type for description
            var detail = await checkDetailAccess(request.Id, true);
            // A job type in the request replaces the description's own type. Without one, the
            // current type is reloaded.
            int jobTypeId = request.JobTypeId ?? detail.JobTypeId;

            var job = await Db.SingleByIdAsync<Job.Job>(detail.JobId);

            var jobTypes = await ResolveAsync<List<DimensionOption>>(new DimensionOptionsRequest
            {
                DimensionId = (int)DimensionEnum.JobType,
                CompanyId = job.CompanyId,
                Active = true
            });

            if (!jobTypes.Any(x => x.Id == jobTypeId))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.JobDetails_JobTypeNotFound).Replace("¤T1¤", jobTypeId.ToString()), MessageEnum.JobDetails_JobTypeNotFound);
            }

            // These are the active template lines of the job type. A data line records the
            // template line it came from in SysJobTypeDetailId.
            var defaultLines = await ResolveAsync<List<JobTypeDetail>>(new GetJobTypeDetailsRequest
            {
                JobTypeId = jobTypeId,
                Active = true
            });

            // Collects the template line ids already linked to this description. Lines with no
            // link are left out.
            var usedJobTypeDetails = (await Db.SelectAsync<int>(Db.From<JobDetailData>()
                .Where(jd => jd.DetailId == detail.Id && jd.SysJobTypeDetailId != null)
                .Select(jd => jd.SysJobTypeDetailId))).ToWBHashSet();

            // An empty template and a template whose lines are all already linked are both
            // reported as errors, not as an empty success.
            if (defaultLines.Count == 0)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.JobDetails_JobTypeHasNoLines).Replace("¤T1¤", jobTypeId.ToString()), MessageEnum.JobDetails_JobTypeHasNoLines);
            }

            // When every active default line is already linked, there is nothing to add.
            if (defaultLines.All(x => usedJobTypeDetails.Contains(x.Id)))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.JobDetails_NoMissingLines).Replace("¤T1¤", jobTypeId.ToString()), MessageEnum.JobDetails_NoMissingLines);
            }

            _connectionReuser.ReuseConnection();

            await CreateTransactionAsync(async () =>
            {
                // A changed job type is saved through Patch first, which runs Patch's access and
                // job type checks again and returns the reloaded description.
                if (jobTypeId != detail.JobTypeId)
                {
                    detail.JobTypeId = jobTypeId;
                    detail = await Patch(new JobDetailPatchRequest { Patch = CreatePatchDictionary(detail) });
                }

                // Only template lines not yet linked are inserted, each through the internal put.
                // That put takes the subject, context, display flag and active flag from the
                // template line again and numbers the line by max+1 when DetailIndex is 0.
                foreach (var jdd in defaultLines)
                {
                    //Check if line exists, and create it if not
                    if (!usedJobTypeDetails.Contains(jdd.Id))
                    {
                        var record = new JobDetailData
                        {
                            DetailId = detail.Id,
                            SubjectNumber = jdd.DetailIndex,
                            SubjectText = jdd.Subject,
                            Context = jdd.Content,
                            DisplayLine = jdd.Show,
                            Active = jdd.SubjectIsActive,
                            SysJobTypeDetailId = jdd.Id
                        };

                        await Put(new JobDetailDataInternalPutRequest { Data = record });
                    }
                }

                // Reindexing runs after all inserts, through the same sort handler that clients
                // call.
                await Post(new JobDescriptionSortRequest { Id = detail.Id } );

                await RunInProcessAsync(async () =>
                {
                    await ResolveAsync(new JobLog
                    {
                        JobId = detail.JobId,
                        JobObject = (int)JobLogJobObjectEnum.JobDetail,
                        UpdateType = (int)JobLogUpdateTypeEnum.Update,
                        Comment = GetMessage(MessageEnum.JobDetails_JobTypeLinesReloaded),
                        ObjectId = detail.Id,
                        Status = null
                    });
                });
            });

            // Returns every data line of the description, not only the ones just added.
            return await Db.SelectAsync<JobDetailData>(x => x.DetailId == request.Id);

        }

        /// <summary>
        /// A missing Id is rejected before any lookup. Otherwise the access check also loads and
        /// returns the line.
        /// </summary>
        public async Task<JobDetailData> Get(JobDescriptionDetailRequest request)
        {
            if (!request.Id.HasValue)
            {
                throw new WorkBookServerException("Id must be provided");
            }

            return await checkDetailDataAccess(request.Id.Value);
        }

        /// <summary>
        /// Creating through Post becomes a patch and reuses Patch's checks.
        /// </summary>
        public async Task<JobDetailData> Post(JobDetailData request)
        {
            return await Patch(new JobDetailDataPatchRequest { Patch = CreatePatchDictionary(request) });
        }

        /// <summary>
        /// Edit access on the original line means its description must be in progress.
        /// </summary>
        public async Task<JobDetailData> Patch(JobDetailDataPatchRequest request)
        {
            var objectRelation = await this.PatchObject<JobDetailData>(_userSessionProvider, request.Patch);

            await checkDetailDataAccess(objectRelation.Original.Id, true);

            // Portal users may only change SubjectText, ValueId and Context.
            // CheckForAllowedChanges restricts the patch to those fields.
            if (UserSession.PortalUser)
            {
                objectRelation.CheckForAllowedChanges(x => new {x.SubjectText, x.ValueId, x.Context});
            }

            if (objectRelation.GetChangedFields().Count > 0)
            {
                // Checks the Current description, which differs from the original one when
                // DetailId is patched, so the target description must also be editable and in
                // progress.
                var detail = await checkDetailAccess(objectRelation.Current.DetailId, true);

                if (objectRelation.Changed(x => x.DetailId) && detail == null)
                {
                    throw MessageException(MessageEnum.JobDescription_InvalidSubjectDataDescription);
                }

                // Activating a line stamps who checked it and when. Deactivating it clears both
                // values.
                if (objectRelation.Changed(x => x.Active))
                {
                    if (objectRelation.Current.Active == true)
                    {
                        objectRelation.Current.CheckedByUserId = UserSession.UserId;
                        objectRelation.Current.CheckedDate = DateTime.Now;
                    }
                    else
                    {
                        objectRelation.Current.CheckedByUserId = null;
                        objectRelation.Current.CheckedDate = null;
                    }
                }

                // Linking an active template line copies its subject, context, display flag and
                // active flag, but only into fields the patch does not set itself.
                if (objectRelation.Changed(x => x.SysJobTypeDetailId) && objectRelation.Current.SysJobTypeDetailId != null)
                {
                    var jobTypeDetail = await Db.SingleAsync<JobTypeDetail>(jdd => jdd.Id == objectRelation.Current.SysJobTypeDetailId.Value && jdd.Active == true);
                    if (jobTypeDetail == null)
                    {
                        throw MessageException(MessageEnum.JobDescription_JobTypeSubjectNotFound);
                    }

                    if (!objectRelation.Changed(x => x.SubjectText))
                    {
                        objectRelation.Current.SubjectText = jobTypeDetail.Subject;
                    }
                    if (!objectRelation.Changed(x => x.Context))
                    {
                        objectRelation.Current.Context = jobTypeDetail.Content;
                    }
                    if (!objectRelation.Changed(x => x.DisplayLine))
                    {
                        objectRelation.Current.DisplayLine = jobTypeDetail.Show;
                    }
                    if (!objectRelation.Changed(x => x.Active))
                    {
                        objectRelation.Current.Active = jobTypeDetail.SubjectIsActive;
                    }

                }

                // A non-null value needs the JobDescriptionValueSupported system variable, a
                // linked template line, and an active JobTypeDetailValues row that belongs to that
                // template line.
                if (objectRelation.Changed(x => x.ValueId) && objectRelation.Current.ValueId != null)
                {
                    if (!GetSystemVariable<bool>(SystemVariableEnum.JobDescriptionValueSupported))
                    {
                        throw MessageException(MessageEnum.JobDescription_SubjectValueNotSupported);
                    }

                    if (objectRelation.Current.SysJobTypeDetailId == null ||
                        !await Db.ExistsAsync<JobTypeDetailValues>(jtd => jtd.Id == objectRelation.Current.ValueId &&
                                                                          jtd.SysJobTypeDetailId == objectRelation.Current.SysJobTypeDetailId &&
                                                                          jtd.Active == true))
                    {
                        throw MessageException(MessageEnum.JobDescription_SubjectValueNotFound);
                    }
                }

                await objectRelation.Execute(true);

                // The line notice is sent only when the patch changed some field.
                SendToChannel("JobDetailsDescriptionUpdated",
                    new
                    {
                        detailDataId = objectRelation.Current.Id,
                        objectRelation.Current.DetailId, 
                        Action = "Update"
                    }
                );
            }

            return objectRelation.Current;
        }

        /// <summary>
        /// Public create: checks edit access on the target description, then shares the internal
        /// insert path.
        /// </summary>
        [RequiredRole((int)ContactRoleTypeEnum.Close)]
        public async Task<JobDetailData> Put(JobDetailData request)
        {
            await checkDetailAccess(request.DetailId, true);
            return await JobDetailDataInternalPut(request);
        }

        /// <summary>
        /// Runs no check of its own, although JobDetailDataInternalPut still checks edit access on
        /// the description.
        /// </summary>
        public async Task<JobDetailData> Put(JobDetailDataInternalPutRequest request)
        {
            return await JobDetailDataInternalPut(request.Data);
        }

        /// <summary>
        /// Shared insert for data lines. It numbers the line, stamps it, applies the template line
        /// and the value rules, then inserts and re-reads the row.
        /// </summary>
        private async Task<JobDetailData> JobDetailDataInternalPut(JobDetailData request)
        {
            #region core
            // A SubjectNumber of 0 means the line is added after the current highest number. With
            // lines numbered 1 to 4 it gets 5. When the description has no lines, Max is null,
            // null plus 1 stays null, and SubjectNumber becomes null.
            if (request.SubjectNumber == 0)
            {
                request.SubjectNumber = (short?)(await Db.ScalarAsync<JobDetailData, short?>(
                    x => Sql.Max(x.SubjectNumber),
                    jdd => jdd.DetailId == request.DetailId) + 1);
            }

            var detail = await checkDetailAccess(request.DetailId, true, false);

            request.UpdateDate = DateTime.Now;
            request.UpdateResourceId = UserSession.UserId;


            // The checked stamp follows the request's Active flag, as in Patch.
            if (request.Active == true)
            {
                request.CheckedByUserId = UserSession.UserId;
                request.CheckedDate = DateTime.Now;
            }
            else
            {
                request.CheckedByUserId = null;
                request.CheckedDate = null;
            }

            // Unlike Patch, a linked template line always overrides the request's subject,
            // context, display flag and active flag.
            if (request.SysJobTypeDetailId != null)
            {
                var jobTypeDetail = await Db.SingleAsync<JobTypeDetail>(jdd => jdd.Id == request.SysJobTypeDetailId.Value && jdd.Active == true);

                if (jobTypeDetail == null)
                {
                    throw MessageException(MessageEnum.JobDescription_JobTypeSubjectNotFound);
                }

                request.SubjectText = jobTypeDetail.Subject;
                request.Context = jobTypeDetail.Content;
                request.DisplayLine = jobTypeDetail.Show;
                request.Active = jobTypeDetail.SubjectIsActive;
            }

            // Here the value checks run only for portal users, whereas Patch checks the value for
            // every user.
            if (UserSession.PortalUser && request.ValueId != null)
            {
                if (!GetSystemVariable<bool>(SystemVariableEnum.JobDescriptionValueSupported))
                {
                    throw MessageException(MessageEnum.JobDescription_SubjectValueNotSupported);
                }

                if (request.SysJobTypeDetailId == null ||
                    !await Db.ExistsAsync<JobTypeDetailValues>(jtd => jtd.Id == request.ValueId &&
                                                                      jtd.SysJobTypeDetailId == request.SysJobTypeDetailId &&
                                                                      jtd.Active == true))
                {
                    throw MessageException(MessageEnum.JobDescription_SubjectValueNotFound);
                }
            }

            // The row is re-read by its new id so the result holds the stored values.
            var id = await Db.InsertAsync(request, true);

            var dataRequest = await Db.SingleByIdAsync<JobDetailData>(id);

            #endregion

            // The insert notice uses the new id returned by the insert.
            SendToChannel("JobDetailsDescriptionUpdated",
                new {detailDataId = id, DetailId = request.DetailId, Action = "Insert"}
            );

            return dataRequest;
        }

        /// <summary>
        /// The request may name one line id, a job id, or both. Each one that is present gets an
        /// edit check before the internal delete runs.
        /// </summary>
        [RequiredRole((int)ContactRoleTypeEnum.Close)]
        public async Task<bool> Delete(JobDescriptionDetailRequest request)
        {

            if (request.Id.HasValue)
            {
                await checkDetailDataAccess(request.Id.Value, true);
            }

            if (request.JobId.HasValue)
            {
                await checkJobAccess(request.JobId.Value, true);
            }

            var deleteJobDetails = new JobDescriptionDetailDeleteInternalRequest { Id = request.Id, JobId = request.JobId };

            return await Delete(deleteJobDetails);
        }

        /// <summary>
        /// Deletes every data line of a description. The lines are selected first so each removed
        /// id can still be named in a notice after the delete.
        /// </summary>
        [RequiredRole((int)ContactRoleTypeEnum.Close)]
        public async Task<bool> Delete(JobDescriptionDetailDeleteAllRequest request)
        {
            await checkDetailAccess(request.Id, true);

            var query = Db.From<JobDetailData>()
                .Where(jdd => jdd.DetailId == request.Id);

            // A clone of the query is used for the select, so the same filter is applied again for
            // the delete.
            var records = await Db.SelectAsync(query.Clone());

            await Db.DeleteAsync(query);

            foreach (var rec in records)
            {
                SendToChannel("JobDetailsDescriptionUpdated",
                    new
                    {
                        detailDataId = rec.Id,
                        rec.DetailId, 
                        Action = "Delete"
                    }
                );
            }

            return true;
        }

        /// <summary>
        /// With JobId, removes the data lines of every description in that job. With Id, removes
        /// one line. Both can run in the same transaction. No access check happens here.
        /// </summary>
        public async Task<bool> Delete(JobDescriptionDetailDeleteInternalRequest request)
        {
            await CreateTransactionAsync(async () =>
            {
                JobDetailData deletionRecord;

                if (request.JobId.HasValue)
                {
                    var query2 = Db.From<JobDetail>();
                    query2.Where(x => x.JobId == request.JobId);

                    var jds = await Db.SelectAsync(query2);

                    foreach (var jd in jds)
                    {
                        // SingleAsync fetches one line per description, only to test whether any
                        // exist and to name one in the notice. The delete then removes all lines
                        // of that description, so one notice is sent per description, not per
                        // line.
                        deletionRecord = await Db.SingleAsync<JobDetailData>(jdd => jdd.DetailId == jd.Id);

                        if (deletionRecord != null)
                        {
                            await Db.DeleteAsync<JobDetailData>(jdd => jdd.DetailId == jd.Id);

                            SendToChannel("JobDetailsDescriptionUpdated",
                                new
                                {
                                    detailDataId = deletionRecord.Id,
                                    deletionRecord.DetailId,
                                    Action = "Delete"
                                }
                            );
                        }
                    }
                }

                if (request.Id.HasValue)
                {
                    // A line that was already removed by the job branch is not found here, so it
                    // gets no second notice.
                    deletionRecord = await Db.SingleByIdAsync<JobDetailData>(request.Id);

                    if (deletionRecord != null)
                    {
                        await Db.DeleteByIdAsync<JobDetailData>(request.Id);

                        SendToChannel("JobDetailsDescriptionUpdated",
                            new
                            {
                                detailDataId = deletionRecord.Id,
                                deletionRecord.DetailId,
                                Action = "Delete"
                            }
                        );
                    }
                }

            });

            return true;
        }

        /// <summary>
        /// Lists the suppliers of a job by joining them to its descriptions. DetailId optionally
        /// narrows the list to one description.
        /// </summary>
        public async Task<List<JobDetailVendor>> Get(JobDetailVendorsRequest request)
        {
            await checkJobAccess(request.JobId);

            var query = Db.From<JobDetailVendor>();
            query.Join<JobDetail>((x, y) => x.DetailId == y.Id);
            query.Where<JobDetail>(x => x.JobId == request.JobId);

            if (request.DetailId.HasValue)
            {
                query.Where(x => x.DetailId == request.DetailId);
            }

            return await Db.SelectAsync(query);
        }

        /// <summary>
        /// Returns one supplier of the description. When there are several, SingleAsync yields only
        /// one of them.
        /// </summary>
        public async Task<JobDetailVendor> Get(JobDetailVendorRequest request)
        {
            await checkDetailAccess(request.DetailId);

            return await Db.SingleAsync<JobDetailVendor>(x => x.DetailId == request.DetailId);
        }

        [RequiredRole((int)ContactRoleTypeEnum.Close)]
        public async Task<JobDetailVendor> Put(JobDetailVendor request)
        {
            var detail = await checkDetailAccess(request.DetailId, true);

            if (detail.Status != (int)JobStatus.InProgress)
            {
                throw MessageException(MessageEnum.JobDescription_AddRemoveSupplier);
            }

            // The supplier is inserted as sent and then re-read by its new id.
            var id = await Db.InsertAsync(request, true);

            var item = await Db.SingleByIdAsync<JobDetailVendor>(id);

            if (item != null)
            {
                // Choosing this supplier queues background work that posts
                // JobDetailVendorsUnCheckRequest, which clears IsChosen on the description's other
                // suppliers.
                if (item.IsChosen)
                {
                    CreateBackgroundWork(new CreateMessageQueueRequest
                    {
                        ErrorType = CreateTaskErrorType.ErrorTask,
                        OnlyMessageToCurrentUser = false,
                        Request = new JobDetailVendorsUnCheckRequest { Id = item.Id, JobDetailId = item.DetailId },
                        Verb = "POST"
                    });
                }

                // The supplier notice includes the job id, which is taken from the loaded
                // description.
                SendToChannel("JobDetailsSupplierUpdated",
                    new
                    {
                        item.Id,
                        item.DetailId,
                        detail.JobId,
                        Action = "Insert"
                    }
                );
            }

            return item;
        }

        /// <summary>
        /// The original supplier's description needs edit access and must be in progress. If
        /// DetailId changes, the target description is checked as well.
        /// </summary>
        [RequiredRole((int)ContactRoleTypeEnum.Close)]
        public async Task<JobDetailVendor> Patch(JobDetailVendorsPatchRequest request)
        {
            var objectRelation = await this.PatchObject<JobDetailVendor>(_userSessionProvider, request.Patch);

            var detail = await checkDetailAccess(objectRelation.Original.DetailId, true);
            if (detail.Status != (int)JobStatus.InProgress)
            {
                throw MessageException(MessageEnum.JobDescription_AddRemoveSupplier);
            }

            if (objectRelation.Changed(x => x.DetailId))
            {
                if (await checkDetailAccess(objectRelation.Current.DetailId, true) == null)
                {
                    throw MessageException(MessageEnum.JobDescription_InvalidSubjectDataDescription);
                }
            }

            // Reference checks run only for fields the patch changes to a non-null value. The
            // currency must exist, the vendor must be a Supplier or a Contact marked
            // UsedAsSupplier, and the contact may be any resource.
            if (objectRelation.Changed(x => x.CurrencyId) && objectRelation.Current.CurrencyId != null && !await Db.ExistsAsync<CurrencyDTO>(c => c.Id == objectRelation.Current.CurrencyId.Value))
            {
                throw MessageException(MessageEnum.JobDescription_CurrencyNotFound);
            }

            if (objectRelation.Changed(x => x.VendorResourceId) && objectRelation.Current.VendorResourceId != null && !await Db.ExistsAsync<Resource>(r => r.Id == objectRelation.Current.VendorResourceId.Value && (r.TypeId == (int)ResourceTypesEnum.Supplier || (r.TypeId == (int)ResourceTypesEnum.Contact && r.UsedAsSupplier == true))))
            {
                throw MessageException(MessageEnum.InvalidField);
            }

            if (objectRelation.Changed(x => x.ContactResourceId) && objectRelation.Current.ContactResourceId != null && !await Db.ExistsAsync<Resource>(r => r.Id == objectRelation.Current.ContactResourceId.Value))
            {
                throw MessageException(MessageEnum.JobDescription_SupplierContactNotFound);
            }

            await objectRelation.Execute(true);

            // A supplier that is chosen after the patch queues the uncheck of its siblings, even
            // when IsChosen was already true before the patch.
            if (objectRelation.Current.IsChosen)
            {
                CreateBackgroundWork(new CreateMessageQueueRequest
                {
                    ErrorType = CreateTaskErrorType.ErrorTask,
                    OnlyMessageToCurrentUser = false,
                    Request = new JobDetailVendorsUnCheckRequest { Id = objectRelation.Current.Id, JobDetailId = objectRelation.Current.DetailId },
                    Verb = "POST"
                });
            }

            SendToChannel("JobDetailsSupplierUpdated",
                new
                {
                    objectRelation.Current.Id,
                    objectRelation.Current.DetailId,
                    detail.JobId,
                    Action = "Update"
                }
            );

            return objectRelation.Current;
        }

        /// <summary>
        /// Deletes one supplier. A missing id returns true without any access check or notice.
        /// </summary>
        [RequiredRole((int)ContactRoleTypeEnum.Close)]
        public async Task<bool> Delete(JobDetailVendorDeleteRequest request)
        {
            var item = await Db.SingleByIdAsync<JobDetailVendor>(request.Id);

            if (item != null)
            {
                var detail = await checkDetailAccess(item.DetailId, true);
                if (detail.Status != (int)JobStatus.InProgress)
                {
                    throw MessageException(MessageEnum.JobDescription_AddRemoveSupplier);
                }

                await Db.DeleteByIdAsync<JobDetailVendor>(request.Id);

                // The notice after a deletion reports the action as Update.
                SendToChannel("JobDetailsSupplierUpdated",
                    new
                    {
                        item.Id,
                        item.DetailId,
                        detail.JobId,
                        Action = "Update"
                    }
                );
            }

            return true;
        }

        #region List visualization

        /// <summary>
        /// Lists supplier rows through the visualization type, joined to the job's descriptions and
        /// limited to those whose JobTypeId is 2. A null JobId becomes 0 for the access check.
        /// </summary>
        public async Task<List<JobDetailVendorListVisualization>> Get(JobDetailVendorsListRequest request)
        {
            await checkJobAccess(request.JobId.GetValueOrDefault());

            var q = Db.From<Job.Job>();
            q.Where(j => j.Id == request.JobId);
            q.Select(j => j.CompanyId);
            var companyId = await Db.ScalarAsync<int>(q);
            _connectionReuser.ReuseConnection();

            var query = Db.From<JobDetailVendorListVisualization>();
            
            query.Join<JobDetail>((vs, jd) => vs.DetailId == jd.Id);
            query.Where<JobDetail>(y => y.JobId == request.JobId && y.JobTypeId == 2 );

            if (request.DetailId != null)
            {
                // Narrows the list to a single description when one is given.
                query.And<JobDetail>(x => x.Id == request.DetailId);
            }

            // Force newly added supplier to the top of the list
            query.OrderByDescending<JobDetailVendorListVisualization>(t => t.VisualizationSorting);

            return await Db.SelectAsync(query);
        }

        /// <summary>
        /// The record is read first. A missing id returns null, and in that case no access check
        /// runs.
        /// </summary>
        public async Task<JobDetailVendorListVisualization> Get(JobDetailVendorListRequest request)
        {
            var item = await Db.SingleByIdAsync<JobDetailVendorListVisualization>(request.Id);

            if (item != null)
            {
                await checkDetailAccess(item.DetailId);
            }

            return item;
        }

        #endregion

        /// <summary>
        /// Copies data lines with the stored procedure JobDetailCopyData. The source needs read
        /// access and the target needs edit access, but the target's status test is skipped.
        /// </summary>
        [RequiredRole((int)ContactRoleTypeEnum.Close)]
        public async Task<JobDetailData> Put(JobDetailCopyRequest request)
        {
            if (request is null) throw new ArgumentNullException(nameof(request));

            var jd = await checkDetailAccess(request.SourceDescriptionId);

            // When CreateNew is true, a target id is required and the target description replaces
            // jd, so its JobId is passed to the procedure as ActiveJobId. Otherwise jd stays the
            // source.
            if (request.CreateNew.GetValueOrDefault(false))
            {
                if (!request.TargetDescriptionId.HasValue)
                {
                    throw new WorkBookServerException("You need to provide a target description when adding to an existing description.");
                }
                jd = await checkDetailAccess(request.TargetDescriptionId.Value, true, true);
            }
            else
            {
                // Without CreateNew and without a target, the source itself is checked for edit
                // access as the target.
                await checkDetailAccess(request.TargetDescriptionId ?? request.SourceDescriptionId, true, true);
            }

            // From here on, a missing target defaults to the source, so the procedure copies into
            // the source description.
            if (!request.TargetDescriptionId.HasValue)
            {
                // Configure target description to source
                request.TargetDescriptionId = request.SourceDescriptionId;
            }

            using var proc = Db.SqlProc("JobDetailCopyData", new
            {
                UpdateResourceId = UserSession.UserId,
                ActiveJobId = jd.JobId,
                SourceDetailId = request.SourceDescriptionId,
                request.CreateNew
            });

            // DetailId is both input and output. It goes in as the target id, and after execution
            // its value is read as the id the procedure reports.
            var newDetailId = proc.AddParam("DetailId", request.TargetDescriptionId, ParameterDirection.InputOutput, DbType.Int32);

            await proc.ExecuteNonQueryAsync();

            var newId = Convert.ToInt32(newDetailId.Value);

            // A new-description notice is sent only when CreateNew is true, and it uses the
            // description loaded by the procedure's id.
            if (request.CreateNew.GetValueOrDefault())
            {
                var newItem = await Db.SingleByIdAsync<JobDetail>(newId);

                SendToChannel("JobDetailsUpdated",
                    new
                    {
                        DetailId = newItem.Id,
                        newItem.JobId,
                        Action = "Insert"
                    }
                );
            }

            // The data notice sends the procedure's id as detailDataId and the request's target as
            // DetailId.
            SendToChannel("JobDetailsDescriptionUpdated",
                new
                {
                    detailDataId = newId,
                    DetailId = request.TargetDescriptionId,
                    Action = "Insert"
                }
            );

            // Returns the data line whose id equals the procedure's output value.
            return await Db.SingleByIdAsync<JobDetailData>(newId);

        }

        /// <summary>
        /// Post is an alias that runs the same copy as Put.
        /// </summary>
        public async Task<JobDetailData> Post(JobDetailCopyRequest request)
        {
            return await Put(request);
        }

        /// <summary>
        /// Clears IsChosen on every supplier of the given description except request.Id, sending
        /// one PATCH per supplier through the supplier Patch handler so each one gets that
        /// handler's checks and notice.
        /// </summary>
        public async Task<bool> Post(JobDetailVendorsUnCheckRequest request)
        {
            var detail = await checkDetailAccess(request.JobDetailId, true);

            var query = Db.From<JobDetailVendor>();
            query.Join<JobDetail>((x, y) => x.DetailId == y.Id);
            // The rows are limited to suppliers of this description that belong to the
            // description's job.
            query.Where<JobDetail>(x => x.JobId == detail.JobId);
            query.Where<JobDetailVendor>(x => x.DetailId == request.JobDetailId);

            var vendors = await Db.SelectAsync(query);

            foreach (var vendor in vendors)
            {
                // Patch values are strings, so IsChosen is sent as bool.ToString(). Because each
                // patch sets IsChosen to false, Patch queues no further uncheck work and the loop
                // does not repeat itself.
                var patchList = new Dictionary<string, string>();
                //skip the current detail vendor
                if (vendor.Id != request.Id)
                {
                    patchList.Add("Id", vendor.Id.ToString());
                    patchList.Add("IsChosen", false.ToString());
                    await ResolveAsync<JobDetailVendor>(
                        new JobDetailVendorsPatchRequest { Patch = patchList },
                        HttpMethods.Patch
                    );
                }
            }

            return true;
        }
    }
}
