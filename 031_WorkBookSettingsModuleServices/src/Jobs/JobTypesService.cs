/*
 * Serves the settings endpoints for job types, the detail rows under a job type, the values under
 * each detail, and the briefing document tied to a job type. Reads build OrmLite queries directly,
 * while writes first await CheckAccessToSettings. Job type changes go through Patch, which checks
 * each changed field against related tables or enum lists, stamps update info, executes the patch
 * and sends a "JobTypeUpdated" channel message. Post and the deactivating branch of Delete both
 * reuse the Patch methods, so they get the same checks and notifications.
 */
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.Model;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.Constants;
using WorkBook.Shared.Constants.Document;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.DataAccess.ServiceStackExtensions; (namespace held by no part)
using WorkBook.Shared.DataAccess.Utility;
// using WorkBook.Shared.DataAccess.Utility.Toolkit; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.Middleware; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Settings.Document;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Detail;
using WorkBook.Shared.ServiceModel.Requests.Settings.Document;
using WorkBook.Shared.ServiceModel.Requests.Settings.Job;
// using WorkBook.RestEngine.Shared.Authorization; (namespace held by no part)
using WorkBook.Shared.Media;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Detail;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document;

namespace WorkBook.Settings.Module.Services.Jobs
{
    /// <summary>
    /// Every endpoint here needs an authenticated session, and the write endpoints also carry a
    /// RequiredRole attribute.
    /// </summary>
    [Authenticate]
    class JobTypesService : WorkBookService
    {
        /// <summary>
        /// Filters combine with AND. The Active filter is applied only when Active is true, so
        /// false or null returns both active and inactive job types.
        /// </summary>
        public async Task<List<JobType>> Get(JobTypesRequest request)
        {
            var q = Db.From<JobType>();

            // Prefixing columns with the table name keeps the Where clauses unambiguous once the
            // company join brings in DimensionDetailCompany columns.
            q.PrefixFieldWithTableName = true;

            if (request.Active.HasValue)
            {
                if (request.Active.Value)
                    q.Where(x => x.Active == request.Active);
            }

            if (request.CompanyId.HasValue)
            {
                // Job types are linked to companies by matching the job type Id against
                // DimensionDetailId. A job type with no enabled row for dimension 17 and the
                // requested company drops out of the result.
                q.Join<JobType, DimensionDetailCompany>((j, d) => j.Id == d.DimensionDetailId);
                q.Where<DimensionDetailCompany>(x => x.DimensionNumber == 17 && x.CompanyId == request.CompanyId &&
                                         x.Enabled == true);
            }

            // The ordering by Name is done in memory after the rows are loaded, not in SQL.
            return (await Db.SelectAsync(q)).OrderBy(x => x.Name).ToList();
        }

        public async Task<IEnumerable<JobType>> Get(JobTypeRequest[] requests)
        {
            // A null or empty request array returns an empty list without touching the database.
            if (requests == null || requests.Count() == 0) return new List<JobType>();
            return await Db.WBSelectByIdsAsync<JobType>(x => x.Id, requests.Select(x => x.Id));
        }

        public async Task<JobType> Get(JobTypeRequest request)
        {
            // OrmLite's SingleByIdAsync yields null when no row has this Id, and callers such as
            // the briefing endpoint check for that.
            return await Db.SingleByIdAsync<JobType>(request.Id);
        }

        [RequiredRole("2")]
        public async Task<JobType> Post(JobType request)
        {
            // Routing Post through Patch means a posted job type gets the same field checks,
            // update stamps and channel message as a patch.
            return await Patch(new JobTypePatchRequest { Patch = CreatePatchDictionary(request) });
        }

        [RequiredRole("2")]
        public async Task<JobType> Patch(JobTypePatchRequest request)
        {
            await CheckAccessToSettings();

            // po.Current is read below as the job type with the patch applied, and it is what the
            // validation steps inspect.
            var po = await this.PatchObject<JobType>(_userSessionProvider, request.Patch);

            // The changed field names decide which checks run, so references the patch leaves
            // untouched are not checked again.
            var changes = po.GetChangedFields();

            // The anonymous projection lists the properties this patch is allowed to touch.
            po.CheckForAllowedChanges(x => new
            {
                x.Name,
                x.ChecklistId,
                x.Active,
                x.PriceTemplateId,
                x.UpdatePriceQuote,
                x.DocumentCreationSetupId,
                x.PlanTemplateId,
                x.TaskDuplicateMethod,
                x.NewPlanStartDateMethod,
                x.ExternalNumber,
                x.ExternalCode
            });

            // A new PriceTemplateId must match the ReferenceId of a Template row with Type 2.
            // Setting it to null skips the check and clears the link.
            if (changes.Contains("PriceTemplateId"))
                if (po.Current.PriceTemplateId != null && !await Db.ExistsAsync<Template>(x =>
                        x.ReferenceId == po.Current.PriceTemplateId.Value && x.Type == 2))
                    throw MessageException(MessageEnum.JobTypePriceTemplateMissing);

            // A document setup is checked in three steps: the setup row must exist, the document
            // configuration request must succeed, and an html rendering of the setup's document
            // must come back.
            if (changes.Contains("DocumentCreationSetupId"))
            {
                if (po.Current.DocumentCreationSetupId != null)
                {
                    if (!await Db.ExistsAsync<DocumentCreationSetup>(x => x.Id == po.Current.DocumentCreationSetupId.Value))
                        throw MessageException(MessageEnum.QuoteDocTemplateMustBeCreatedInDocumentCreationSetup);

                    // The response is discarded, so this call matters only for any exception it
                    // raises before the document lookup.
                    await ResolveAsync(new CheckDocumentConfigurationSettingsRequest(), HttpMethods.Get);

                    try
                    {
                        var documentResponse = await ResolveAsync<HttpResult>(new RetrieveDocumentRequest
                        {
                            RefId = po.Current.DocumentCreationSetupId.Value,
                            RefType = (int)DocumentReferenceType.DocumentCreationSetup,
                            Format = "html"
                        }, HttpMethods.Get);

                        // A null document response is treated the same as a missing template.
                        if (documentResponse == null)
                        {
                            throw new WorkBookMessageException(GetMessage(MessageEnum.DocumentTemplateMissingForJobType), MessageEnum.DocumentTemplateMissingForJobType);
                        }
                    }
                    catch (HttpError httpError)
                    {
                        // Either a WorkBookMessageException whose ErrorId option equals the
                        // DocumentFormatNotSupplied id, or a 404, is reported as a missing
                        // template for the job type.
                        if ((httpError.ErrorCode == nameof(WorkBookMessageException) &&
                             httpError.Options.ContainsKey("ErrorId") &&
                             httpError.Options["ErrorId"] == ((int)MessageEnum.DocumentFormatNotSupplied).ToString())
                             || httpError.StatusCode == System.Net.HttpStatusCode.NotFound)
                        {
                            throw new WorkBookMessageException(GetMessage(MessageEnum.DocumentTemplateMissingForJobType), MessageEnum.DocumentTemplateMissingForJobType);
                        }

                        // Any other HttpError is rethrown with only its base exception's message,
                        // so its status code and error code are not passed on.
                        var baseException = httpError.GetBaseException();
                        throw new WorkBookMessageException(baseException.Message);
                    }
                }
            }

            // A new PlanTemplateId must match a Template row with Type 3, in the same way as the
            // price template above.
            if (changes.Contains("PlanTemplateId"))
                if (po.Current.PlanTemplateId != null && !await Db.ExistsAsync<Template>(x =>
                        x.ReferenceId == po.Current.PlanTemplateId.Value && x.Type == 3))
                    throw MessageException(MessageEnum.JobTypePlanTemplateMissing);

            // Both method fields accept null; a non-null value must pass EnumValueCheck for its
            // own enum list.
            if (changes.Contains("TaskDuplicateMethod"))
                if (po.Current.TaskDuplicateMethod != null &&
                    !EnumValueCheck(WBEnumsEnum.JobTask_DuplicateTaskMethod, po.Current.TaskDuplicateMethod.Value))
                    throw MessageException(MessageEnum.JobTypeInvalidTaskDuplicateMethod);

            if (changes.Contains("NewPlanStartDateMethod"))
                if (po.Current.NewPlanStartDateMethod != null &&
                    !EnumValueCheck(WBEnumsEnum.JobType_GeneratePlanFromTemplateNewStartDateMethod, po.Current.NewPlanStartDateMethod.Value))
                    throw MessageException(MessageEnum.JobTypeInvalidNewPlanStartDateMethod);

            // The uniqueness check excludes this row's own Id, so saving a job type under its
            // current name passes. If another row is already named "Print", the message has "¤T1¤"
            // replaced with "Print".
            if (changes.Contains(nameof(JobType.Name)))
                if (await Db.ExistsAsync<JobType>(x => x.Name == po.Current.Name && x.Id != po.Current.Id))
                    throw new WorkBookMessageException(GetMessage(MessageEnum.Error_Common_AlreadyExists)
                        .Replace("¤T1¤", po.Current.Name), MessageEnum.Error_Common_AlreadyExists);

            // The update stamps are set only after every check has passed, using UTC time and the
            // session user.
            po.Current.UpdateDate = DateTime.UtcNow;
            po.Current.UpdateResourceId = UserSession.UserId;

            // Execute is the only point in this method that writes to the database.
            await po.Execute();

            SendToChannel("JobTypeUpdated", new { JobTypeId = po.Current.Id, Reason = "Update" });

            // The job type is read back after the write, so the caller receives the stored row
            // rather than the patched object.
            return await Get(new JobTypeRequest { Id = po.Current.Id });
        }

        [RequiredRole("2")]
        public async Task<JobType> Put(JobTypeMergeRequest request)
        {
            await CheckAccessToSettings();

            // Disposing the procedure in the using block releases its command once the non-query
            // has run.
            using (var sp = Db.SqlProc("JobTypeReplace",
                new
                {
                    ResourceId = UserSession.UserId,
                    Id = request.Id,
                    Id2 = request.MergeId,
                    CopyOverOriginal = request.CopyOverOriginal
                }))
            {
                await sp.ExecuteNonQueryAsync();
            }

            return await Db.SingleByIdAsync<JobType>(request.MergeId);
        }

        [RequiredRole("2")]
        public async Task<JobType> Put(JobTypeInsertRequest request)
        {
            await CheckAccessToSettings();

            JobType jobType = new JobType();

            if (String.IsNullOrEmpty(request.Name))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.JobTypeNameNotDefined), MessageEnum.JobTypeNameNotDefined);
            }

            if (await Db.ExistsAsync<JobType>(x => x.Name == request.Name))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.Error_Common_AlreadyExists)
                        .Replace("¤T1¤", request.Name), MessageEnum.Error_Common_AlreadyExists);
            }

            jobType.Name = request.Name;
            // This stamp uses local server time, whereas Patch stamps with UTC.
            jobType.UpdateDate = DateTime.Now;
            jobType.UpdateResourceId = UserSession.UserId;

            // With selectIdentity set to true, the insert returns the new identity, which is used
            // for the channel message and for the read-back.
            var returnValue = await Db.InsertAsync(jobType, selectIdentity: true);

            SendToChannel("JobTypeUpdated", new { JobTypeId = returnValue, Reason = "Insert" });

            return await Db.SingleByIdAsync<JobType>(returnValue);
        }

        [RequiredRole("2")]
        public async Task<GenericBoolResponse> Delete(JobTypeDeleteRequest request)
        {
            await CheckAccessToSettings();

            //Does it exists?
            if (!await Db.ExistsAsync(Db.From<JobType>().Where(x => x.Id == request.Id)))
            {
                return new GenericBoolResponse { Success = true, Value = true };
            }

            //Is it in use?
            bool inUse = false;

            // Detail rows are loaded before the usage checks because their Ids feed both the
            // checks and the delete or deactivate step.
            var jobTypeDetails = await Db.SelectAsync(Db.From<JobTypeDetail>().Where(x => x.JobTypeId == request.Id));

            var JobTypeDetailIds = jobTypeDetails.Select(x => x.Id).ToList();

            // Jobs
            if (await Db.ExistsAsync(Db.From<Job>().Where(x => x.JobTypeId == request.Id)))
            {
                inUse = true;
            }

            // Job Type Details
            if (!inUse && JobTypeDetailIds.Count > 0)
            {
                inUse = true;
            }

            if (!inUse)
            {
                // Purchase Orders
                if (await Db.WBExistsAsync(Db.From<PurchaseOrderDetail>().WBIn(x => x.SysJobTypeDetailId, JobTypeDetailIds)))
                {
                    inUse = true;
                }
                // Job Details
                if (await Db.WBExistsAsync(Db.From<JobDetailData>().WBIn(x => x.SysJobTypeDetailId, JobTypeDetailIds)))
                {
                    inUse = true;
                }

                // Budgeting Setup?
                if (await Db.ExistsAsync(Db.From<JobDetail>().Where(x => x.JobTypeId == request.Id)))
                {
                    inUse = true;
                }

                // Purchase Order Setup?
                if (await Db.ExistsAsync(Db.From<PurchaseOrder>().Where(x => x.JobTypeId == request.Id)))
                {
                    inUse = true;
                }

                // Finance Subscriptions
                if (await Db.ExistsAsync(Db.From<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions.Subscription>().Where(x => x.JobTypeId == request.Id)))
                {
                    inUse = true;
                }
            }

            // Detail values are collected whichever branch follows, since both the delete and the
            // deactivate branch act on them.
            var jobTypeDetailValues = await Db.WBSelectAsync(Db.From<JobTypeDetailValues>().WBIn(x => x.SysJobTypeDetailId, JobTypeDetailIds));
            var JobTypeDetailValuesIds = jobTypeDetailValues.Select(x => x.Id).ToList();

            if (!inUse)
            {
                // The job type, its details and their values are deleted together inside one
                // transaction.
                await CreateTransactionAsync(async () =>
                {
                    // Delete All
                    await Db.DeleteByIdAsync<JobType>(request.Id);

                    await Db.WBDeleteByIdsAsync<JobTypeDetail>(JobTypeDetailIds);

                    if (JobTypeDetailValuesIds.Count > 0)
                    {
                        await Db.DeleteByIdsAsync<JobTypeDetailValues>(JobTypeDetailValuesIds);
                    }
                });
            }
            else
            {
                // Deactivation patches Active to "False", which is what false.ToString() gives.
                // Each Patch call repeats the access check, and the job type Patch also stamps the
                // row and sends its own channel message.
                await CreateTransactionAsync(async () =>
                {
                    // Deactivate All
                    Dictionary<string, string> patch = new Dictionary<string, string>();
                    patch.Add("Id", request.Id.ToString());
                    patch.Add("Active", false.ToString());

                    await Patch(new JobTypePatchRequest { Patch = patch });

                    if (JobTypeDetailIds.Count > 0)
                    {
                        foreach (int id in JobTypeDetailIds)
                        {
                            Dictionary<string, string> patch2 = new Dictionary<string, string>();
                            patch2.Add("Id", id.ToString());
                            patch2.Add("Active", false.ToString());

                            await Patch(new JobTypeDetailPatchRequest { Patch = patch2 });
                        }
                    }

                    if (JobTypeDetailValuesIds.Count > 0)
                    {
                        foreach (int id in JobTypeDetailValuesIds)
                        {
                            Dictionary<string, string> patch3 = new Dictionary<string, string>();
                            patch3.Add("Id", id.ToString());
                            patch3.Add("Active", false.ToString());

                            await Patch(new JobTypeDetailValuePatchRequest { Patch = patch3 });
                        }
                    }
                });
            }

            // This notification carries no Reason, unlike the ones sent after an update or an
            // insert.
            SendToChannel("JobTypeUpdated", new { JobTypeId = request.Id });

            // When the job type is in use, the response reports failure with JobTypeInUse even
            // though its rows were deactivated.
            if (inUse)
                return new GenericBoolResponse { Success = false, MessageId = MessageEnum.JobTypeInUse };
            else
                return new GenericBoolResponse { Success = true };
        }

        /// <summary>
        /// If DescriptionId is given and resolves to a job description, that description's
        /// JobTypeId replaces any JobTypeId in the request. If it resolves to null, the request's
        /// own JobTypeId is kept.
        /// </summary>
        public async Task<List<JobTypeDetail>> Get(GetJobTypeDetailsRequest request)
        {
            SqlExpression<JobTypeDetail> q = Db.From<JobTypeDetail>();

            if (request.DescriptionId.HasValue)
            {
                JobDetail jobDetail =
                    await ResolveAsync<JobDetail>(new JobDescriptionRequest { Id = request.DescriptionId.Value },
                        HttpMethods.Get);

                if (jobDetail != null)
                    request.JobTypeId = jobDetail.JobTypeId;
            }

            if (request.JobTypeId != null)
                q.Where(x => x.JobTypeId == request.JobTypeId);

            if (request.Active != null)
                q.Where(x => x.Active == request.Active);

            return await Db.SelectAsync(q);
        }

        public async Task<JobTypeDetail> Get(GetJobTypeDetailRequest request)
        {
            return await Db.SingleByIdAsync<JobTypeDetail>(request.Id);
        }

        [RequiredRole("2")]
        public async Task<JobTypeDetail> Put(JobTypeDetail request)
        {
            await CheckAccessToSettings();

            var returnValue = await Db.InsertAsync(request, selectIdentity: true);

            return await Get(new GetJobTypeDetailRequest { Id = (int)returnValue });
        }

        [RequiredRole("2")]
        public async Task<JobTypeDetail> Patch(JobTypeDetailPatchRequest request)
        {
            await CheckAccessToSettings();

            var po = await this.PatchObject<JobTypeDetail>(_userSessionProvider, request.Patch);

            // A detail cannot be moved to another job type through a patch.
            if (po.Changed(x => x.JobTypeId))
            {
                throw new WorkBookMessageException("You can not change the job type.");
            }

            return await po.Execute();
        }

        [RequiredRole("2")]
        public async Task Delete(GetJobTypeDetailRequest request)
        {
            await CheckAccessToSettings();

            // Only the detail row is deleted here; its JobTypeDetailValues rows are left in place.
            await Db.DeleteByIdAsync<JobTypeDetail>(request.Id);
        }

        /// <summary>
        /// Filters combine with AND, and a null filter is not applied.
        /// </summary>
        public async Task<List<JobTypeDetailValues>> Get(GetJobTypeDetailValuesRequest request)
        {
            SqlExpression<JobTypeDetailValues> q = Db.From<JobTypeDetailValues>();

            if (request.Active != null)
                q.Where(x => x.Active == request.Active);

            if (request.DetailId != null)
                q.Where(x => x.SysJobTypeDetailId == request.DetailId);

            return await Db.SelectAsync(q);
        }

        public async Task<JobTypeDetailValues> Get(GetJobTypeDetailValueRequest request)
        {
            return await Db.SingleByIdAsync<JobTypeDetailValues>(request.Id);
        }

        [RequiredRole("2")]
        public async Task<JobTypeDetailValues> Put(JobTypeDetailValues request)
        {
            await CheckAccessToSettings();

            // Inserts the value exactly as posted, and the identity is cast to int for the
            // read-back.
            var returnValue = await Db.InsertAsync(request, selectIdentity: true);

            return await Get(new GetJobTypeDetailValueRequest { Id = (int)returnValue });
        }

        [RequiredRole("2")]
        public async Task<JobTypeDetailValues> Patch(JobTypeDetailValuePatchRequest request)
        {
            await CheckAccessToSettings();

            var po = await this.PatchObject<JobTypeDetailValues>(_userSessionProvider, request.Patch);

            // A value cannot be moved to another detail through a patch.
            if (po.Changed(x => x.SysJobTypeDetailId))
            {
                throw new WorkBookMessageException("You can not change the detail id.");
            }

            return await po.Execute();
        }

        [RequiredRole("2")]
        public async Task Delete(GetJobTypeDetailValueRequest request)
        {
            await CheckAccessToSettings();

            // Deletes the value row by Id only.
            await Db.DeleteByIdAsync<JobTypeDetailValues>(request.Id);
        }

        public async Task<HttpResult> Get(JobTypeBriefingTemplate request)
        {
            JobType jobTypeData =
                await Get(new JobTypeRequest() {Id = request.Id});

            HttpResult documentResponse = null;

            if (request.Format.IsNullOrEmpty())
            {
                request.Format = "html";
            }

            if (jobTypeData != null)
            {
                if (jobTypeData.DocumentCreationSetupId.HasValue)
                {
                    var documentCreationSetup = await ResolveAsync<DocumentCreationSetup>(
                        new DocumentCreationSetupRequest { Id = jobTypeData.DocumentCreationSetupId.Value }, HttpMethods.Get);

                    if (documentCreationSetup != null)
                    {
                        // A setup without a company matches any request. A setup with company 5
                        // matches only when the request's CompanyId is 5, and a request without a
                        // CompanyId does not match it.
                        if ((documentCreationSetup.CompanyId.HasValue && request.CompanyId.HasValue && documentCreationSetup.CompanyId.Value == request.CompanyId.Value) ||
                        (!documentCreationSetup.CompanyId.HasValue))
                        {
                            if (documentCreationSetup.AllowOnJob)
                            {
                                documentResponse = await ResolveAsync<HttpResult>(new RetrieveDocumentRequest
                                {
                                    RefType = (int)DocumentReferenceType.DocumentCreationSetup,
                                    RefId = jobTypeData.DocumentCreationSetupId.Value,
                                    Format = request.Format
                                }, HttpMethods.Get);
                            }
                        }
                    }
                }
            }

            return documentResponse;
        }
    }
}
