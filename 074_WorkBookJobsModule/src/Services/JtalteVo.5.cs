/*
 * Answers job team, plan, customer, capacity, project and job log requests for a job service. Most
 * handlers first await Get(JobAccessCheckRequest) for the job involved and ignore its return
 * value, then build an OrmLite query or run a stored procedure. Team adds are deduplicated, sent
 * chunk by chunk as in-process requests, and then read back by their (resource, job) pairs. A plan
 * patch only accepts listed fields and checks the ETC setting. Inside one transaction it writes a
 * JobLog row for each changed field through the in-process Put(JobLog) below, then applies the
 * patch. Several handlers refuse to run unless the request is in process.
 */
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using System.Collections.Generic;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Jobs.Logic;
using Microsoft.Extensions.Logging;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.Interfaces;
using WorkBook.Shared.ServiceModel.Requests.Job.Invoices;
using WorkBook.Shared.ServiceModel.Requests.Job.Virtualization;
using JobTask = WorkBook.Shared.ServiceModel.DTO.Task.Task;
using Task = System.Threading.Tasks.Task;
using ObjectEnum = WorkBook.Shared.Constants.JobLogJobObjectEnum;
using UpdateTypeEnum = WorkBook.Shared.Constants.JobLogUpdateTypeEnum;
using ServiceStack.OrmLite.Dapper;
using WorkBook.Shared.ServiceModel.DTO.Settings.TeamSetup;

namespace WorkBook.Jobs.Module.Services
{
    public partial class JobService : WorkBookService
    {
        /// <summary>
        /// Reports whether the resource appears on any budget activity of the job. It runs the job
        /// access check, then asks whether any JobPriceActivity row exists that belongs to one of
        /// the job's prices and names the resource.
        /// </summary>
        private async Task<bool> resourceIsOnABudget(int jobid, int resid)
        {
            await Get(new JobAccessCheckRequest { Id = jobid });
            var q = Db.From<JobPriceActivity>();
            // The inner join to JobPrice limits the activities to those of a price, so that the
            // JobId filter below can be applied through the price.
            q.Join<JobPriceActivity, JobPrice>((jpa, jp) => jp.Id == jpa.PriceId);
            q.LeftJoin<JobPriceActivity, JobPriceActivityResources>((jpa, jpar) => jpa.Id == jpar.ActivityId);
            // The resource list is left joined, so an activity with no rows in its resource list
            // is still matched when its own ResourceId equals resid.
            q.Where<JobPrice, JobPriceActivity, JobPriceActivityResources>((jp, jpa, jpar) => jp.JobId == jobid && (jpa.ResourceId == resid || jpar.ResourceId == resid));
            // True as soon as one row matches the query; no rows are loaded.
            return await ServiceStackHacks.ExistsAsync(Db, q);
        }

        /// <summary>
        /// Reports whether the resource is booked on any task of the job. The path goes from a task
        /// resource row to its task, then from the task's PlanId to a JobPlan whose JobId is the
        /// job.
        /// </summary>
        private async Task<bool> resourceIsOnATask(int jobid, int resid)
        {
            await Get(new JobAccessCheckRequest { Id = jobid });
            var q = Db.From<TaskResDTO>();
            q.Join<TaskResDTO, WorkBook.Shared.ServiceModel.DTO.Task.Task>((tr, t) => tr.TaskId == t.Id);
            q.Join<WorkBook.Shared.ServiceModel.DTO.Task.Task, JobPlan>((t, jp) => jp.Id == t.PlanId);
            q.Where<TaskResDTO, JobPlan>((tr, jp) => tr.ResId == resid && jp.JobId == jobid);
            return await ServiceStackHacks.ExistsAsync(Db, q);
        }

        /// <summary>
        /// Adds team rows for many (resource, job) pairs and can optionally return the resulting
        /// rows. ignoreUserAccess is only honoured for in-process calls. With returndata false the
        /// method returns null rather than an empty list. Example: 25,000 unique requests become
        /// chunks of 10,000, 10,000 and 5,000, so three chunk Puts and three read-back queries run.
        /// </summary>
        async Task<List<WorkBook.Shared.ServiceModel.DTO.Job.JobTeam>> batchAddUserToJobTeamInternal(JobTeamAddRequest[] requests, bool ignoreUserAccess = false, bool filterInvalid = false, bool returndata = true, bool guardForDeadlocks = false)
        {
            // An outside caller that asks to skip user access is refused before any work is done.
            if (ignoreUserAccess && !Request.IsInProcessRequest())
                throw new WorkBookServerException("User access cannot be skipped.");

            // Deduplication comes first, so both the count sent to the user and the chunking see
            // only one request per pair.
            requests = RemoveDuplicates(requests);

            // The user is told how many records will be processed, which is the count after
            // deduplication.
            SendToUser(UserSession.UserId, "JobTeamAddNumberOfRecordsNotification", requests.Length);
            // Chunk yields arrays of at most 10,000 requests, and the last one holds the
            // remainder.
            var chunksEnumerable = requests.Chunk(10000);
            var resultList = new List<JobTeamAddRequest[]>();
            using (RunInProcessScope())
            {
                // Parallel chunk resolve.
                foreach (var chunk in chunksEnumerable)
                {
                    // Every flag applies to every chunk alike. Each chunk is handed over whole to
                    // the chunk handler.
                    var jobTeamChunkResolveRequest = new JobTeamAddChunkParallelRequest()
                    {
                        Requests = chunk,
                        FilterInvalid = filterInvalid,
                        IgnoreUserAccess = ignoreUserAccess,
                        GuardForDeadlocks = guardForDeadlocks
                    };

                    // Each chunk is awaited before the next one is sent, so the chunks are
                    // processed one after another.
                    await Put(jobTeamChunkResolveRequest);

                    // A chunk is kept only when rows are to be returned. Its pairs drive the
                    // read-back below.
                    if (returndata)
                        resultList.Add(chunk);
                }
            }

            if (!returndata) return null;

            var data = new List<WorkBook.Shared.ServiceModel.DTO.Job.JobTeam>();
            foreach (var chunk in resultList)
            {
                // WBMultiIn matches rows on the (ResourceId, JobId) pair rather than on each
                // column alone. The rows read are those that exist for the pairs after the adds,
                // and this includes rows that were already there before.
                var query = Db.From<WorkBook.Shared.ServiceModel.DTO.Job.JobTeam>()
                    .WBMultiIn((x) => x.ResourceId, x => x.JobId, chunk.Select(x => new WBMultiIds() { Id1 = x.ResourceId, Id2 = x.JobId }));
                data.AddRange(await Db.WBSelectAsync(query));
            }

            return data;
        }

        /// <summary>
        /// Collapses requests that share a ResourceId and JobId into one request. A pair that
        /// occurs once is passed on unchanged. A repeated pair becomes a new request with JobAccess
        /// true if any copy had it, and with the highest PortalAccessType; no other property of the
        /// copies is carried over. Example: two requests for resource 5 on job 9, with JobAccess
        /// false/true and PortalAccessType 1/3, become one request with true and 3.
        /// </summary>
        private JobTeamAddRequest[] RemoveDuplicates(JobTeamAddRequest[] requests)
        {
            return requests
                .GroupBy(r => new { r.ResourceId, r.JobId })
                .Select(r =>
                {
                    // Count enumerates the group. A group always holds at least one request, so
                    // the else path below has exactly one.
                    if (r.Count() != 1)
                    {
                        var req = new JobTeamAddRequest
                        {
                            JobId = r.Key.JobId, //same for all 
                            ResourceId = r.Key.ResourceId, //same for all 
                            JobAccess = r.Any(rr => rr.JobAccess),
                            PortalAccessType = r.Max(rr => rr.PortalAccessType),
                        };
                        return req;
                    }
                    // Single cannot throw here, because the group count was just checked to be 1.
                    return r.Single();
                })
                .ToArray();
        }

        /// <summary>
        /// True when any budget (JobPrice) of the job names the resource as its responsible
        /// resource.
        /// </summary>
        private async Task<bool> resourceIsBudgetResponsible(int jobid, int resid)
        {
            await Get(new JobAccessCheckRequest { Id = jobid });
            var q = Db.From<JobPrice>();
            q.Where(x => x.ResponsibleResourceId == resid && x.JobId == jobid);
            return await ServiceStackHacks.ExistsAsync(Db, q);
        }

        /// <summary>
        /// True when any purchase order of the job has the resource as its responsible employee.
        /// </summary>
        private async Task<bool> resourceIsPurchaseOrderResponsible(int jobid, int resid)
        {
            await Get(new JobAccessCheckRequest { Id = jobid });
            var q = Db.From<WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders.PurchaseOrder>();
            q.Where(x => x.ResponsibleEmployeeId == resid && x.JobId == jobid);
            return await ServiceStackHacks.ExistsAsync(Db, q);
        }

        /// <summary>
        /// True when any purchase order of the job has the resource as its delivery responsible
        /// employee.
        /// </summary>
        private async Task<bool> resourceIsPurchaseOrderDeliveryResponsible(int jobid, int resid)
        {
            await Get(new JobAccessCheckRequest { Id = jobid });
            var q = Db.From<WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders.PurchaseOrder>();
            q.Where(x => x.DeliveryResponsibleEmployeeId == resid && x.JobId == jobid);
            return await ServiceStackHacks.ExistsAsync(Db, q);
        }

        /// <summary>
        /// True when any invoice of the job has the resource as its responsible resource.
        /// </summary>
        private async Task<bool> resourceIsInvoiceResponsible(int jobid, int resid)
        {
            await Get(new JobAccessCheckRequest { Id = jobid });
            var q = Db.From<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>();
            q.Where(x => x.ResponsibleResourceId == resid && x.JobId == jobid);
            return await ServiceStackHacks.ExistsAsync(Db, q);
        }

        /// <summary>
        /// True when a task in a plan of the job names the resource in any one of four role
        /// columns: assigned, task responsible, ticket author or additional approver.
        /// </summary>
        private async Task<bool> resourceIsTaskResponsible(int jobid, int resid)
        {
            await Get(new JobAccessCheckRequest { Id = jobid });
            var q = Db.From<WorkBook.Shared.ServiceModel.DTO.Task.Task>();
            q.Join<WorkBook.Shared.ServiceModel.DTO.Job.JobPlan>((x, y) => x.PlanId == y.Id);
            q.Where<WorkBook.Shared.ServiceModel.DTO.Task.Task, WorkBook.Shared.ServiceModel.DTO.Job.JobPlan>((x, y) =>
                y.JobId == jobid && (x.AssignedResourceId == resid || x.TaskResponsibleResouceId == resid || x.TicketAuthorResourceId == resid || x.AdditionalApproverResourceId == resid));
            return await ServiceStackHacks.ExistsAsync(Db, q);
        }

        /// <summary>
        /// True when the resource has at least one time registration row on the job.
        /// </summary>
        private async Task<bool> resourceIsTimeRegistered(int jobid, int resid)
        {
            await Get(new JobAccessCheckRequest { Id = jobid });
            var q = Db.From<TimeRegDTO>();
            q.Where(x => x.ResourceId == resid && x.JobId == jobid);
            return await ServiceStackHacks.ExistsAsync(Db, q);
        }

        /// <summary>
        /// Returns the team rows of one job after the access check. The optional filters look at
        /// the joined Resource row, and when both are given they combine with AND.
        /// </summary>
        public async Task<List<WorkBook.Shared.ServiceModel.DTO.Job.JobTeam>> Get(JobTeamRequest request)
        {
            await Get(new JobAccessCheckRequest { Id = request.Id });

            var q = Db.From<WorkBook.Shared.ServiceModel.DTO.Job.JobTeam>();

            // Resource is joined only when a filter needs its columns, so an unfiltered read
            // touches the JobTeam table alone.
            if (request.ResourceType != null || request.Active != null)
            {
                q.Join<WorkBook.Shared.ServiceModel.DTO.Resources.Resource>((jt, r) => jt.ResourceId == r.Id);
            }
            if (request.ResourceType != null)
            {
                // TypeId is cast to int so that it can be compared with the request's integer
                // type.
                q.Where<WorkBook.Shared.ServiceModel.DTO.Resources.Resource>(x => (int)x.TypeId == request.ResourceType);
            }
            if (request.Active != null)
            {
                q.Where<WorkBook.Shared.ServiceModel.DTO.Resources.Resource>(x => x.Active == request.Active);
            }


            q.Where(x => x.JobId == request.Id);
            var jobTeam = await Db.SelectAsync(q);
            return jobTeam;
        }

        /// <summary>
        /// Returns the team rows of several jobs. There is no per-job access check here; instead
        /// the ids are narrowed to the jobs that the GetJobs query yields, and any other id is left
        /// out without error. A null or empty id list returns an empty list before any query runs.
        /// </summary>
        public async Task<List<WorkBook.Shared.ServiceModel.DTO.Job.JobTeam>> Get(JobTeamsRequest request)
        {
            if (request.Ids == null || request.Ids.Count == 0)
            {
                return new List<WorkBook.Shared.ServiceModel.DTO.Job.JobTeam>();
            }

            // GetJobs gives the base job query for the current user. The WBIn below restricts it
            // to the requested ids.
            var q = await _jobServiceLogic.GetJobs();
            q.WBIn(x => x.Id, request.Ids);
            q.Select(x => x.Id);

            // Only the visible job ids come back here, and they become the JobId filter on the
            // team rows.
            var jobids = await Db.WBSelectAsync<WorkBook.Shared.ServiceModel.DTO.Job.Job, int>(q);


            var q2 = Db.From<WorkBook.Shared.ServiceModel.DTO.Job.JobTeam>();
            q2.WBIn(x => x.JobId, jobids);

            if (request.ResourceType != null || request.Active != null)
            {
                q2.Join<WorkBook.Shared.ServiceModel.DTO.Resources.Resource>((jt, r) => jt.ResourceId == r.Id);
            }

            if (request.ResourceType != null)
            {
                q2.Where<WorkBook.Shared.ServiceModel.DTO.Resources.Resource>(x => (int)x.TypeId == request.ResourceType);
            }

            if (request.Active != null)
            {
                q2.Where<WorkBook.Shared.ServiceModel.DTO.Resources.Resource>(x => x.Active == request.Active);
            }



            var jobTeam = await Db.WBSelectAsync(q2);
            return jobTeam;
        }

        /// <summary>
        /// Unfiltered team of one job, answered through the single-job read above.
        /// </summary>
        public async Task<List<WorkBook.Shared.ServiceModel.DTO.Job.JobTeam>> Get(JobTeamAllRequest request)
        {
            return await this.Get(new JobTeamRequest { Id = request.Id });
        }

        /// <summary>
        /// Several jobs in one query. The result is one flat list and is not grouped per request.
        /// </summary>
        public async Task<List<WorkBook.Shared.ServiceModel.DTO.Job.JobTeam>> Get(JobTeamAllRequest[] requests)
        {
            return await this.Get(new JobTeamsRequest { Ids = requests.Select(x => x.Id).ToList() });
        }

        /// <summary>
        /// Team of one job, restricted to active resources through Active = true.
        /// </summary>
        public async Task<List<WorkBook.Shared.ServiceModel.DTO.Job.JobTeam>> Get(JobTeamActiveRequest request)
        {
            return await this.Get(new JobTeamRequest { Id = request.Id, Active = true });
        }

        /// <summary>
        /// Active team members of several jobs, read through the multi-job form and its visibility
        /// filter.
        /// </summary>
        public async Task<List<WorkBook.Shared.ServiceModel.DTO.Job.JobTeam>> Get(JobTeamActiveRequest[] requests)
        {
            return await this.Get(new JobTeamsRequest { Ids = requests.Select(x => x.Id).ToList(), Active = true });
        }

        /// <summary>
        /// PatchObject loads the current row for the patch. The access check uses that row's JobId,
        /// so it runs before any change is written.
        /// </summary>
        public async Task<WorkBook.Shared.ServiceModel.DTO.Job.JobTeam> Patch(JobTeamPatchRequest request)
        {
            var patchObject = await this.PatchObject<WorkBook.Shared.ServiceModel.DTO.Job.JobTeam>(request.Patch);
            await Get(new JobAccessCheckRequest { Id = patchObject.Current.JobId });
            return await patchObject.Execute(true);
        }

        /// <summary>
        /// Runs the JobTeamsUpdateJobAccess procedure with the session user id and returns true
        /// once it completes; the procedure's result is not read.
        /// </summary>
        public async Task<bool> Post(JobTeamsCleanupRequest request)
        {
            using (IDbCommand sp = Db.SqlProc("JobTeamsUpdateJobAccess", new { UserID = UserSession.UserId }))
            {
                await sp.ExecuteNonQueryAsync();
                return true;
            }
        }

        /// <summary>
        /// The resources of a job team as JobTeamListVisualization rows (the callers select them from the returned Resource
        /// query). Written: the left-out .TeamRefresh's copy is another version's T-SQL (a Resource table with resid/ResType columns)
        /// over helpers no part declares. With a job, or with OnlyBooked, the rows are the team's (the JobTeamList view:
        /// type text and role), for the given job (the callers check its access) or else for any job the user can see
        /// (IJobServiceLogic.GetJobs). Without either, the resources the user may see (013's resource access query, as the
        /// resources service reads it) with no team data. OnlyActive keeps active resources; ResourceType matches the
        /// resource's type id.
        /// </summary>
        private async Task<SqlExpression<WorkBook.Shared.ServiceModel.DTO.Resources.Resource>> getJobTeamList(int? jobId, bool? onlyActive, bool? onlyBooked, int? resType)
        {
            // The visible jobs are loaded every time. They are used only for OnlyBooked without a
            // job, and in the resource access branch.
            var jobs = await _jobServiceLogic.GetJobs();
            SqlExpression<WorkBook.Shared.ServiceModel.DTO.Resources.Resource> query;
            // A given job, or OnlyBooked, selects the team view. Otherwise the query lists
            // resources and has no team columns.
            if (jobId != null || onlyBooked == true)
            {
                query = Db.From<WorkBook.Shared.ServiceModel.DTO.Resources.Resource>();
                // JobTeamList's Id holds the resource id, so each row joins to its resource.
                query.Join<WorkBook.Shared.ServiceModel.DTO.Resources.Resource, JobTeamList>((r, jt) => jt.Id == r.Id);
                if (jobId != null)
                    query.Where<JobTeamList>(jt => jt.JobId == jobId.Value);
                else
                    query.Where<JobTeamList>(jt => Sql.In(jt.JobId, jobs.Select(x => x.Id)));
                // The anonymous members are named after the JobTeamListVisualization columns that
                // the callers project into.
                query.Select<WorkBook.Shared.ServiceModel.DTO.Resources.Resource, JobTeamList>((r, jt) => new
                {
                    jt.JobId, ResourceId = r.Id, r.TypeId, jt.TypeDescription, r.Name, r.Initials, jt.RoleId, r.Active
                });
            }
            else
            {
                // Resource visibility depends on whether the session is an agent, on the visible
                // jobs and on the user.
                query = await WorkBook.Shared.DataAccess.Shared.DbAccess.GetResourceSqlExpression(_dbConnector, UserSession.IsAgent(), jobs, UserSession.UserId);
                query.Select(r => new { ResourceId = r.Id, r.TypeId, r.Name, r.Initials, r.Active });
            }

            // Both filters are added after the branch, so they apply to team rows and to plain
            // resource rows alike.
            if (onlyActive == true)
                query.Where(r => r.Active);
            if (resType != null)
                query.Where(r => (int)r.TypeId == resType.Value);
            return query;
        }

        /// <summary>
        /// request.Id is passed to the access check as a non-null job id. The team branch of
        /// getJobTeamList is therefore always taken, and it lists only that job's team.
        /// </summary>
        public async Task<List<WorkBook.Shared.ServiceModel.DTO.Job.JobTeamListVisualization>> Get(JobTeamResourcesRequest request)
        {
            await Get(new JobAccessCheckRequest { Id = request.Id });
            var q = await this.getJobTeamList(request.Id, request.OnlyActive, request.OnlyBooked, request.ResourceType);

            // The Resource query is read straight into visualization rows by matching column
            // names.
            var list = await Db.WBSelectAsync<WorkBook.Shared.ServiceModel.DTO.Resources.Resource, WorkBook.Shared.ServiceModel.DTO.Job.JobTeamListVisualization>(q);
            return list;
        }

        /// <summary>
        /// One resource's team or resource row. The job access check runs only when a JobId is
        /// given. Without a job and without OnlyBooked, the row comes from the resource access
        /// query and has no team data.
        /// </summary>
        public async Task<WorkBook.Shared.ServiceModel.DTO.Job.JobTeamListVisualization> Get(JobTeamSpecificRequest request)
        {
            if (request.JobId != null)
            {
                await Get(new JobAccessCheckRequest { Id = request.JobId.Value });
            }
            var q = await this.getJobTeamList(request.JobId, request.OnlyActive, request.OnlyBooked, request.ResourceType);
            // The Resource table's Id is narrowed to the requested resource, and this applies in
            // both branches.
            q.Where(x => x.Id == request.ResourceId);
            var list = await Db.SingleAsync<WorkBook.Shared.ServiceModel.DTO.Job.JobTeamListVisualization>(q);
            return list;
        }

        /// <summary>
        /// The stored JobTeam row of one resource on one job, read after the access check. The
        /// result is null when the resource is not on that job's team.
        /// </summary>
        public async Task<JobTeam?> Get(JobTeamSpecificRawRequest request)
        {
            await Get(new JobAccessCheckRequest { Id = request.JobId });

            return await Db.SingleAsync<JobTeam>(x => x.JobId      == request.JobId &&
                                                      x.ResourceId == request.ResourceId);
        }

        #region Jobs

        /// <summary>
        /// Reads the job's customer with raw SQL. The path goes from the job to its project link
        /// (RessProjekter) and then to the customer's resource row and customer row. The contact
        /// fields come from the customer's responsible resource through a left join, so they are
        /// null when no such resource exists. Only the job id is sent, as a parameter.
        /// </summary>
        public async Task<CustomerVisualization> Get(JobCustomerRequest request)
        {
            //Sql is only used her, to get Teleno and webaddress from job
            var result =
                await Db.SingleAsync<CustomerVisualization>(
                                                            @"SELECT R1.RessId as Id, R2.CurrencyID as CurrencyId, R2.LCID as LanguageId, R1.RessNavn as CustomerName, R1.Tel1 as TeleFone, R1.Webadr as WebAddress,
                                                                 R3.RessNavn as ContactName, R3.Tel1 as ContactPhone, R3.TelMobil as ContactMobile, R3.Email
                                                                 FROM Job as J
                                                                 INNER JOIN RessProjekter as RP ON RP.ProjektID = J.ProjektID
                                                                 INNER JOIN Ress as R1 on RP.RessID = R1.RessID
                                                                 INNER JOIN Cust as R2 on RP.RessID = R2.CustId
                                                                 LEFT JOIN Ress as R3 ON R1.RessAnsvar = R3.RessID
                                                                 WHERE J.JobID = @id",
                                                            new { id = request.Id });

            // A null result, or an empty web address, is returned as it is.
            if (result != null && !result.WebAddress.IsNullOrEmpty())
            {
                result.WebAddress = result.WebAddress.StartsWith("http")
                                        ? result.WebAddress
                                        : $"http://{result.WebAddress}";
            }

            return result;
        }

        /// <summary>
        /// The list of project manager ids comes from the job logic for the given company.
        /// </summary>
        public async Task<List<int>> Get(JobProjectManagerRequest request)
        {
            return await _jobServiceLogic.GetJobProjectManagerIds(request.CompanyId);
        }

        /// <summary>
        /// Builds the shared job filter for tasks that are waiting to be closed. It starts from the
        /// current user's job expression and joins active plans and their tasks.
        /// </summary>
        private async Task<SqlExpression<Job>> TaskAwaitingClosureFilters()
        {
            var q = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());
            q.Join<Job, JobPlan>((j, jp) => j.Id == jp.JobId);
            q.Join<JobPlan, JobTask>((jp, t) => t.PlanId == jp.Id && jp.Active == true);
            // The subquery takes MIN of each task's Done flags cast to int. It keeps a task only
            // when that minimum is 1, which means every one of its TaskRes rows is done. Example:
            // Done values 1, 1 and 0 give 0, so the task drops out. A task with no TaskRes rows
            // never appears in the subquery, so it is left out too.
            q.CustomJoin("INNER JOIN (SELECT task.TaskId, MIN(CAST(TaskRes.Done AS INT)) TaskRessDone " +
                         "FROM task INNER JOIN TaskRes ON TaskRes.TaskId = Task.TaskId " +
                         $"GROUP BY task.taskid) TaskRessStatus ON {q.Column<JobTask>(x => x.Id, true)}=TaskRessStatus.TaskId AND TaskRessStatus.TaskRessDone=1");
            q.Where<JobTask>(x => x.TaskStatus == 1); // Task must be send in
            q.Where<Job>(x => x.StatusId < (int)JobStatusEnum.Completed); // Job must be In-Progress or Close Pending
            return q;
        }

        /// <summary>
        /// Distinct responsible resource ids of the jobs that pass the closure filter.
        /// </summary>
        public async Task<List<int>> Get(TaskAwaitingClosureProjectManagerRequest request)
        {
            var q = await TaskAwaitingClosureFilters();
            q.SelectDistinct(j => j.ResponsibleId);
            return await Db.SelectAsync<int>(q);
        }

        /// <summary>
        /// Distinct customer resource ids, taken from CustomerProject, for the jobs that pass the
        /// closure filter.
        /// </summary>
        public async Task<List<int>> Get(TaskAwaitingClosureCustomerRequest request)
        {
            var q = await TaskAwaitingClosureFilters();
            q.SelectDistinct<Job, CustomerProject>((j, cp) => cp.ResourceId);
            return await Db.SelectAsync<int>(q);
        }

        /// <summary>
        /// Capacity rows for the plan (request.Id) come from GetPlanResourceCapacityData. Both
        /// branches call the same procedure. Without a resource the second argument is a literal
        /// null, so every resource is covered.
        /// </summary>
        public async Task<List<JobPlanResourceCapacity>> Get(JobResourceCapacityRequest request)
        {
            if (request.ResourceId != null)
            {
                // DataAccessMethod: GetPlanResourceCapacityData:[int,int,int?,DateTime?,DateTime?,int?]
                return await Db.SqlListAsync<JobPlanResourceCapacity>(@"exec GetPlanResourceCapacityData @UID, @PlanId, @ResourceId, @StartDate, @EndDate, @BookingLevel",
                                                                      new
                                                                      {
                                                                          UID         = UserSession.UserId,
                                                                          PlanId      = request.Id,
                                                                          ResourceId  = request.ResourceId,
                                                                          StartDate   = request.StartDate,
                                                                          EndDate     = request.EndDate,
                                                                          BookingLevel = request.BookingLevel
                                                                      });
            }
            else
            {
                return await Db.SqlListAsync<JobPlanResourceCapacity>(@"exec GetPlanResourceCapacityData @UID, @PlanId, null, @StartDate, @EndDate, @BookingLevel",
                                                                      new
                                                                      {
                                                                          UID         = UserSession.UserId,
                                                                          PlanId      = request.Id,
                                                                          StartDate   = request.StartDate,
                                                                          EndDate     = request.EndDate,
                                                                          BookingLevel = request.BookingLevel
                                                                      });
            }
        }

        #endregion

        #region crud services

        #region Plan

        /// <summary>
        /// Reads a plan by id. SkipAccessCheck is refused for outside callers. The job access check
        /// runs only when a plan was found, because the job id comes from the plan; a missing plan
        /// returns null without any check.
        /// </summary>
        public async Task<JobPlan?> Get(PlanRequest request)
        {
            if (request.SkipAccessCheck == true && !Request.IsInProcessRequest())
            {
                throw new Exception("Access denied");
            }

            var plan = await Db.SingleAsync<JobPlan>(x => x.Id == request.Id);

            // we need int jobID, so we get back 1 level
            if (plan != null && request.SkipAccessCheck != true)
            {
                await Get(new JobAccessCheckRequest { Id = plan.JobId });
            }

            return plan;
        }

        /// <summary>
        /// Reads several plans in one query. Ids with no plan are simply missing from the result.
        /// Unlike the single form, a skip request from outside does not throw here; the access
        /// checks just run.
        /// </summary>
        public async Task<List<JobPlan>> Get(PlanRequest[] requests)
        {
            var results = new List<JobPlan>();

            if (requests.Length == 0)
            {
                return results;
            }

            SqlExpression<JobPlan> query = Db.From<JobPlan>();
            query.WBIn(x => x.Id, requests.Select(y => y.Id));
            var plans = await Db.SelectAsync(query);

            // The checks are skipped only when every request asks to skip and the call is in
            // process; one request that does not ask is enough to run them.
            var skipAccessCheck = requests.All(y => y.SkipAccessCheck == true) && Request.IsInProcessRequest();
            if (!skipAccessCheck)
            {
                // Each distinct job is checked once, even when it has several plans.
                foreach (var jobId in plans.Select(plan => plan.JobId).Distinct())
                {
                    await Get(new JobAccessCheckRequest { Id = jobId });
                }
            }

            return plans;
        }

        /// <summary>
        /// Copies a plan onto an invoice through the JobInvCopyPlan procedure. First the invoice is
        /// resolved through its Get handler. A missing invoice and an invoice tied to a retainer
        /// project delivery price are both refused before the procedure runs. The supply date from
        /// the invoice logic is passed in along with the copy mode.
        /// </summary>
        public async Task<bool> Post(JobPlanCopyRequest request)
        {
            var invoice = await ResolveAsync<Invoice>(new InvoiceRequest { Id = request.InvoiceId }, "Get");

            if (invoice is null)
            {
                throw MessageException(MessageEnum.IdNotFoundMessage);
            }

            if (invoice.RetainerProjectDeliveryJobPriceId != null)
            {
                throw MessageException(MessageEnum.JI26953, invoice.Id.ToString());
            }

            var supplyDate = await _invoiceLogic.GetSupplyDate(invoice);

            using (var sp = Db.SqlProc("JobInvCopyPlan",
                                       new
                                       {
                                           UID        = UserSession.UserId,
                                           InvID      = request.InvoiceId,
                                           sourcePlan = request.PlanId,
                                           opt        = request.Mode,
                                           SupplyDate = supplyDate
                                       }))
            {
                await sp.ExecuteNonQueryAsync();
                return true;
            }
        }

        /// <summary>
        /// PUT behaves exactly like POST for a plan copy.
        /// </summary>
        public async Task<bool> Put(JobPlanCopyRequest request)
        {
            return await Post(request);
        }

        /// <summary>
        /// One job's plans (029's time entry and 047's calendar import send it in-process), read
        /// through the batch form below, so the same job access and active filter apply.
        /// </summary>
        public async Task<List<JobPlan>> Get(JobPlansRequest request)
        {
            return await Get(new[] { request });
        }

        /// <summary>
        /// Reads the plans of several jobs in one query, limited to the jobs of the user's job
        /// expression. Only the first request's Active is looked at: any non-null value, false
        /// included, keeps only the active plans. An empty array returns an empty list.
        /// </summary>
        public async Task<List<JobPlan>> Get(JobPlansRequest[] requests)
        {
            if (requests.Count() == 0)
            {
                return new();
            }

            var q = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());
            q.Join<Job, JobPlan>((j, jp) => j.Id == jp.JobId);

            if (requests.First()
                        .Active != null)
            {
                q.Where<JobPlan>(x => x.Active);
            }

            // The JobPlan's JobId is filtered by the requested ids. Ids outside the job expression
            // yield no rows.
            q.WBIn<Job, JobPlan>(x => x.JobId,
                                 requests.Select(y => y.Id));
            return await Db.WBSelectAsync<Job, JobPlan>(q);
        }

        /// <summary>
        /// The plans of every job the user reaches (written: the left-out JobService.TeamRefresh and .BookingStatus answer other versions of this DTO,
        /// through PlansRequest.Idpr / a JobPlansVisualization list that stand nowhere). As the job plan read above: the job
        /// query, its plans, only the active ones when Active is true (the DTO: "Get only active plans"), and the plan statuses
        /// (enum 168) when given.
        /// </summary>
        public async Task<List<JobPlan>> Get(PlansRequest request)
        {
            var q = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());
            q.Join<Job, JobPlan>((j, jp) => j.Id == jp.JobId);

            if (request.Active == true)
            {
                q.Where<JobPlan>(x => x.Active);
            }

            // A null or empty status list adds no status filter.
            if (request.Status != null && request.Status.Count > 0)
            {
                q.WBIn<Job, JobPlan>(x => x.Status, request.Status);
            }

            return await Db.WBSelectAsync<Job, JobPlan>(q);
        }

        /// <summary>
        /// The hours scheduled on resources on the job (written: the left-out JobService.BookingStatus's two handlers of this route read
        /// members the DTO lacks and tables that stand nowhere): the capacity bookings (CapUsed, whose RefId is a task
        /// resource row) of the job's tasks, summed; 0 without any. The job access is checked first.
        /// </summary>
        public async Task<decimal> Get(JobHoursBookedOnResourcesRequest request)
        {
            await Get(new JobAccessCheckRequest { Id = request.JobId });
            var q = Db.From<WorkBook.Shared.ServiceModel.DTO.Resources.Capacities.CapacityUsed>();
            q.Join<WorkBook.Shared.ServiceModel.DTO.Resources.Capacities.CapacityUsed, TaskResDTO>((cu, tr) => cu.ReferenceId == tr.Id);
            q.Join<TaskResDTO, JobTask>((tr, t) => tr.TaskId == t.Id);
            q.Join<JobTask, JobPlan>((t, jp) => t.PlanId == jp.Id);
            q.Where<JobPlan>(jp => jp.JobId == request.JobId);
            q.Select(cu => Sql.Sum(cu.HoursUsed));
            // SUM over no rows is null, and that null becomes 0.
            return await Db.ScalarAsync<decimal?>(q) ?? 0m;
        }

        /// <summary>
        /// The jobs of the given customers, the targets of an hours move (written: the left-out JobService.cs answers another
        /// version of this DTO, with CustomerId / LoadResource and MoveHoursJobs members that stand nowhere). The jobs of the
        /// job query whose project belongs to one of the customers (none without customers), without the given job (JobId, or
        /// the older ExcludeJobId); with a job given and system variable 173 (TimeMoveAllowBetweenFirms) off, only the jobs of
        /// that job's company, as the DTO describes.
        /// </summary>
        public async Task<List<MoveHoursJobs>> Get(JobsCustomerRequest request)
        {
            if (request.CustomerIds == null || request.CustomerIds.Count == 0)
            {
                return new();
            }

            var q = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());
            q.WBIn<Job, CustomerProject>(x => x.ResourceId, request.CustomerIds);
            // JobId and ExcludeJobId are both excluded whenever they are set; nulls are skipped,
            // so zero, one or two exclusions are added.
            foreach (var excluded in new[] { request.JobId, request.ExcludeJobId }.Where(x => x != null))
            {
                // The foreach variable is a fresh variable on each pass, so each lambda compares
                // with its own excluded id.
                q.Where(x => x.Id != excluded.Value);
            }

            if (request.JobId != null && !GetSystemVariable<bool>(SystemVariableEnum.TimeMoveAllowBetweenFirms))
            {
                // The company is read straight from the Job table by id. This read is not limited
                // by the user's job expression.
                var companyId = await Db.ScalarAsync<int>(Db.From<Job>().Where(x => x.Id == request.JobId.Value).Select(x => x.CompanyId));
                q.Where(x => x.CompanyId == companyId);
            }

            q.Select(x => new { JobId = x.Id, x.JobName, x.CompanyId });
            return await Db.WBSelectAsync<Job, MoveHoursJobs>(q);
        }

        /// <summary>
        /// Refreshes the job teams from the team setup (written after the left-out JobService.TeamRefresh's version, which runs every
        /// accessible resource through AddEmployeeToAllJobTeamsRequest with a SkipAccess member and a ResourceSecurity table
        /// that stand nowhere): every member of the team (SysTeamData rows of TeamId; of all teams when TeamId is null) is
        /// added, one after another and in process, to the teams of the jobs that member has access to.
        /// </summary>
        [RequiredRole("2")]
        public async Task<bool> Post(JobTeamRefreshRequest request)
        {
            // Distinct ResourceId values of ResourceTeamMember, either for one team or for all
            // teams.
            var members = Db.From<ResourceTeamMember>();
            if (request.TeamId != null)
            {
                members.Where(x => x.TeamId == request.TeamId.Value);
            }

            members.SelectDistinct(x => x.ResourceId);
            // Members are handled one after another. If one add throws, the members after it are
            // not reached.
            foreach (var resourceId in await Db.ColumnAsync<int>(members))
            {
                await RunInProcessAsync(() => Post(new AddEmployeeToAllJobTeamsRequest { EmployeeId = resourceId }));
            }

            return true;
        }

        /// <summary>
        /// Adds an employee to the team of every job the employee has access to (written: the left-out JobService.TeamRefresh answers
        /// another version of this DTO, with Id / SkipAccess / Booked / Receiver members and a JobTeamRequest POST that stand
        /// nowhere). The jobs are those the job query gives the employee (view access; only customers on the employee's
        /// client list when Display), of the given client types (the customer's type; none given = all), only billable ones
        /// when Billable alone is set and only non-billable ones when NonBillable alone is set. The adds go through the team
        /// add above, which leaves out the jobs whose team already has the employee and those it refuses.
        /// </summary>
        public async Task<bool> Post(AddEmployeeToAllJobTeamsRequest request)
        {
            // A Display of true is passed as true, and anything else as null.
            var q = await _jobServiceLogic.GetJobs(request.EmployeeId, CompanyEmployeeAccess.View, request.Display == true ? true : null);
            if (request.ClientTypes != null && request.ClientTypes.Count > 0)
            {
                q.WBIn<Job, Customer>(x => x.TypeId, request.ClientTypes);
            }

            // This works as an exclusive or. Example: Billable true with NonBillable unset keeps
            // billable jobs only; both set, or neither set, adds no billable filter.
            if ((request.Billable == true) != (request.NonBillable == true))
            {
                var billable = request.Billable == true;
                q.Where(x => x.Billable == billable);
            }

            q.Select(x => x.Id);
            // The loop ends here if no job matches. The team add below is called only when there
            // is at least one job id.
            var jobIds = await Db.WBSelectAsync<Job, int>(q);
            if (jobIds.Count > 0)
            {
                // filterInvalid lets the chunk handler drop pairs it rejects. returndata false
                // skips the read-back, so nothing is returned.
                await batchAddUserToJobTeamInternal(jobIds.Select(x => new JobTeamAddRequest { JobId = x, ResourceId = request.EmployeeId, JobAccess = true }).ToArray(),
                                                    filterInvalid: true,
                                                    returndata: false);
            }

            return true;
        }

        // Moved, unchanged, from the left-out JobService.TeamRefresh: the batch and background forms of the team refresh.
        [RequiredRole("2")]
        public async Task<bool> Post(JobTeamRefreshRequest[] requests)
        {
            // The requests run one after another, and each one goes through the single form's
            // member loop.
            foreach (var request in requests)
            {
                await Post(request);
            }

            return true;
        }

        [RequiredRole("2")]
        public async Task<BackgroundWorkResponse> Post(JobTeamBackgroundRequest request)
        {
            // The refresh is awaited in full before the response is built, so the message is
            // returned only after the work has finished.
            await Post(request.Data);

            return new BackgroundWorkResponse { Message = _messageProvider.GetMessage(MessageEnum.CalculationInProgress) };
        }

        /// <summary>
        /// The public patch always runs the job access check and the capacity recalculation.
        /// </summary>
        public async Task<JobPlan> Patch(JobPlanPatchRequest request)
        {
            return await InternalJobPlanPatchRequest(request.Patch);
        }

        // private methods running without a real user login (can only run in process)
        public async Task<JobPlan?> Patch(JobPlanPatchInternalRequest request)
        {
            // Only in-process callers may skip the access check or the capacity recalculation.
            if (!Request.IsInProcessRequest())
            {
                throw new WorkBookServerException("Access to request was denied.");
            }

            return await InternalJobPlanPatchRequest(request.Patch,
                                                     request.SkipAccessCheck == true,
                                                     request.SkipCapacityRecalculation == true);
        }

        /// <summary>
        /// Shared patch path for a plan. It checks access unless told not to, rejects fields
        /// outside the allowed list, validates ETC activation and an empty Title, logs each change
        /// and applies the patch in one transaction, then notifies and reads the plan back.
        /// </summary>
        private async Task<JobPlan?> InternalJobPlanPatchRequest(Dictionary<string, string>? patch, bool ignoreAccess = false, bool ignoreCapacityRecalculation = false)
        {
            if (patch == null)
            {
                throw new WorkBookServerException("Patch object is null");
            }

            var po = await this.PatchObject<JobPlan>(patch);

            if (!ignoreAccess)
            {
                await Get(new JobAccessCheckRequest { Id = po.Original.JobId });
            }

            // Names of the JobPlan properties whose values differ between the original row and the
            // patched row.
            var changes = po.GetChangedFields();

            if (changes.Count > 0)
            {
                IEnumerable<string> differenceInChanges = new List<string>();
                var                 allowedFields = new List<string>
                                                    {
                                                        nameof(JobPlan.Title),
                                                        nameof(JobPlan.Description),
                                                        nameof(JobPlan.Status),
                                                        nameof(JobPlan.StartDate),
                                                        nameof(JobPlan.FinishDate),
                                                        nameof(JobPlan.AllowUseOffDay),
                                                        nameof(JobPlan.AutoExpandTask),
                                                        nameof(JobPlan.BookingLevel),
                                                        nameof(JobPlan.BookingMethod),
                                                        nameof(JobPlan.SchedLock),
                                                        nameof(JobPlan.Backwards),
                                                        nameof(JobPlan.Active),
                                                        nameof(JobPlan.IsSimulation),
                                                        nameof(JobPlan.UDC1),
                                                        nameof(JobPlan.UDC2),
                                                        nameof(JobPlan.UDC3),
                                                        nameof(JobPlan.UDC4),
                                                        nameof(JobPlan.UDC5),
                                                        nameof(JobPlan.GeneralTaskApproverResourceId),
                                                        nameof(JobPlan.EtcEnabled),
                                                        nameof(JobPlan.ActivationProbability)
                                                    };

                // Do not allow update on other then allowed properties
                differenceInChanges = changes.Except(allowedFields);

                // All of the disallowed names are listed in one message, so a caller sees every
                // offending field at once.
                if (differenceInChanges.Count() > 0)
                {
                    throw new WorkBookServerException($"The following fields may not be updated manually:{Environment.NewLine}" + differenceInChanges.Join(", "));
                }

                #region Validate ETC

                // This runs only when EtcEnabled changes to true. Turning ETC off, or leaving it
                // as it is, skips the system variable check.
                if (po.Changed(x => x.EtcEnabled) &&
                    po.Current.EtcEnabled)
                {
                    switch (GetSystemVariable<int>(SystemVariableEnum.AITaskPlanBooking))
                    {
                        // AllowNoGenerally, and any value not listed here, refuse the activation.
                        case (int)SystemVariableOptionsAITaskPlanBooking.AllowNoGenerally:
                        default:
                            throw new WorkBookMessageException(GetMessage(MessageEnum.CannotActivateETC), MessageEnum.CannotActivateETC);
                        // Activation is accepted only when the plan's job is billable.
                        case (int)SystemVariableOptionsAITaskPlanBooking.AllowOnlyBillableJobs:
                        {
                            // Validate this job plan is on an billable job
                            if (!await Db.ExistsAsync<Job>(x => x.Id == po.Current.JobId &&
                                                                x.Billable == true))
                            {
                                throw new WorkBookMessageException(GetMessage(MessageEnum.CannotActivateETC), MessageEnum.CannotActivateETC);
                            }

                            break;
                        }
                        case (int)SystemVariableOptionsAITaskPlanBooking.AllowAll:
                            break;
                    }
                }

                #endregion
            }

            // An empty Title is checked only when Title is among the changes, so a patch that
            // leaves Title alone is never refused here.
            if (changes.Contains(nameof(JobPlan.Title)) &&
                string.IsNullOrEmpty(po.Current.Title))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.JI26562), MessageEnum.JI26562);
            }

            // The connection is kept for reuse before the transaction starts, which is where the
            // log writes and the patch run.
            ReuseConnection();

            await CreateTransactionAsync(async () =>
                                         {
                                             // Each changed field writes its own JobLog row.
                                             // Example: changing Title and Status writes two rows
                                             // before the patch is applied.
                                             foreach (var change in changes)
                                             {
                                                 // The names have passed the allowed list, so each
                                                 // one is a JobPlan property and the null-forgiving
                                                 // operator holds.
                                                 var propertyType = po.Original.GetType().GetProperty(change)!;

                                                 // A null value is logged as an empty string.
                                                 var original = (propertyType.GetValue(po.Original) ?? "").ToString();
                                                 var current  = (propertyType.GetValue(po.Current)  ?? "").ToString();

                                                 var changedComment = GetMessage(MessageEnum.JI26793, change, original!, current!);

                                                 var comment = GetMessage(MessageEnum.JI23707, po.Current.Title);

                                                 // Put(JobLog) accepts in-process calls only, so each
                                                 // log write is wrapped in RunInProcessAsync.
                                                 await RunInProcessAsync(async () =>
                                                                         {
                                                                             await Put(new JobLog
                                                                                       {
                                                                                           JobId = po.Original.JobId,
                                                                                           JobObject = (int)ObjectEnum.JobPlan,
                                                                                           UpdateType = (int)UpdateTypeEnum.Update,
                                                                                           Comment = comment + " - " + changedComment,
                                                                                           ObjectId = po.Original.Id,
                                                                                           Status = (int)StatusEnum.Completed
                                                                                       });
                                                                         });
                                             }

                                             // Database triggers are turned off for this update.
                                             // Execute then writes the patched fields inside the
                                             // same transaction as the log rows.
                                             po.DisableTriggers = true;
                                             await po.Execute(false);

                                             // Update job plan capacity in/out
                                             if (!ignoreCapacityRecalculation && changes.Contains(nameof(JobPlan.Active)))
                                             {
                                                 // The recalculation runs only for a change to
                                                 // Active, and only when the caller did not ask to
                                                 // skip it.
                                                 await JobPlanActiveCapacityUsedRecalculate(po.Original.Id,
                                                                                            po.Current.Active);
                                             }
                                         });

            // Send to web channels that this job has been updated
            SendToChannel($"JobPlanUpdated", new
                                             {
                                                 Id     = po.Original.Id,
                                                 Action = "Update"
                                             });

            if (changes.Contains(nameof(JobPlan.Active)))
            {
                // Key figures are refreshed only after a change to Active, and for the plan's
                // current job.
                await ResolveAsync(new JobKeyFiguresNotificationRequest { JobId = po.Current.JobId });
            }

            // The plan is read back without SkipAccessCheck, so this read runs the job access
            // check even on an in-process call that skipped the earlier one.
            return await Get(new PlanRequest { Id = po.Original.Id });
        }

        /// <summary>
        /// Sets Active on every Job row of the project that holds the plan's job. The plan is found
        /// by Jobplan.RefId = planId, then its job, then that job's project. Example: a project
        /// with three jobs has all three jobs set to the plan's new Active value.
        /// </summary>
        private async Task JobPlanActiveCapacityUsedRecalculate(int planId, bool active)
        {
            // Update job plan capacity in/out
            await Db.ExecuteAsync(@"UPDATE 
                                          [dbo].[Job] 
                                        SET 
                                          [Active] = @active 
                                        WHERE 
                                          [ProjektID] = (select projektId from job where JobId=(select top 1 jobid from jobplan where Jobplan.RefId=@planid))",
                                  new { active, planId });
        }

        #endregion

        #region Job project

        /// <summary>
        /// Returns the customer project of a job. A non-positive id is refused before any query
        /// runs. Then the job access check runs, the job's ProjectId is read, and the project is
        /// looked up through the accessible-project logic. The result is null when that logic does
        /// not return the project.
        /// </summary>
        public async Task<CustomerProject?> Get(JobProjectRequest request)
        {
            //returns null if id does not exist

            if (0 >= request.JobId)
            {
                throw new ArgumentOutOfRangeException(nameof(request.JobId),
                                                      request.JobId,
                                                      "Job ids must be larger then 0");
            }

            await Get(new JobAccessCheckRequest { Id = request.JobId });

            var projectId = (await Db.SingleByIdAsync<Job>(request.JobId)).ProjectId;

            return (await Get(new[] { new ProjectRequest { Id = projectId } }))?.FirstOrDefault();
        }

        /// <summary>
        /// Projects are filtered by the job logic to those the user can access.
        /// </summary>
        public async Task<List<CustomerProject>?> Get(ProjectRequest[] requests)
        {
            return await _jobServiceLogic.GetAccessibleProjects(requests);
        }

        /// <summary>
        /// Single-project form of the batch read. It returns the first accessible match, or null.
        /// </summary>
        public async Task<CustomerProject?> Get(ProjectRequest requests)
        {
            return (await Get(new[] { requests }))?.FirstOrDefault();
        }
        #endregion

        #endregion

        /// <summary>
        /// Writes one job log row. Only in-process callers are allowed. The checks run in this
        /// order: job id set, job exists, object set and valid, update type set and valid. The
        /// first check that fails throws.
        /// </summary>
        public async Task<JobLog> Put(JobLog request)
        {
            if (!Request.IsInProcessRequest())
            {
                throw new WorkBookServerException("Not allowed");
            }

            if (request.JobId == null)
            {
                throw new WorkBookServerException("Job id needs to be set");
            }

            if (!await Db.ExistsAsync<Job>(x => x.JobID == request.JobId))
            {
                throw new WorkBookServerException("Job id not found");
            }

            if (request.JobObject == null)
            {
                throw new WorkBookServerException("Job object needs to be set");
            }

            if (!EnumValueCheck(WBEnumsEnum.JobLogJobObject, request.JobObject.Value))
            {
                throw new WorkBookServerException("Job object is not valid, see enum 290");
            }

            if (request.UpdateType == null)
            {
                throw new WorkBookServerException("Update type needs to be set");
            }

            if (!EnumValueCheck(WBEnumsEnum.JobLogUpdateType, request.UpdateType.Value))
            {
                throw new WorkBookServerException("Update type is not valid, see enum 291");
            }

            // Any ResourceId or LogDate sent by the caller is overwritten: the session user and
            // the current UTC time are always stored.
            request.ResourceId = UserSession.UserId;
            request.LogDate = DateTime.UtcNow;
            // The comment is cut to at most 255 characters. Example: a comment of 300 characters
            // keeps its first 255. A null comment stays null.
            request.Comment = request.Comment?.Substring(0, Math.Min(255, request.Comment.Length));

            // The identity of the inserted row is selected and cast to int, and the returned
            // request carries it as its Id.
            request.Id = (int)await Db.InsertAsync(request, selectIdentity: true);

            return request;
        }
    }
}
