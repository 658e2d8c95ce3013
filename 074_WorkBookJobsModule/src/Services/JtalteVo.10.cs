/*
 * Serves job-related requests on the job service, including settlement, retainer, visualization,
 * folder, dimension, status-flow, adjustment and log requests. Reads mostly build OrmLite
 * SqlExpressions, often starting from the job query that _jobServiceLogic.GetJobs or a resolved
 * JobSqlExpressionRequest supplies, then add joins and filters; writes mostly hand the work to
 * stored procedures. Many methods resolve Get(JobAccessCheckRequest) for the job before reading or
 * changing it. A status change with adjustments follows a fixed order:
 * Post(JobStatusChangeCheckRequest) decides the kind of change, a procedure applies it, and
 * JobStatusChangeTriggersHandler reacts to the resulting status. Job conversation comments go
 * through in-process requests, and a conversation is created when none exists.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Net.Http;
using System.Web;
using WorkBook.AI.Selvomex.BusinessModels.Services.EmployeeAssistant;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.AI.Interfaces;
// using WorkBook.Conversation.Module.Logic; (namespace held by no part)
using WorkBook.Jobs.BusinessModel;
using WorkBook.Jobs.DataAccess;
using WorkBook.Jobs.Logic;
using WorkBook.Jobs.Logic.InterCompanySettlements;
// using WorkBook.Jobs.Logic.Mapping; (namespace held by no part)
using WorkBook.PersonalExpense.Logic;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Settings.Logic;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility;
// using WorkBook.Shared.Media.Resizer; (namespace held by no part)
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DimensionCheck;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
using WorkBook.Shared.ServiceModel.DTO.Settings.PostConfiguration;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Providers;
// using WorkBook.Shared.ServiceModel.Requests.AI; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Attachment; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Dimension;
// using WorkBook.Shared.ServiceModel.Requests.Invoice; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Log;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Settings.PostConfiguration;
using WorkBook.Shared.ServiceModel.Requests.Task;
// using WorkBook.Shared.ServiceStack; (namespace held by no part)
// using WorkBook.Utility.Abstractions.Configuration; (namespace held by no part)
// using WorkBook.Utility.Abstractions.Operations; (namespace held by no part)

using DTO = WorkBook.Shared.ServiceModel.DTO;
using JobStatus = WorkBook.Shared.Constants.JobStatusEnum;
// The job conversation reference type under the name JobService.DuplicateAndMove gave it (as 058's ConversationService.14 imports it).
using ReferenceTypesEnum = WorkBook.Shared.Constants.ConversationReferenceType;
// For the element templates read moved from JobService.PatchInternal.
using JobDetail = WorkBook.Shared.ServiceModel.DTO.Job.Detail.JobDetail;
using JobPrice = WorkBook.Shared.ServiceModel.DTO.Job.Price.JobPrice;

namespace WorkBook.Jobs.Module.Services
{
    [Authenticate]
    public partial class JobService : WorkBookService
    {
        /// <summary>
        /// Returns the weekend type of the company that owns the job. The query joins Company to
        /// Job on CompanyId, filters on the job id and selects Company.WeekendType, so the distinct
        /// list holds one value for a known job and none for an unknown one.
        /// </summary>
        public async Task<int> Get(JobWeekendTypeRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            var companyquery = this.Db.From<Company>()
                .Join<Company, DTO.Job.Job>((y, x) => x.CompanyId == y.Id)
                .Where<DTO.Job.Job>(x => x.Id == request.Id)
                .Select(x => x.WeekendType);

            var companyids = await this.Db.ColumnDistinctAsync<int>(companyquery);

            // Any count other than exactly one distinct value ends in the generic exception
            // instead of a default weekend type, including the empty list that a job id with no
            // row produces.
            if (companyids.Count != 1)
            {
                throw new Exception("Invalid job id");

            }

            return companyids.Single();
        }

        public async Task<JobInterCompanySettlement> Get(InterCompanySettlementRequest request)
        {
            // The settlement is read by its own id and the access check then runs against the job
            // it belongs to, so request.Id is a settlement id, not a job id.
            var jobInterCompanysettlement = await this.Db.SingleByIdAsync<JobInterCompanySettlement>(request.Id);

            await this.Get(new JobAccessCheckRequest() { Id = jobInterCompanysettlement.JobId });

            return jobInterCompanysettlement;
        }

        public async Task<List<JobInterCompanySettlement>> Get(InterCompanySettlementsRequest request)
        {
            // Finance access is checked only when an owner company is given, and it is checked
            // before any query is built.
            if (request.OwnerCompanyId.HasValue)
                await CheckAccessToFinance(request.OwnerCompanyId.Value, true);
            // The base job expression limits the settlements to jobs that expression selects. The
            // vendor company is joined under the alias OtherComp so it stays apart from any
            // Company join the base expression already has.
            var query = await ResolveAsync<SqlExpression<DTO.Job.Job>>(new JobSqlExpressionRequest(), HttpMethods.Get);
            query.Join<JobInterCompanySettlement>((x, y) => x.Id == y.JobId);
            query.Join<JobInterCompanySettlement, Company>((x, y) => x.VendorCompanyId == y.Id, this.Db.TableAlias("OtherComp"));

            if (request.OwnerCompanyId.HasValue)
            {
                query.Where<JobInterCompanySettlement>(x => x.OwnerCompanyId == request.OwnerCompanyId);
            }

            if (request.VendorCompanyId.HasValue)
            {
                query.Where<JobInterCompanySettlement>(x => x.VendorCompanyId == request.VendorCompanyId);
            }

            // This test runs after the filters are added but before the query executes, so equal
            // owner and vendor ids never reach the database.
            if (request.OwnerCompanyId.HasValue && request.VendorCompanyId.HasValue
                && request.OwnerCompanyId == request.VendorCompanyId)
                throw new WorkBookMessageException("You can't pick the same company twice.");

            // ShowBookedVouchers is nullable. Null and false both keep only rows with
            // OwnerJournalNumber 0, and only an explicit true also returns booked rows.
            if (request.ShowBookedVouchers != true)
            {
                query.Where<JobInterCompanySettlement>(x => x.OwnerJournalNumber == 0);
            }

            return await this.Db.SelectAsync<JobInterCompanySettlement>(query);
        }
        
        public async System.Threading.Tasks.Task Post(InterCompanySettlementsCalculateRequest request)
        {
            await CheckAccessToFinance(request.OwnerCompanyId, true);

            // Here the same-company test runs only after finance access has passed, and it throws
            // with a message enum, unlike the plain text used by the list query.
            if (request.OwnerCompanyId == request.VendorCompanyId)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.InvalidCompany_SameOwnerCompanyAndVendorCompany), MessageEnum.InvalidCompany_SameOwnerCompanyAndVendorCompany);
            }
            // The system variable picks the calculation path: true runs the settlement logic in
            // code, and false runs the ICCalc procedure. Only the code path receives a Today
            // value, which falls back to the provider's UtcNow when the request leaves it null.
            var forceInterCompanyCalculationInCSharp = GetSystemVariable<bool>(SystemVariableEnum.SP_InterCompanyCalculation);
            if (forceInterCompanyCalculationInCSharp)
            {
                await _interCompanySettlementLogic.CalculateSettlements(
                        request.OwnerCompanyId,
                        request.CutDate,
                        request.Today ?? _dateTimeProvider.UtcNow,
                        request.VendorCompanyId,
                        request.JobId);
            }
            else
            {
                using var cmd = Db.SqlProc("ICCalc", new
                {
                    ActorUserId = UserSession.UserId,
                    OwnerCompany = request.OwnerCompanyId,
                    VendorCompany = request.VendorCompanyId,
                    Date = request.CutDate,
                    @Job = request.JobId
                });
                await cmd.ExecuteNonQueryAsync();
            }
        }
        /// <summary>
        /// Lists other retainer jobs of the same customer: jobs flagged RetainerJob with StatusId
        /// below 4, whose CustomerProject resource equals ResourceId, excluding the job in the
        /// request. Sorting by id happens in memory after the select.
        /// </summary>
        public async Task<IEnumerable<DTO.Job.Job>> Get(JobRetainerRequest request)
        {
            var jobQuery = await _jobServiceLogic.GetJobs();
            jobQuery.Where<DTO.Job.Job>(x => x.RetainerJob == true && x.StatusId < 4 && x.Id != request.Id);
            jobQuery.Where<CustomerProject>(x => x.ResourceId == request.ResourceId);

            return (await this.Db.SelectAsync(jobQuery)).OrderBy(x => x.Id);
        }

        public async Task<JobRetainerVisualization> Get(JobRetainerVisualizationRequest request)
        {
            // The visualization row is loaded before the access check, and its Id is used as the
            // job id for that check.
            var data = await this.Db.SingleByIdAsync<JobRetainerVisualization>(request.Id);
            await this.Get(new JobAccessCheckRequest() { Id = data.Id });
            return data;
        }

        /// <summary>
        /// Summarizes one job per resource. Booked hours and active and completed task counts come
        /// from SQL, and used hours come from time entries afterwards.
        /// </summary>
        [RequiredRole("2")]
        public async Task<List<JobTaskAndResourceSummaryVisualization>> Get(JobTaskAndResourceSummaryVisualizationRequest request)
        {
            var query = await _jobServiceLogic.GetJobs();

            // The select uses logical placeholders (Job.JobId, TaskRes.ResId, DTO.*) that the
            // Replace calls below swap for real column names taken from the expression. The CASE
            // sums count task-resource rows. Example: a resource on three tasks of an active plan
            // with task status 1, two not done and one done, gets ActiveTasks 2 and CompletedTasks
            // 1.
            var summarySelect = @"
                Job.JobId as DTO.JobId,
                TaskRes.ResId AS DTO.ResourceId,
                SUM(TaskRes.Hrs) AS DTO.HoursBooked,
                SUM(CASE WHEN JobPlan.IsActive = 1 AND Task.TStatus = 1 AND TaskRes.Done = 0 THEN 1 ELSE 0 END) AS DTO.ActiveTasks,
                SUM(CASE WHEN JobPlan.IsActive = 1 AND Task.TStatus = 1 AND TaskRes.Done = 1 THEN 1 ELSE 0 END) AS DTO.CompletedTasks
            ";
            // Source columns are replaced first with table-prefixed names (true), and the DTO.*
            // aliases are replaced after them with unprefixed names of the result type's columns
            // (false).
            summarySelect = summarySelect.Replace("Job.JobId", query.Column<DTO.Job.Job>(x => x.Id, true));
            summarySelect = summarySelect.Replace("TaskRes.ResId", query.Column<TaskResDTO>(x => x.ResId, true));
            summarySelect = summarySelect.Replace("TaskRes.Hrs", query.Column<TaskResDTO>(x => x.Hours, true));
            summarySelect = summarySelect.Replace("JobPlan.IsActive", query.Column<JobPlan>(x => x.Active, true));
            summarySelect = summarySelect.Replace("Task.TStatus", query.Column<DTO.Task.Task>(x => x.TaskStatus, true));
            summarySelect = summarySelect.Replace("TaskRes.Done", query.Column<TaskResDTO>(x => x.Done, true));
            summarySelect = summarySelect.Replace("DTO.JobId", query.Column<JobTaskAndResourceSummaryVisualization>(x => x.JobId, false));
            summarySelect = summarySelect.Replace("DTO.ResourceId", query.Column<JobTaskAndResourceSummaryVisualization>(x => x.ResourceId, false));
            summarySelect = summarySelect.Replace("DTO.HoursBooked", query.Column<JobTaskAndResourceSummaryVisualization>(x => x.HoursBooked, false));
            summarySelect = summarySelect.Replace("DTO.HoursUsed", query.Column<JobTaskAndResourceSummaryVisualization>(x => x.HoursUsed, false));
            summarySelect = summarySelect.Replace("DTO.ActiveTasks", query.Column<JobTaskAndResourceSummaryVisualization>(x => x.ActiveTasks, false));
            summarySelect = summarySelect.Replace("DTO.CompletedTasks", query.Column<JobTaskAndResourceSummaryVisualization>(x => x.CompletedTasks, false));

            query.UnsafeSelect(summarySelect);
            // These are inner joins, so a job without plans, tasks or task resources yields no
            // rows. The grouping below gives one row per resource on the job.
            query.Join<JobPlan>((j, jp) => j.Id == jp.JobId);
            query.Join<JobPlan, DTO.Task.Task>((jp, t) => jp.Id == t.PlanId);
            query.Join<DTO.Task.Task, TaskResDTO>((t, tr) => t.Id == tr.TaskId);

            // Only jobs with status Ongoing, Delivered or Done are summarized; for any other
            // status the list comes back empty.
            var acceptedStatus = new List<int> {
                (int)JobStatus.Ongoing,
                (int)JobStatus.Delivered,
                (int)JobStatus.Done
            };

            query.Where<DTO.Job.Job>(j => j.Id == request.Id && acceptedStatus.Contains(j.StatusId));
            var summaryGroupBy = "Job.JobId, TaskRes.ResId";
            summaryGroupBy = summaryGroupBy.Replace("Job.JobId", query.Column<DTO.Job.Job>(x => x.Id, true));
            summaryGroupBy = summaryGroupBy.Replace("TaskRes.ResId", query.Column<TaskResDTO>(x => x.ResId, true));
            query.GroupBy(summaryGroupBy);

            var ret = await this.Db.SelectAsync<JobTaskAndResourceSummaryVisualization>(query);
            // HoursUsed is not part of the SQL select. It is filled here from the summarized time
            // entries of this one job, matched to each row by ResourceId.
            await TimeEntryHelper.AddTimeEntrySummarized(_dbConnector, ret, (d, h) => d.HoursUsed = h, d => d.ResourceId, null, new List<int> { request.Id });
            return ret;
        }

        

        [RequiredRole("2")]
        public async Task<List<JobHolidayAndAbsenceVisualization>> Get(JobHolidayAndAbsenceVisualizationRequest request)
        {
            var ret = new List<JobHolidayAndAbsenceVisualization>();
            var jobQuery = await _jobServiceLogic.GetJobs();
            jobQuery.Where<DTO.Job.Job>(x => x.Id == request.JobId);
            return ret;
        }
        public async Task<DimensionEditCheckResponse> Get(DimensionEditCheckJobRequest request)
        {
            // A missing account type counts as 3, so it fails the test like any type above 2. Such
            // users pass only as portal users whose request carries the PortalUserDimensionHack
            // item.
            if((UserSession.UserAccountType ?? 3) > 2  )
                if (!UserSession.PortalUser || !Request.Items.ContainsKey("PortalUserDimensionHack"))
                    throw HttpError.MethodNotAllowed("Insufficient access");
            // JobRequest can return null; in that case the access check request is resolved for
            // the same id.
            var job = await this.Get(new JobRequest() { Id = request.Id });
            if(job == null)
                await this.Get(new JobAccessCheckRequest() { Id = request.Id });

            // Collects the dimension types whose change clears the value (the entry is present but
            // NewValue is empty), for the five types listed only. Example: Changes {Project:
            // NewValue null, Activity: NewValue 7} puts only Project in checkz.
            var checkz = new List<int>();
            foreach (var change in request.Changes)
                if (change.Value is not null)
                    if (!change.Value.NewValue.HasValue)
                        switch (change.Key)
                        {
                            case (int)DimensionType.Responsible:
                            case (int)DimensionType.Group:
                            case (int)DimensionType.Project:
                            case (int)DimensionType.Activity:
                            case (int)DimensionType.Cost:
                                checkz.Add(change.Key);
                                break;
                        }
            if (checkz.Any())
            {
                // The collected ids are turned into display names by joining them to the full
                // dimension list. The names are listed comma-separated on a new line after the
                // missing-value message.
                var dimensionNames = (await ResolveAsync<List<Dimension>>(new DimensionAllRequest(), HttpMethods.Get))
                    .Join(checkz, x => x.Id, y => y, (x, y) => x.Name);
                throw new WorkBookMessageException(GetMessage(MessageEnum.DimensionMissingValue) + Environment.NewLine+dimensionNames.Join(", "), MessageEnum.DimensionMissingValue);
            }
            return new DimensionEditCheckResponse()
            {
                CompanyId = job.CompanyId
            };
        }


        /// <summary>
        /// Resolves the access check for every id in turn and then returns true. The result says no
        /// more than that all checks completed, and an empty array returns true without any check.
        /// </summary>
        public async Task<bool> Get(DimensionAccessCheckJobRequest[] requests)
        {
            foreach (var request in requests)
                await this.Get(new JobAccessCheckRequest() { Id = request.Id });
            return true;
        }


    

        public async Task<Int32> Get(JobCompanyIdRequest request)
        {
            // Reads the company id by joining Company to Job and selecting Company.Id for the
            // requested job; no access check runs in this method.
            return await Db.ScalarAsync<Int32>(
                Db.From<Company>().Join<Company, Job>((x, y) => x.Id == y.CompanyId)
                    .Where<Job>(x => x.Id == request.Id).Select<Company>(x => x.Id));
        }

        public async Task<string> Get(JobNameSuggestRequest request)
        {
            // The template comes from a system variable. A null, empty or whitespace template is
            // returned unchanged and no lookups run.
            var jobNameTemplate = GetSystemVariable<string>(SystemVariableEnum.JobNameTemplate);

            if (!string.IsNullOrWhiteSpace(jobNameTemplate))
            {
                // Each optional id costs one row lookup and fills only its own placeholders, so
                // the number of queries equals the number of ids supplied.
                if (request.CompanyId != null)
                {
                    var company = await Db.SingleByIdAsync<Company>(request.CompanyId.Value);

                    // String.Replace removes the placeholder when the looked-up field is null, so
                    // a company without initials leaves nothing in its place.
                    jobNameTemplate = jobNameTemplate.Replace("<CompanyName>", company.Name);
                    jobNameTemplate = jobNameTemplate.Replace("<CompanyInitials>", company.Initials);
                }
                if (request.CustomerId != null)
                {
                    var customer = await Db.SingleByIdAsync<Resource>(request.CustomerId.Value);

                    jobNameTemplate = jobNameTemplate.Replace("<CustomerId>", customer.Id.ToString());
                    jobNameTemplate = jobNameTemplate.Replace("<CustomerName>", customer.Name);
                    jobNameTemplate = jobNameTemplate.Replace("<CustomerAddressLine1>", customer.Address1);
                    jobNameTemplate = jobNameTemplate.Replace("<CustomerAddressLine2>", customer.Address2);
                    jobNameTemplate = jobNameTemplate.Replace("<CustomerAddressPostcode>", customer.PostCode);
                    jobNameTemplate = jobNameTemplate.Replace("<CustomerAddressCity>", customer.City);
                    jobNameTemplate = jobNameTemplate.Replace("<CustomerAddressCountryCode>", customer.Country);
                }
                if (request.JobTypeId != null)
                {
                    var jobType = await Db.SingleByIdAsync<JobType>(request.JobTypeId.Value);

                    jobNameTemplate = jobNameTemplate.Replace("<JobTypeName>", jobType.Name);
                }
                if (request.ProjectManagerId != null)
                {
                    var projectManager = await Db.SingleByIdAsync<Resource>(request.ProjectManagerId.Value);

                    jobNameTemplate = jobNameTemplate.Replace("<ProjectManagerInitials>", projectManager.Initials);
                    jobNameTemplate = jobNameTemplate.Replace("<ProjectManagerName>", projectManager.Name);
                }

                //Replace not inserted fields
                jobNameTemplate = jobNameTemplate.Replace("<CompanyName>", string.Empty);
                // Example: the template <CompanyInitials>-<CustomerId>-<JobTypeName> with only
                // CompanyId set (initials AB) becomes AB-- once these removals run.
                jobNameTemplate = jobNameTemplate.Replace("<CompanyInitials>", string.Empty);
                jobNameTemplate = jobNameTemplate.Replace("<CustomerId>", string.Empty);
                jobNameTemplate = jobNameTemplate.Replace("<CustomerName>", string.Empty);
                jobNameTemplate = jobNameTemplate.Replace("<CustomerAddressLine1>", string.Empty);
                jobNameTemplate = jobNameTemplate.Replace("<CustomerAddressLine2>", string.Empty);
                jobNameTemplate = jobNameTemplate.Replace("<CustomerAddressPostcode>", string.Empty);
                jobNameTemplate = jobNameTemplate.Replace("<CustomerAddressCity>", string.Empty);
                jobNameTemplate = jobNameTemplate.Replace("<CustomerAddressCountryCode>", string.Empty);
                jobNameTemplate = jobNameTemplate.Replace("<ProjectManagerInitials>", string.Empty);
                jobNameTemplate = jobNameTemplate.Replace("<ProjectManagerName>", string.Empty);
                jobNameTemplate = jobNameTemplate.Replace("<JobTypeName>", string.Empty);
            }

            return jobNameTemplate;
        }
        public async Task<JobStatusFlow> Get(JobStatusFlowRequest request)
        {
            return await Db.SingleAsync<JobStatusFlow>(x => x.Id == request.Id);
        }

        public async Task<List<JobStatusFlow>> Get(JobStatusFlowsRequest request)
        {
            var SQLFilter = Db.From<JobStatusFlow>();
            SQLFilter.Where(x => x.CompanyId == request.CompanyId);
            return await Db.SelectAsync<JobStatusFlow>(SQLFilter);
        }

        public async Task<JobStatusFlow> Put(JobStatusFlow request)
        {
            // InsertAsync with selectIdentity true returns the new identity as a long. It is cast
            // to int and read back through the single-flow Get, so the response holds the stored
            // values.
            var newStatus = (int)await Db.InsertAsync(request, true);
            return await Get(new JobStatusFlowRequest { Id = newStatus });
        }
        public async Task<JobStatusFlow> Post(JobStatusFlow request)
        {
            // Post turns the whole flow into a patch dictionary, so full updates and partial
            // patches run through one patch path.
            return await Patch(new JobStatusFlowPatchRequest { Patch = CreatePatchDictionary(request) });
        }

        public async Task<JobStatusFlow> Patch(JobStatusFlowPatchRequest request)
        {
            // PatchObject builds the patch operation for JobStatusFlow from the session provider
            // and the dictionary, and Execute(true) applies it and returns the resulting flow.
            var patchObject = await this.PatchObject<JobStatusFlow>(_userSessionProvider, request.Patch);
            return await patchObject.Execute(true);
        }

        [Obsolete("Deprecated as of version 13.0. Use JobStatusFlowDeleteRequest instead")]
        public async Task<bool> Delete(JobStatusFlowRequest request)
        {
            // Forwards to the delete-request overload so both routes delete in the same way.
            return await Delete(new JobStatusFlowDeleteRequest { Id = request.Id });
        }

        public async Task<bool> Delete(JobStatusFlowDeleteRequest request)
        {
            // The number of deleted rows is not read, so an unknown id also returns true.
            await Db.DeleteByIdAsync<JobStatusFlow>(request.Id);
            return true;
        }

        public async Task<List<JobDefaultValues>> Get(JobDefaultValuesRequest request)
        {
            // With all five ids null there is nothing to derive defaults from, so an empty list is
            // returned without a database call.
            if (request.CompanyId == null &&
                request.CustomerId == null &&
                request.SubscriptionId == null &&
                request.SubscriptionCustomerId == null &&
                request.CustomerContactId == null)
            {
                return new List<JobDefaultValues>();
            }

            //Fetch all default values
            return await Db.SqlListAsync<JobDefaultValues>(@"SELECT DimNum AS Id, DimName AS Name, RefColumnJob AS ColumnReference, DefaultValueId AS DefaultValue
                                                    FROM GetDimensionDefaultJobValueList(@CompanyId, @CustomerId, @SubscriptionId, @SubscriptionCustomerId, @CustomerContactId)",
                                                                                                    new
                                                                                                    {
                                                                                                        request.CompanyId,
                                                                                                        request.CustomerId,
                                                                                                        request.SubscriptionId,
                                                                                                        request.SubscriptionCustomerId,
                                                                                                        request.CustomerContactId
                                                                                                    });
        }

        public async Task<List<JobNew>> Get(JobDuplicateSequenceRequest request)
        {
            // The procedure receives the number range and naming parts. The new jobs are then read
            // back as the JobNew rows that carry the current user's record lock after the
            // procedure ran.
            using (var proc = Db.SqlProc("JobManDuplicateLockNumSerie",
                new
                {
                    ResourceId = UserSession.UserId,
                    request.CompanyId,
                    request.CustomerId,
                    request.FromNumber, 
                    request.ToNumber,
                    request.JobNamePrefix,
                    request.SuffixName,
                    request.SuffixNumber
                }))
            {
                await proc.ExecuteNonQueryAsync();

                var selectNewJobsSql = Db.From<JobNew>()
                                         .Where(x => x.RecordLockUserId == UserSession.UserId);

                return await Db.SelectAsync(selectNewJobsSql);
            }
        }

        public async Task<List<JobCustomerSequence>> Get(JobCustomerSequencesRequest request)
        {
            // Starts from the job expression resolved for the caller, so only sequences of jobs
            // that expression returns are listed, filtered to the requested company and customer.
            var sql = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());

            sql.Join<Job, JobCustomerSequence>((j, jc) => j.Id == jc.JobId);
            sql.Where<JobCustomerSequence>(x => x.CompanyId == request.CompanyId);
            sql.Where<JobCustomerSequence>(x => x.CustomerId == request.CustomerId);

            return await Db.SelectAsync<JobCustomerSequence>(sql);
        }

        public async Task<int?> Get(JobAttachedToSinglePipelineRequest request)
        {
            // Returns the job's pipeline id only when that pipeline holds this one job. A missing
            // job, a job without a pipeline, or a pipeline shared by several jobs gives null.
            // Example: pipeline 12 with jobs 5 and 6 returns null for both.
            var job = await Get(new JobRequest { Id = request.Id});

            if (job is null) return null;

            if (job.PipelineId.HasValue)
            {
                var q = Db.From<Shared.ServiceModel.DTO.Job.Job>();
                q.Where(x => x.PipelineId == job.PipelineId!.Value);
                if (await Db.CountAsync(q) == 1)
                {
                    return job.PipelineId.Value;
                }
            }

            return null;
        }

        public async Task<JobSimpleVisualization?> Get(JobSimpleVisualizationRequest request)
        {
            // Wraps the request in a one-element array and takes the first result, so an unknown
            // id or one outside the caller's job query returns null.
            return (await Get([request])).FirstOrDefault();
        }

        public async Task<List<JobSimpleVisualization>> Get(JobSimpleVisualizationRequest[] request)
        {
            // The base query comes from the job logic for the current user with
            // CompanyEmployeeAccess.Status. Requested ids outside it are dropped without an error,
            // and the order follows the database.
            var jobsQ = await _jobServiceLogic.GetJobs(UserSession.UserId, CompanyEmployeeAccess.Status);

            jobsQ = AddSimpleSelection(jobsQ);

            jobsQ.WBIn(x => x.Id, request.Select(x => x.Id));

            return await Db.WBSelectAsync<Shared.ServiceModel.DTO.Job.Job, JobSimpleVisualization>(jobsQ);
        }

        public async Task<List<JobSimpleVisualization>> Get(JobSimpleVisualizationsRequest request)
        {
            // Uses the same column selection as the array overload but has no id filter, so every
            // job the base query yields is returned.
            var jobsQ = await _jobServiceLogic.GetJobs(UserSession.UserId, CompanyEmployeeAccess.Status);

            jobsQ = AddSimpleSelection(jobsQ);

            return await Db.WBSelectAsync<Shared.ServiceModel.DTO.Job.Job, JobSimpleVisualization>(jobsQ);
        }

        /// <summary>
        /// Selects the JobSimpleVisualization columns on the job query; the customer comes through the
        /// CustomerProject and Customer joins the job query already holds.
        /// </summary>
        private SqlExpression<Shared.ServiceModel.DTO.Job.Job> AddSimpleSelection(SqlExpression<Shared.ServiceModel.DTO.Job.Job> jobsQ)
        {
            // JobResponsibleId is selected under the name JobRessAnsvarID so it binds to the
            // result's column of that name.
            jobsQ.Select<Shared.ServiceModel.DTO.Job.Job, CustomerProject, Customer>((j, cp, c) => new
            {
                j.Id,
                j.JobName,
                CustomerId = cp.ResourceId,
                CustomerName = c.Name,
                j.Billable,
                j.ProjectId,
                j.StatusId,
                j.CompanyId,
                j.EndDate,
                j.StartDate,
                j.JobTypeId,
                JobRessAnsvarID = j.JobResponsibleId,
                j.ResponsibleId,
                j.ProstatusId,
                j.CompanyDepartmentId,
                j.CostingCodeId
            });
            return jobsQ;
        }

        // Moved, unchanged, from the left-out JobService.PatchInternal: the element templates, the job folder path and the main folder reads.
        [RequiredRole("2")]
        public async Task<List<Template>> Get(JobElementTemplatesRequest request)
        {
            // Type picks the owner table joined to Template on ReferenceId and the matching
            // Template.Type: 1 for JobDetail, 2 for JobPrice, 3 for JobPlan. Any other value
            // throws before a query runs.
            return request.Type switch
            {
                1 => await Db.SelectAsync<Template>(Db.From<JobDetail>().Join<Template>((x, y) => x.Id == y.ReferenceId).
                Where<Template>(x => x.Type == 1)),
                2 => await Db.SelectAsync<Template>(Db.From<JobPrice>().Join<Template>((x, y) => x.Id == y.ReferenceId).
                        Where<Template>(x => x.Type == 2)),
                3 => await Db.SelectAsync<Template>(Db.From<JobPlan>().Join<Template>((x, y) => x.Id == y.ReferenceId).
                        Where<Template>(x => x.Type == 3)),
                _ => throw new WorkBookServerException("Please provide a type of 1, 2, or 3."),
            };
        }

        public async Task<string> Get(JobFolderPathRequest request)
        {
            // Verify the user has access to the job before returning the path.
            await Get(new JobAccessCheckRequest { Id = request.Id });

            // Only the row flagged IsPrimary from the folder list function supplies the UNC path.
            return await Db.ScalarAsync<string>("SELECT UNC FROM [GetJobFolderUncList](@JobId, 0) WHERE IsPrimary = 1", new { JobId = request.Id });
        }

        /// <summary>
        /// Return the main shared folder for the job/task
        /// </summary>
        /// <param name="request">
        /// Type = 1: Task, Type = 2: Job, hence type must both be sent and the id depending on the type</param>
        /// <returns>The main job folder</returns>
        public async Task<JobFolder> Get(JobMainFolderRequest request)
        {
            // jobId starts at 0. For a task it is set inside the in-process call from the task's
            // job; otherwise request.Id is taken as the job id.
            int jobId = 0;

            if (request.Type == 1) // Task
            {
                await RunInProcessAsync(async () =>
                {
                    // The task's job id is read with IgnoreAccessRights so that a task id can be
                    // turned into a job id first; access is then checked on that job below.
                    var taskJob = await ResolveAsync<WorkBook.Shared.ServiceModel.DTO.Task.Visualization.TaskJobIdVisualization>
                        (new WorkBook.Shared.ServiceModel.Requests.Task.GetTaskJobIdInternalRequest { Id = request.Id, IgnoreAccessRights = true });

                    if (taskJob == null)
                    {
                        var msg = GetMessage(MessageEnum.TaskNotFound);
                        throw new WorkBookMessageException(msg, MessageEnum.TaskNotFound);
                    }

                    jobId = taskJob.JobId;
                });
            }
            else
                jobId = request.Id; // Work order

            // The access check runs for every Type value. For an unknown Type it checks request.Id
            // before the switch below throws.
            await Get(new JobAccessCheckRequest { Id = jobId });

            SqlExpression<JobFolder> query = Db.From<JobFolder>();
            query.PrefixFieldWithTableName = true;

            // For a task the folder is reached through Job, JobPlan and Task, filtered on the task
            // id. For a job the folder's JobId is compared directly.
            switch (request.Type)
            {
                case 1:
                    {
                        query.Join<Job>((jf, j) => jf.JobId == j.Id);
                        query.Join<Job, JobPlan>((j, jp) => j.Id == jp.JobId);
                        query.Join<JobPlan, WorkBook.Shared.ServiceModel.DTO.Task.Task>((jp, t) => jp.Id == t.PlanId);
                        query.Where<WorkBook.Shared.ServiceModel.DTO.Task.Task>(x => x.Id == request.Id);
                        break;
                    }
                case 2:
                    {
                        query.Where(x => x.JobId == request.Id);
                        break;
                    }
                default: throw new WorkBookServerException("Unexpected reference type");
            }

            // The inner join to JobFolderSetup drops folders that have no setup row. Ordering by
            // Primary descending puts a primary folder ahead of the rest when several rows match.
            query.Join<JobFolderSetup>((jf, jfs) => jf.JobFolderId == jfs.Id);
            query.OrderByDescending(x => x.Primary);

            return await Db.SingleAsync<JobFolder>(query);
        }

        // Moved, unchanged, from the left-out JobService.PatchAndCreate: the adjustment values of a job and the internal job check they use.
    /// <summary>
    /// Returns the adjustment figures for a job. The access check runs first and throws for a job
    /// the caller may not see, before the job row is loaded.
    /// </summary>
    public async Task<JobAdjustmentCheckValues> Get(JobAdjustmentCheckValuesRequest request)
    {
        await Get(new JobAccessCheckRequest { Id = request.Id });

        var job = await Db.SingleByIdAsync<Job>(request.Id);

        // A job that passes the check but has no row ends in a generic exception.
        if (job == null)
            throw new Exception("Invalid job ID");

        // Only administrators may request admin approval. For anyone else the flag is cleared on
        // the request before it reaches the database function.
        if (request.AdminApproval && UserSession.UserAccountType != (int)UserAccountTypeEnum.Administrator)
        {
            request.AdminApproval = false;
        }

        // The database function returns the figures for the current user, the job and the approval
        // flag in a single row.
        var AdjustmentValues = await Db.SingleAsync<JobAdjustmentCheckValues>($"SELECT * FROM dbo.JobAdjustmentCheckValues(@userid, @id, @adminapproval)", new { UserId = UserSession.UserId, Id = request.Id, AdminApproval = request.AdminApproval });

        // The dialog flag is reconsidered only when no approval is required. Company setting "1"
        // always clears it, "2" clears it only for internal jobs, and any other value keeps it.
        // IsInternalJob is queried only when the setting is not "1".
        if (AdjustmentValues.RaiseAdjustmentDialog && !AdjustmentValues.ApprovalRequired)
        {
            var settingValue = GetCompanyVariable<string>(job.CompanyId, CompanyVariableEnum.RaiseAdjustmentDialog);
            if (settingValue == "1" || 
                (await IsInternalJob(job.Id) && 
                settingValue == "2"))
                AdjustmentValues.RaiseAdjustmentDialog = false;
        }

        return AdjustmentValues;
    }

    public async Task<bool> IsInternalJob(int jobId)
    {
        // Starts from the resolved job expression and tests for this job with a Customer whose
        // TypeId is above CustomerType.EU. The Customer filter relies on that expression already
        // joining Customer, and a job outside the expression counts as not internal.
        var exprJob = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest(), "GET");

        exprJob.Where(x => x.Id == jobId);

        exprJob.Where<Customer>(y => y.TypeId > (int)CustomerType.EU);

        return await Db.ExistsAsync(exprJob);
    }

        // Moved, unchanged, from the left-out JobService.PatchAndCreate: the adjustment post of a status change and the status triggers it runs.
    /// <summary>
    /// Records a budget adjustment for a status change. A non-administrator's AdminApproval is
    /// forced to false before anything else, so it cannot reach the adjustment values or the stored
    /// procedure. Returns the job's status as stored after the procedure ran.
    /// </summary>
    public async Task<int> Post(JobAdjustmentCheckValuesPostRequest request)
    {
        if (request.AdminApproval && UserSession.UserAccountType != (int)UserAccountTypeEnum.Administrator)
        {
            request.AdminApproval = false;
        }

        // A null job from JobRequest ends in a generic exception before any status check runs.
        var job = await Get(new JobRequest() { Id = request.Id });

        if (job == null)
            throw new Exception("Invalid job ID");

        // The check returns a request type, and only 1 lets the adjustment path continue. 2 and 0
        // point to the retainer route and the regular patch, and any other value throws.
        var chkStatus = await Post(new JobStatusChangeCheckRequest() { Id = request.Id, Status = request.Status });

        if (chkStatus == 2)
            throw new Exception("Retainer jobs are closed with PUT: /job/{Id}/retainer");
        else if (chkStatus == 0)
            throw new Exception("Use the regular patch request");
        else if (chkStatus != 1)
            throw new Exception("WAT!?");

        // The setting is read for the job's company. The figures are then fetched with the
        // approval flag already cleared for non-administrators.
        var settingValue = GetCompanyVariable<string>(job.CompanyId, CompanyVariableEnum.RaiseAdjustmentDialog);

        var AdjustmentValues = await Get(new JobAdjustmentCheckValuesRequest() { Id = request.Id, AdminApproval = request.AdminApproval });

        // An empty comment is replaced by the automatic text under the same conditions that
        // suppress the dialog: no approval required and setting "1", or setting "2" on an internal
        // job. A supplied comment is always kept.
        if (string.IsNullOrEmpty(request.Comment) && !AdjustmentValues.ApprovalRequired &&
            (settingValue == "1" ||
            (await IsInternalJob(job.Id) &&
            settingValue == "2")))
            request.Comment
                = GetMessage(MessageEnum.AutoGeneratedAdjustmentComment);

        // JobAdjustmentAdd receives the requested status and end date together with the adjustment
        // figures computed above, not figures taken from the request.
        using (IDbCommand sp = Db.SqlProc("JobAdjustmentAdd",
                new
                {
                    UserId = UserSession.UserId,
                    JobId = request.Id,
                    request.NewEndDate,
                    NewHourAdjustment = AdjustmentValues.NewHourAdjustment,
                    NewMaterialAdjustment = AdjustmentValues.NewMaterialAdjustment,
                    NewExpenseAdjustment = AdjustmentValues.NewExpenseAdjustment,
                    request.Comment,
                    StatusId = request.Status,
                    request.AdminApproval
                }))
        {
            await sp.ExecuteNonQueryAsync();
        }

        // The status is read back after the procedure. That stored value, not request.Status,
        // drives the triggers, the notification and the return value.
        var updatedJobStatus = await Db.ScalarAsync<int>(Db.From<Job>().Where(j => j.Id == request.Id).Select(j => j.StatusId));

        await JobStatusChangeTriggersHandler(job.Id, updatedJobStatus);

        SendToChannel(new JobUpdatedNotification(job.Id, updatedJobStatus, NotificationType.Updated));

        return updatedJobStatus;
    }

    private async System.Threading.Tasks.Task JobStatusChangeTriggersHandler(int jobId, int statusId)
    {
        // The status list comes from the session company's setting, not from the job's company,
        // and is split on commas; statuses are compared as strings. Example: "3,5" with statusId 5
        // runs the block, and statusId 4 does not.
        var enableAccessRequestJobStatuses = GetCompanyVariable<string>((int)UserSession.CompanyId, CompanyVariableEnum.EnableBigDataAccessRequestJobStatusIds).Tokenize(',');

        // 3rd Party access request
        if (enableAccessRequestJobStatuses.Contains(statusId.ToString()))
        {
            // Every exception in this block is logged and swallowed, so a failing conversation,
            // email or AI call does not fail or undo the status change that called this method.
            try
            {
                 // Launch access request conversation for a job
                (string RequestedByResource, string Comment) = await Post(new JobAccessMessageBuilderRequest() { JobId = jobId });

                await ResolveAsync(new ConversationCommentNotificationRequest
                {
                    Conversation = new InsertConversationRequest()
                    {
                        ReferenceId = jobId,
                        ReferenceType = (int)ConversationReferenceType.Job,
                        Comment = $"Big data access was requested by {RequestedByResource} with the following comment: \"{Comment}\". Shared with Access administrators and professional firm’s C-suite.",
                        Private = true,
                        PrivateComment = true
                    },
                    RecipientsIds = new List<int>(),
                    Subject = string.Empty
                });

                var emails = await Post(new CompanyAccessEmailTempRequest() { CompanyId = (int)UserSession.CompanyId });

                // send all at once as now we have only one channel for all of them
                using (HttpClient client = new HttpClient())
                {
                    var uriOptions = new UriBuilder($"{this.Request.GetBaseUrl()}/conversation/commentnotification");
                    client.DefaultRequestHeaders.Add("Accept", "application/json");
                    client.DefaultRequestHeaders.Add("Authorization", Request.Headers["Authorization"]);

                    if (emails != null && emails.Any())
                    {

                        // Recipients are deduplicated on email, name and resource id together.
                        // Each distinct recipient gets one notification PUT and one AI action
                        // request, and a null or empty list sends neither.
                        foreach (var email in emails.GroupBy(e => new { e.Email, e.Name, e.ResourceId })
                                .Select(emg => emg.First()))
                        {
                            await client.PutAsync(uriOptions.ToString(),
                                        new JsonHttpClient().ToHttpContent(new ConversationCommentNotificationRequest()
                                        {
                                            BigDataAccessRequestedByResource = RequestedByResource,
                                            InternalRecipient = new List<ConversationInternalRecepient>()
                                        {
                                            new ConversationInternalRecepient
                                            {
                                                Email = email.Email,
                                                ResourceId = email.ResourceId,
                                                Name = email.Name
                                            }
                                        },
                                            Conversation = new InsertConversationRequest()
                                            {
                                                ReferenceId = jobId,
                                                ReferenceType = (int)ConversationReferenceType.Job,
                                                Comment = $"<p>{Comment}</p>",
                                                Private = true,
                                                PrivateComment = true
                                            },
                                            EmailTemplateName = WorkBook.Shared.Constants.EmailTypes.BigDataAccessRequest
                                        }));

                            // The alert content links to the conversation with an id made from the
                            // session company id, encrypted with the configured report key and
                            // URL-encoded.
                            await Put(new AIActionAnalysisAndActionRequest
                            {
                                CallAIBaseRequest = new CallAIBaseRequest()
                                {
                                    CollectFromAndToValueAsync = true,
                                },
                                Type = WorkBook.AI.Interfaces.Request.SelvomexRequestType.ActionAnalysis,
                                EmployeeAssistantThreadConversation = new AIPutEmployeeAssistantThreadConversation
                                {
                                    Initiator = "Info Alert Bot",
                                    ContentType = "emailNoti",
                                    Content = $"Big data access was requested by {RequestedByResource} with the following comment: \"{Comment}\" <br /> {Environment.NewLine}" +
                                       $"<a href='{GetEmailWebRoot(ConfigSettings.EmailWebsiteBaseUrl, (int)WBCultureEnum.U_S_En_US)}/email.html?id={HttpUtility.UrlEncode(EncryptText(UserSession.CompanyId.ToString(), AppSettings.Get<string>("Encrypt.ReportKey", null)))}' target='_blank'>See conversation</a>",
                                    Subject = "Big data access request",
                                    ReferenceId = jobId,
                                    ReferenceType = (int)WorkBook.Shared.ServiceModel.DTO.AI.ObjectRelatedThreadConversationReference.Job
                                }
                            });
                        }
                    }

                }
            }
            catch (Exception e)
            {
                Log.Error("Big data conversation access request 3rdy party ai failure", e);
            }

        }
    }

        // Moved, unchanged, from the left-out JobService: the job status change and the retainer job creation that runs it.
        private async System.Threading.Tasks.Task ChangeJobStatus(int jobId, int newJobStatus, bool acceptWriteOff = false, DateTime? newEndDate = default)
        {
            // The procedure applies the status first. The triggers then run for the status passed
            // in, without reading back what was stored.
            using (var sp = Db.SqlProc("JobStatusChange", new { JobManID = UserSession.UserId, JobID = jobId, JobStatus = newJobStatus, AcceptWriteOff = acceptWriteOff, NewEndDate = newEndDate }))
            {
                await sp.ExecuteNonQueryAsync();
            }

            await JobStatusChangeTriggersHandler(jobId, newJobStatus);
        }

        /// <summary>
        /// Method to actual action the retainer job creation.
        /// </summary>
        /// <example>~/job/job</example>
        /// <acceptverb>PUT</acceptverb>
        public async System.Threading.Tasks.Task Put(JobRetainerCreateRequest request)
        {
            // A new job name is required only when TransMethod asks to create a job; other methods
            // accept an empty name.
            if (request.TransMethod == RetainerTransMethod.TransCreateJob.ToId() && String.IsNullOrWhiteSpace(request.NewJobName))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.EmptyJobName), MessageEnum.EmptyJobName);
            }

            // The current status is saved before anything changes so the failure path can restore
            // it.
            var originalJobStatus = await Db.SingleAsync<int>(Db.From<Job>()
                .Where(x => x.Id == request.Id)
                .Select(x => x.StatusId));

            // Change Job status before proceeding Retainer Job
            await ChangeJobStatus(request.Id, request.Status);
            // The status change above is outside this try, so a failure there has nothing to
            // restore. Failures inside restore the saved status through ChangeJobStatus, which
            // also runs the triggers for that status, and rethrow with the same message.
            try
            {
                using (var sp = Db.SqlProc("JobRetainerCreate", new
                {
                    JobManID = UserSession.UserId,
                    JobID = request.Id,
                    TransMethod = request.TransMethod,
                    NewJobName = request.NewJobName,
                    NewJobId = request.NewJobId,
                }))
                {
                    // The output parameter must be added before execution. Its value afterwards is
                    // the id of the retainer row that the update and approve steps below work on.
                    var retainerIdParam = sp.AddParam("RetainerId", direction: ParameterDirection.Output, dbType: DbType.Int32);
                    await sp.ExecuteNonQueryAsync();
                    var retainerId = (int)retainerIdParam.Value;
                    // update no hours and adjustment value
                    await Db.ParameterizeUpdateAsync<JobRetainer>(new
                    {
                        Id = retainerId,
                        AdjustmentHours = request.AdjustmentHours,
                        AdjustmentMaterials = request.AdjustmentMaterials,
                        AdjustmentPurchases = request.AdjustmentPurchases,
                        AdjustmentTotal = request.AdjustmentTotal
                    });
                    // close and complete job
                    using (var proc = Db.SqlProc("JobRetainerApprove", new
                    {
                        JobManID = UserSession.UserId,
                        JobRetainerID = retainerId,
                    }))
                    {
                        await proc.ExecuteNonQueryAsync();
                    }
                }
                // The notification is sent only after the create, update and approve steps have
                // all finished without an exception.
                SendToChannel(new JobUpdatedNotification(request.Id, request.Status, NotificationType.DtoUpdate));
            }
            catch (Exception ex)
            {
                // rollback job status
                await ChangeJobStatus(request.Id, originalJobStatus);
                throw new Exception(ex.Message, ex);
            }
        }

        // Moved, unchanged, from the left-out JtalteVo.12: the folder add of a job.
    public async Task<List<JobFolder>> Put(JobFolderAddRequest request)
    {
        // Existing folders are read once, so folders added earlier in this loop do not appear in
        // folderList.
        await Get(new JobAccessCheckRequest { Id = request.Id });

        var addFolders = new List<JobFolder>();
        if (request.FolderIds.Count > 0)
        {
            var folderList = await Db.SelectAsync<JobFolder>(x => x.JobId == request.Id);
            var folderIds = request.FolderIds;
            foreach (var folderId in folderIds)
            {
                // Ids already attached to the job are skipped, and so are setups that do not exist
                // or have no StorageProviderId.
                if (!folderList.Exists(x => x.JobFolderId == folderId))
                {
                    var folderSetup = await Db.SingleAsync<JobFolderSetup>(x => x.Id == folderId && x.StorageProviderId != null);
                    if (folderSetup != null)
                    {
                        // A new folder is marked primary only when the job had no folders before
                        // the call and this is the first id in the request. Example: a job with no
                        // folders and FolderIds [4, 9] gets 4 as primary and 9 as not.
                        var jobFolder = _jobFolderConverter.ConvertToJobFolder(folderSetup, request.Id, folderList.Count == 0 && request.FolderIds.First() == folderId, 1, UserSession.UserId, DateTime.UtcNow);
                        await Db.InsertAsync(jobFolder);
                        addFolders.Add(jobFolder);
                    }
                }
            }
        }

        return addFolders;
    }

        // Moved, unchanged, from the left-out JobService.cs: the status change check.
        /// <summary>
        /// Method to update the status of a job.
        /// </summary>
        /// <example>~/job/job</example>
        /// <acceptverb>POST</acceptverb>
        /// <returns>Check DTO Object</returns>
        public async Task<int> Post(JobStatusChangeCheckRequest request)
        {
            var job = await Get(new JobRequest { Id = request.Id });
            if (job == null)
            {
                throw new Exception("Invalid job ID");
            }
            // An unknown job throws before this check procedure runs. The figures read next use
            // AdminApproval false, whoever the caller is.
            using (var proc = Db.SqlProc("JobManJobStatusChangeChk", new { JobManID = UserSession.UserId, JobId = request.Id, JobStatus = request.Status }))
            {
                await proc.ExecuteNonQueryAsync();
            }
            var checkValues = await Get((new JobAdjustmentCheckValuesRequest { Id = request.Id, AdminApproval = false }));

            // A retainer job takes precedence over the adjustment dialog. Otherwise a raised
            // dialog selects the check-values path, and everything else is a plain status change.
            if (job.RetainerJob)
            {
                return (int)JobStatusChangeRequestType.Retainer;
            }
            else
            if (checkValues != null && checkValues.RaiseAdjustmentDialog)
            {
                return (int)JobStatusChangeRequestType.CheckValues;
            }

            return (int)JobStatusChangeRequestType.ChangeStatus;
        }
    

        [RequiredRole("2")]
        public async Task<bool> Post(JobDimensionUpdateRequest request)
        {
            // Check access to the selected company
            if (!await ServiceStackHacks.ExistsAsync(Db, Db.From<Company>().Where(x => x.Id == request.CompanyId && x.Active == true)))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.MS_65854), MessageEnum.MS_65854);
            }

            await CheckAccessToFinance(request.CompanyId, true);

            // Check whether list is blank
            if (request.JobStatus.Count() <= 0)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.MS_66280), MessageEnum.MS_66280);
            }

            // Check user has assess to customer checked
            if (request.CustomerId != null)
            {
                // The customer is resolved through the resource request first and must then exist
                // as a resource with TypeId 3.
                await ResolveAsync<Resource>(new ResourceRequest { Id = request.CustomerId.Value });

                if (!await ServiceStackHacks.ExistsAsync(Db, Db.From<Resource>().Where(x => x.Id == request.CustomerId && x.TypeId == 3)))
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.MS_62114), MessageEnum.MS_62114);
                }
            }

            // Check from date or to date inconsistance.
            if ((request.EndDateFrom != null && request.EndDateTo != null) &&
                request.EndDateFrom > request.EndDateTo)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.MS_63841), MessageEnum.MS_63841);
            }

            if (request.JobId != null)
            {
                // Check that the user has access to the job
                if (!await ResolveAsync<bool>(new JobAccessCheckRequest { Id = request.JobId.Value }))
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.MS_66345).Replace("¤T1¤", $"{request.JobId}"), MessageEnum.MS_66345);
                }

                // Check that the job has one of the chosen statuses - select the job for this
                var job = await Db.SingleByIdAsync<Shared.ServiceModel.DTO.Job.Job>(request.JobId);
                // A job id with no row skips the status test, and a found job must have one of the
                // requested statuses.
                if (job != null && !request.JobStatus.Contains(job.StatusId))
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.MS_66281), MessageEnum.MS_66281);
                }
            }

            // Check that whether the selected dimension is used
            if (request.DimensionNumber != null)
            {
                await CheckDimensionNumber(request.DimensionNumber.Value);

                JobDimensionUpdateCheck(request.DimensionNumber.Value);
            }

            // Check that whether the selected filter dimension is used
            if (request.FilterDimensionNumber != null)
            {
                await CheckDimensionNumber(request.FilterDimensionNumber);

                JobDimensionUpdateCheck(request.FilterDimensionNumber);
            }

            // Check dimension detail id
            if (request.DimensionDetailId != null)
            {
                // Detail and restrict ids are checked against the company and the dimension number
                // they belong to, so each needs its number. The restrict id shares DimensionNumber
                // with the detail id.
                if (request.DimensionNumber == null)
                {
                    throw new WorkBookServerException("If DimensionDetailId is provided, you must also provide DimensionNumber");
                }

                await CheckDimensionValue(request.CompanyId, request.DimensionNumber.Value, request.DimensionDetailId);
            }

            // Check filter dimension detail Id
            if (request.FilterDimensionDetailId != null)
            {
                if (request.FilterDimensionNumber == null)
                {
                    throw new WorkBookServerException("If FilterDimensionDetailId is provided, you must also provide FilterDimensionNumber");
                }

                await CheckDimensionValue(request.CompanyId, request.FilterDimensionNumber.Value, request.FilterDimensionDetailId);
            }

            // Check Dimension restrict detail ID
            if (request.DimensionRestrictDetailId != null)
            {
                if (request.DimensionNumber == null)
                {
                    throw new WorkBookServerException("If DimensionRestrictDetailId is provided, you must also provide DimensionNumber");
                }

                await CheckDimensionValue(request.CompanyId, request.DimensionNumber.Value, request.DimensionRestrictDetailId);
            }


            // The status list becomes six flags, one for each value 0 to 5, and both end dates
            // lose their time part. Example: JobStatus [1, 2] sets JobStatusFilterOngoing and
            // JobStatusFilterExecuted and leaves the other four false.
            using var cmd = Db.SqlProc("JobDimensionUpdateMulti", new
            {
                UserId = UserSession.UserId,
                request.CompanyId,
                request.CustomerId,
                request.JobId,
                EndDateFrom = request.EndDateFrom?.Date,
                EndDateTo = request.EndDateTo?.Date,

                JobStatusFilterNew = request.JobStatus.Contains(0),
                JobStatusFilterOngoing = request.JobStatus.Contains(1),
                JobStatusFilterExecuted = request.JobStatus.Contains(2),
                JobStatusFilterFinished = request.JobStatus.Contains(3),
                JobStatusFilterCancelled = request.JobStatus.Contains(4),
                JobStatusFilterTransferred = request.JobStatus.Contains(5),
                request.DimensionNumber,
                request.DimensionDetailId,
                request.DimensionRestrictDetailId,

                request.OverwriteExistingDimensionValue,
                request.RemoveExistingDimensionValueIfNotDefault,
                request.FilterDimensionNumber,
                request.FilterDimensionDetailId
            });
            cmd.CommandTimeout = 3600000;
            await cmd.ExecuteNonQueryAsync();

            return true;
        }
    

        /// <summary>
        /// This method is called when a job has changed posting configuration, but the change is not applied to the job
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<GenericBoolResponse> Put(NotifyPostSpecificationNotChangedRequest request)
        {
            // The subscriber list starts with the caller. It then adds the job's ResponsibleId and
            // JobResponsibleId, the company's ResponsibleEmployeeID and, when set,
            // AccountingOperationsResponsibleId. One person can appear more than once and then
            // gets one add request per entry.
            var subscribers = new List<int>();
            subscribers.Add(this.UserSession.UserId);
            var chatParticipants = this.Db.From<Job>();
            chatParticipants.Join<Job, Company>((j, c) => j.CompanyId == c.Id);
            chatParticipants.Where<Job>(x => x.Id == request.JobId);
            chatParticipants.Select<Job, Company>((j, c) => new { ResponsibleId = j.ResponsibleId, JobResponsibleId = j.JobResponsibleId, ResponsibleEmployeeID = c.ResponsibleEmployeeID, AccountingOperationsResponsibleId = c.AccountingOperationsResponsibleId });
            // The four selected columns fill the tuple's fields in the order they are selected, so
            // the select and the tuple must stay aligned.
            var chat = await this.Db.SingleAsync<(int ResponsibleId, int JobResponsibleId, int ResponsibleEmployeeID, int? AccountingOperationsResponsibleId)>(chatParticipants);
            subscribers.Add(chat.ResponsibleId);
            subscribers.Add(chat.JobResponsibleId);
            subscribers.Add(chat.ResponsibleEmployeeID);
            if (chat.AccountingOperationsResponsibleId != null)
                subscribers.Add(chat.AccountingOperationsResponsibleId.Value);
            ReuseConnection();
            // The conversation lookup, the comment or new conversation, and the subscriber
            // additions all run inside the delegate given to CreateTransactionAsync.
            await this.CreateTransactionAsync(async () =>
            {
                // Reference type 2 with the job id looks up the job's conversation. An existing
                // conversation gets a private auto-inserted comment; otherwise a conversation is
                // created with the comment as its first entry.
                var conversation = await ResolveAsync<ConversationDTO>(new ConversationRequest { ReferenceType = 2, ReferenceId = request.JobId });
                int? conversationId = conversation?.Id;
                if (conversationId != null)
                {
                    await ResolveAsync<ConversationsCommentsDTO>(new PutConversationCommentRequest
                    {
                        AutoInserted = true,
                        ConversationId = conversationId.Value,
                        IsPrivate = true,
                        Text = request.Comment
                    }, HttpMethods.Put);
                }
                else
                {
                    var conv = await ResolveAsync<FullConversationDTOVisualization>(new InsertConversationRequest
                    {
                        AutomatedComment = true,
                        Comment = request.Comment,
                        CreateResourceId = this.UserSession.UserId,
                        JobId = request.JobId,
                        PrivateComment = true,
                        ReferenceType = 2,
                        ReferenceId = request.JobId
                    }, HttpMethods.Put);
                    conversationId = conv.Id;
                }
                // conversationId comes either from the conversation found above or from the one
                // just created, and every subscriber is added to it in a single array request.
                await ResolveAsync(
                    subscribers.Select(x => new ConversationAddResourceRequest { ConversationId = conversationId.Value, ResourceId = x }).ToArray(), HttpMethods.Put);
            });

            return new GenericBoolResponse { Success = true };
        }
    

        /// <summary>
        /// Uses the JobHead reference type for the job. An existing conversation gets a private
        /// auto-inserted comment, otherwise a conversation is created carrying the comment, and
        /// true is returned in both cases.
        /// </summary>
        public async Task<bool> Post(JobMovedToClientConversationCommentRequest request)
        {
            //Get any conversation on job
            var conversation = await ResolveAsync<ConversationDTO>(new ConversationRequest { ReferenceType = (int)ReferenceTypesEnum.JobHead,
                                                                                             ReferenceId = request.JobId });

            //Exists - send message to converstion
            if (conversation?.Id != null)
            {
                await ResolveAsync(new PutConversationCommentRequest
                {
                    AutoInserted = true,
                    ConversationId = conversation.Id,
                    IsPrivate = true,
                    Text = request.Comment
                }, "PUT");
            }
            //Not - create converstion and post comment
            else
            {
                await ResolveAsync<FullConversationDTOVisualization>(new InsertConversationRequest
                {
                    AutomatedComment = true,
                    Comment = request.Comment,
                    CreateResourceId = UserSession.UserId,
                    JobId = request.JobId,
                    PrivateComment = true,
                    ReferenceType = (int)ReferenceTypesEnum.JobHead,
                    ReferenceId = request.JobId
                }, "PUT");
            }

            return true;
        }

        // Moved from JobService.DuplicateAndMove.cs (the header ids 290 / 291 read as wbEnum.HeaderId, a WBEnumsEnum over the EnumHdrId column).
        public async System.Threading.Tasks.Task Put(JobLogInsertInternalRequest[] requests)
        {
            // Only in-process calls are accepted; a request arriving over HTTP throws before
            // anything is read.
            if (!Request.IsInProcessRequest())
                throw new WorkBookServerException("Not allowed");

            //Check job id
            var jobCheckSql = Db.WBFrom<Job>().WBIn(x => x.Id, requests.Select(x => x.JobId));
            jobCheckSql.Select(x => x.Id);
            if (!await Db.ExistsAsync(jobCheckSql))
                throw new WorkBookServerException("Job id not found");

            //Check job object and update type
            var jobObjects = requests.Select(x => x.JobObject).Distinct();
            var updateTypes = requests.Select(x => x.UpdateType.Value).Distinct();
            var jobObjectsAndUpdateTypes = new List<int>();
            if (jobObjects.Any())
                jobObjectsAndUpdateTypes.AddRange(jobObjects);
            if (updateTypes.Any())
                jobObjectsAndUpdateTypes.AddRange(updateTypes);
            var enumSql = Db.WBFrom<wbEnum>().Where(x => x.HeaderId == (WBEnumsEnum)290 || x.HeaderId == (WBEnumsEnum)291).WBIn(x => x.Value, jobObjectsAndUpdateTypes);
            enumSql.Select(x => new { x.HeaderId, x.Value });
            var enums = await Db.WBSelectAsync(enumSql);

            // Each test passes when at least one requested value is found under its header.
            // Example: JobObject values {3, 99} pass this test if 3 is listed under 290.
            if (!enums.Where(x => (int)x.HeaderId == 290 && jobObjects.Contains(x.Value)).Any())
                throw new WorkBookServerException("Job object is not valid, see enum 290");

            if (!enums.Where(x => (int)x.HeaderId == 291 && updateTypes.Contains(x.Value)).Any())
                throw new WorkBookServerException("Update type is not valid, see enum 291");

            //Insert log entries
            await Db.InsertAllAsync(requests.Select(x => new JobLog
            {
                JobId = x.JobId,
                JobObject = x.JobObject,
                UpdateType = x.UpdateType,
                ObjectId = x.ObjectId,
                Status = x.Status,
                Comment = x.Comment?.Substring(0, Math.Min(255, x.Comment.Length)),
                ResourceId = UserSession.UserId,
                LogDate = DateTime.UtcNow,
            }));
        }
    }
}
