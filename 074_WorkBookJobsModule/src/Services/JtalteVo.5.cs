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

namespace WorkBook.Jobs.Module.Services
{
    public partial class JtalteVo : WorkBookService
    {
        /// <summary>
        /// True when the resource appears on any budget activity of the job, either on the activity
        /// itself or in its resource list. Every resourceIs check first runs the job access check,
        /// which is awaited before querying.
        /// </summary>
        private async Task<bool> resourceIsOnABudget(int jobid, int resid)
        {
            await Get(new JobAccessCheckRequest { Id = jobid });
            var q = Db.From<JobPriceActivity>();
            q.Join<JobPriceActivity, JobPrice>((jpa, jp) => jp.Id == jpa.PriceId);
            q.Join<JobPriceActivity, JobPriceActivityResources>((jpa, jpar) => jpa.Id == jpar.ActivityId);
            // Both joins are inner, so an activity with no rows in its resource list is not
            // matched, even when its own ResourceId equals resid.
            q.Where<JobPrice, JobPriceActivity, JobPriceActivityResources>((jp, jpa, jpar) => jp.JobId == jobid && (jpa.ResourceId == resid || jpar.ResourceId == resid));
            return await ServiceStackHacks.ExistsAsync(Db, q);
        }

        /// <summary>
        /// True when the resource is booked on a task whose plan belongs to the job.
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
        /// Adds many team members at once. With returndata false the result is null, not an empty
        /// list. Skipping user access is only allowed for in-process requests; any other caller
        /// gets an exception.
        /// </summary>
        async Task<List<WorkBook.Shared.ServiceModel.DTO.Job.JobTeam>> batchAddUserToJobTeamInternal(JobTeamAddRequest[] requests, bool ignoreUserAccess = false, bool filterInvalid = false, bool returndata = true, bool guardForDeadlocks = false)
        {
            if (ignoreUserAccess && !Request.IsInProcessRequest())
                throw new WorkBookServerException("User access cannot be skipped.");

            // Deduplicate before counting and chunking so the notification count and chunk
            // boundaries reflect the merged requests.
            requests = RemoveDuplicates(requests);

            SendToUser(UserSession.UserId, "JobTeamAddNumberOfRecordsNotification", requests.Length);
            // Chunks hold at most 10000 requests, so 25000 requests go out as three puts of 10000,
            // 10000 and 5000.
            var chunksEnumerable = requests.Chunk(10000);
            var resultList = new List<JobTeamAddRequest[]>();
            // The chunk puts run inside an in-process scope, so the in-process check above holds
            // for each chunk request.
            using (RunInProcessScope())
            {
                // Parallel chunk resolve.
                foreach (var chunk in chunksEnumerable)
                {
                    var jobTeamChunkResolveRequest = new JobTeamAddChunkParallelRequest()
                    {
                        Requests = chunk,
                        FilterInvalid = filterInvalid,
                        IgnoreUserAccess = ignoreUserAccess,
                        GuardForDeadlocks = guardForDeadlocks
                    };

                    await Put(jobTeamChunkResolveRequest);

                    // Chunks are kept only when data is returned, so they can be re-read after
                    // every chunk has been written.
                    if (returndata)
                        resultList.Add(chunk);
                }
            }

            if (!returndata) return null;

            var data = new List<WorkBook.Shared.ServiceModel.DTO.Job.JobTeam>();
            foreach (var chunk in resultList)
            {
                // Reads back rows matching each (ResourceId, JobId) pair of the chunk, one query
                // per chunk. This includes pairs that already existed or that FilterInvalid may
                // have skipped, if such rows exist.
                var query = Db.From<WorkBook.Shared.ServiceModel.DTO.Job.JobTeam>()
                    .WBMultiIn((x) => x.ResourceId, x => x.JobId, chunk.Select(x => new WBMultiIds() { Id1 = x.ResourceId, Id2 = x.JobId }));
                data.AddRange(await Db.WBSelectAsync(query));
            }

            return data;
        }

        /// <summary>
        /// Collapses requests for the same resource and job into one. A lone request is returned as
        /// is. For a group, JobAccess is true if any request grants it, and PortalAccessType takes
        /// the highest value, so merging never lowers access. Example: two requests (job 5,
        /// resource 7) with JobAccess false/true and PortalAccessType 1/3 become one request with
        /// true and 3. Other fields on grouped requests are not copied.
        /// </summary>
        private JobTeamAddRequest[] RemoveDuplicates(JobTeamAddRequest[] requests)
        {
            return requests
                .GroupBy(r => new { r.ResourceId, r.JobId })
                .Select(r =>
                {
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
                    return r.Single();
                })
                .ToArray();
        }

        private async Task<bool> resourceIsBudgetResponsible(int jobid, int resid)
        {
            await Get(new JobAccessCheckRequest { Id = jobid });
            var q = Db.From<JobPrice>();
            q.Where(x => x.ResponsibleResourceId == resid && x.JobId == jobid);
            return await ServiceStackHacks.ExistsAsync(Db, q);
        }

        private async Task<bool> resourceIsPurchaseOrderResponsible(int jobid, int resid)
        {
            await Get(new JobAccessCheckRequest { Id = jobid });
            var q = Db.From<WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders.PurchaseOrder>();
            q.Where(x => x.ResponsibleEmployeeId == resid && x.JobId == jobid);
            return await ServiceStackHacks.ExistsAsync(Db, q);
        }

        private async Task<bool> resourceIsPurchaseOrderDeliveryResponsible(int jobid, int resid)
        {
            await Get(new JobAccessCheckRequest { Id = jobid });
            var q = Db.From<WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders.PurchaseOrder>();
            q.Where(x => x.DeliveryResponsibleEmployeeId == resid && x.JobId == jobid);
            return await ServiceStackHacks.ExistsAsync(Db, q);
        }

        private async Task<bool> resourceIsInvoiceResponsible(int jobid, int resid)
        {
            await Get(new JobAccessCheckRequest { Id = jobid });
            var q = Db.From<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>();
            q.Where(x => x.ResponsibleResourceId == resid && x.JobId == jobid);
            return await ServiceStackHacks.ExistsAsync(Db, q);
        }

        /// <summary>
        /// Matches any of four task roles: assigned, responsible, ticket author or additional
        /// approver.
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

        private async Task<bool> resourceIsTimeRegistered(int jobid, int resid)
        {
            await Get(new JobAccessCheckRequest { Id = jobid });
            var q = Db.From<TimeRegDTO>();
            q.Where(x => x.ResourceId == resid && x.JobId == jobid);
            return await ServiceStackHacks.ExistsAsync(Db, q);
        }

        /// <summary>
        /// Lists the team of one job. The resource table is joined only when a filter needs it, so
        /// an unfiltered call returns rows without that join.
        /// </summary>
        public async Task<List<WorkBook.Shared.ServiceModel.DTO.Job.JobTeam>> Get(JobTeamRequest request)
        {
            await Get(new JobAccessCheckRequest { Id = request.Id });

            var q = Db.From<WorkBook.Shared.ServiceModel.DTO.Job.JobTeam>();

            if (request.ResourceType != null || request.Active != null)
            {
                q.Join<WorkBook.Shared.ServiceModel.DTO.Resources.Resource>((jt, r) => jt.ResourceId == r.Id);
            }
            if (request.ResourceType != null)
            {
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
        /// A null or empty id list returns an empty list without querying. Ids are first narrowed
        /// through GetJobs, so jobs it does not return are silently dropped instead of failing the
        /// access check.
        /// </summary>
        public async Task<List<WorkBook.Shared.ServiceModel.DTO.Job.JobTeam>> Get(JobTeamsRequest request)
        {
            if (request.Ids == null || request.Ids.Count == 0)
            {
                return new List<WorkBook.Shared.ServiceModel.DTO.Job.JobTeam>();
            }

            var q = await _jtalteVoLogic.GetJobs();
            q.WBIn(x => x.Id, request.Ids);
            q.Select(x => x.Id);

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
        /// The All and Active variants only delegate, with Active forcing Active = true.
        /// </summary>
        public async Task<List<WorkBook.Shared.ServiceModel.DTO.Job.JobTeam>> Get(JobTeamAllRequest request)
        {
            return await this.Get(new JobTeamRequest { Id = request.Id });
        }

        public async Task<List<WorkBook.Shared.ServiceModel.DTO.Job.JobTeam>> Get(JobTeamAllRequest[] requests)
        {
            return await this.Get(new JobTeamsRequest { Ids = requests.Select(x => x.Id).ToList() });
        }

        public async Task<List<WorkBook.Shared.ServiceModel.DTO.Job.JobTeam>> Get(JobTeamActiveRequest request)
        {
            return await this.Get(new JobTeamRequest { Id = request.Id, Active = true });
        }

        public async Task<List<WorkBook.Shared.ServiceModel.DTO.Job.JobTeam>> Get(JobTeamActiveRequest[] requests)
        {
            return await this.Get(new JobTeamsRequest { Ids = requests.Select(x => x.Id).ToList(), Active = true });
        }

        /// <summary>
        /// The access check runs against the job of the current stored row, after the patch object
        /// is built and before it executes.
        /// </summary>
        public async Task<WorkBook.Shared.ServiceModel.DTO.Job.JobTeam> Patch(JobTeamPatchRequest request)
        {
            var patchObject = await this.PatchObject<WorkBook.Shared.ServiceModel.DTO.Job.JobTeam>(request.Patch);
            await Get(new JobAccessCheckRequest { Id = patchObject.Current.JobId });
            return await patchObject.Execute(true);
        }

        /// <summary>
        /// Runs the stored procedure with the caller's user id and always reports true once it
        /// completes. A failure surfaces as an exception.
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
        /// query). Written: the left-out .6's copy is another version's T-SQL (a Resource table with resid/ResType columns)
        /// over helpers no part declares. With a job, or with OnlyBooked, the rows are the team's (the JobTeamList view:
        /// type text and role), for the given job (the callers check its access) or else for any job the user can see
        /// (IJtaltevoLogic.GetJobs). Without either, the resources the user may see (013's resource access query, as the
        /// resources service reads it) with no team data. OnlyActive keeps active resources; ResourceType matches the
        /// resource's type id.
        /// </summary>
        private async Task<SqlExpression<WorkBook.Shared.ServiceModel.DTO.Resources.Resource>> getJobTeamList(int? jobId, bool? onlyActive, bool? onlyBooked, int? resType)
        {
            var jobs = await _jtalteVoLogic.GetJobs();
            SqlExpression<WorkBook.Shared.ServiceModel.DTO.Resources.Resource> query;
            if (jobId != null || onlyBooked == true)
            {
                query = Db.From<WorkBook.Shared.ServiceModel.DTO.Resources.Resource>();
                query.Join<WorkBook.Shared.ServiceModel.DTO.Resources.Resource, JobTeamList>((r, jt) => jt.Id == r.Id);
                if (jobId != null)
                    query.Where<JobTeamList>(jt => jt.JobId == jobId.Value);
                else
                    query.Where<JobTeamList>(jt => Sql.In(jt.JobId, jobs.Select(x => x.Id)));
                query.Select<WorkBook.Shared.ServiceModel.DTO.Resources.Resource, JobTeamList>((r, jt) => new
                {
                    jt.JobId, ResourceId = r.Id, r.TypeId, jt.TypeDescription, r.Name, r.Initials, jt.RoleId, r.Active
                });
            }
            else
            {
                query = await WorkBook.Shared.DataAccess.Shared.DbAccess.GetResourceSqlExpression(_dbConnector, UserSession.IsAgent(), jobs, UserSession.UserId);
                query.Select(r => new { ResourceId = r.Id, r.TypeId, r.Name, r.Initials, r.Active });
            }

            if (onlyActive == true)
                query.Where(r => r.Active);
            if (resType != null)
                query.Where(r => (int)r.TypeId == resType.Value);
            return query;
        }

        /// <summary>
        /// Returns the visualization list for one job, with the access check applied first.
        /// </summary>
        public async Task<List<WorkBook.Shared.ServiceModel.DTO.Job.JobTeamListVisualization>> Get(JobTeamResourcesRequest request)
        {
            await Get(new JobAccessCheckRequest { Id = request.Id });
            var q = await this.getJobTeamList(request.Id, request.OnlyActive, request.OnlyBooked, request.ResourceType);

            var list = await Db.WBSelectAsync<WorkBook.Shared.ServiceModel.DTO.Resources.Resource, WorkBook.Shared.ServiceModel.DTO.Job.JobTeamListVisualization>(q);
            return list;
        }

        /// <summary>
        /// The access check runs only when JobId is given. A null JobId passes through to
        /// getJobTeamList unchecked.
        /// </summary>
        public async Task<WorkBook.Shared.ServiceModel.DTO.Job.JobTeamListVisualization> Get(JobTeamSpecificRequest request)
        {
            if (request.JobId != null)
            {
                await Get(new JobAccessCheckRequest { Id = request.JobId.Value });
            }
            var q = await this.getJobTeamList(request.JobId, request.OnlyActive, request.OnlyBooked, request.ResourceType);
            q.Where(x => x.Id == request.ResourceId);
            // SingleAsync yields null when the resource is not matched by the filters.
            var list = await Db.SingleAsync<WorkBook.Shared.ServiceModel.DTO.Job.JobTeamListVisualization>(q);
            return list;
        }
    }
}
