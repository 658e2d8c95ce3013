using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Jobs.Logic;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Background;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.DataAccess.DataAccess; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.Constants;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Helpers;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Job;

namespace WorkBook.Jobs.Module.Services
{
	[Authenticate]
    public partial class JtalteVo : WorkBookService
    {
		/// <summary>
		/// Method to get details of a job, or if detailed view is set, get additional details for a job.
		/// </summary>
		/// <example>~/job/101</example>
		/// <acceptverb>GET</acceptverb>
		/// <returns>Job View Visual DTO object.</returns>
		public async Task<JobViewVisualization> Get(JobRequest request)
		{
			if (request == null)
				throw new ArgumentNullException(nameof(request));

			// The access check runs first and throws if the caller may not see the job, so the
			// query below needs no further access filter.
			await Get(new JobAccessCheckRequest { Id = request.Id, AccessType = request.AccessType });

			var query = await _jtalteVoLogic.GetJobs();

			query = query.Where(x => x.Id == request.Id);
			if (request.Status != null)
				query.WBIn(x => x.StatusId, request.Status);
			// Prefixing fields with the table name keeps column names unambiguous when the job
			// query joins other tables.
			query.PrefixFieldWithTableName = true;
			return (await Db.WBSelectAsync<Job, JobViewVisualization>(query))
				.FirstOrDefault();
		}

		/// <summary>
		/// Method to get details about the jobs.
		/// </summary>
		/// <example>~/jobs/101</example>
		/// <acceptverb>GET</acceptverb>
		/// <returns>List of all the job View Visual DTO objects.</returns>
		public async Task<List<JobViewVisualization>> Get(JobRequest[] requests)
		{
			if (requests == null)
				throw new ArgumentNullException(nameof(requests));
			// An empty array returns early so no query with an empty IN list is built.
			if (requests.Length == 0)
				return new List<JobViewVisualization>();

			var query = await _jtalteVoLogic.GetJobs();

			query.WBIn(x => x.Id, requests.Select(y => y.Id));
			return await Db.WBSelectAsync<Job, JobViewVisualization>(query);
		}

		public async Task<List<JobViewVisualization>> Post(JobsPostRequest request)
		{
			// Unlike the array overload, an empty or missing id list yields null, not an empty
			// list.
			if (request.Ids == null || request.Ids.Count() == 0)
				return null;

			var query = await _jtalteVoLogic.GetJobs();

			query.WBIn(x => x.Id, request.Ids);
			return await Db.WBSelectAsync<Job, JobViewVisualization>(query);
		}

		public async Task<List<JobViewVisualization>> Get(JobsRequest request)
		{
			var query = await CreateJobQuery(request);
			if (request.Search != null)
			{
				// A numeric search is an exact id match; any other text is a substring match on
				// the job name.
				if (int.TryParse(request.Search, out var jobId))
					query.Where(x => x.Id == jobId);
				else
					query.Where(x => x.JobName.Contains(request.Search));
			}
			// Ordering by id gives callers a stable result order.
			query.OrderBy(x => x.Id);
			return await Db.WBSelectAsync<Job, JobViewVisualization>(query);
		}

		/// <summary>
		/// Returns a list of up to _resultsCountLimit jobs matching jobs that
		/// * start with number if the search term is a number.
		/// * start with letter if not a number
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		public async Task<List<JobViewSearchVisualization>> Get(JobsSearchRequest request)
		{
			var term = string.IsNullOrEmpty(request.SearchTerm) ? "" : request.SearchTerm.Trim();
			// A blank or whitespace-only term returns an empty list instead of every job.
			if (term.Length == 0) return new List<JobViewSearchVisualization>();
			var query = await CreateJobQuery(request.ConvertTo<JobsRequest>());

			List<int> jobIds = null;
			// Narrows to ids whose number or name matches the term before the access-filtered
			// query is applied, so a user only sees matches among jobs they can view.
			jobIds = Db.TableStringComparison(term, jobIds,
				r => r.Id,
				(true, r => r.Id),
				(false, r => r.JobName));
			// No candidate ids means nothing to search; returning early avoids an IN clause over
			// an empty list.
			if (jobIds.Count == 0) return new List<JobViewSearchVisualization>();

			query.WBIn(x => x.Id, jobIds);
			query.Select(x => new
			{
				x.Id,
				x.JobName
			});

			return (await Db.SelectAsync(query))
				.Select(r => new JobViewSearchVisualization()
				{
					Id = r.Id,
					Name = r.JobName,
					Score = Math.Min(DistanceMeasurement.Levenshtein(request.SearchTerm, r.Id.ToString()), DistanceMeasurement.Levenshtein(request.SearchTerm, r.JobName) + 1)
				})
				.OrderBy(rs => rs.Score)
				.ThenBy(rs => rs.Id)
				.ThenBy(rs => rs.Name)
				.Take(_resultsCountLimit)
				.ToList();
		}
		private async Task<SqlExpression<Job>> CreateJobQuery(JobsRequest request)
		{
			var resourceId = request.ResourceId ?? UserSession.UserId;
			// Only admins may list jobs on behalf of another resource; a null ResourceId falls
			// back to the caller.
			if (resourceId != UserSession.UserId && UserSession.UserAccountType != (int)UserAccountType.Admin)
				throw new ArgumentException(nameof(JobsRequest.ResourceId), "You can only request jobs for another resource if your Systems Administrator");

			var query = await _jtalteVoLogic.GetJobs(resourceId, CompanyEmployeeAccess.View);

			if (request.Status != null)
				query.WBIn(x => x.StatusId, request.Status);
			if (request.EndDate.HasValue)
				query.Where(x => x.EndDate >= request.EndDate);
			if (request.CreateDate.HasValue)
				query.Where(x => x.CreateDate >= request.CreateDate);
			if (request.StartDate.HasValue)
				query.Where(x => x.StartDate >= request.StartDate);
			if (request.TicketEnabled != null)
				query.Where(x => x.SupportTicketEnable == request.TicketEnabled);
			if (request.ExpenditureAccountMethodIds != null && request.ExpenditureAccountMethodIds.Length > 0)
				query.WBIn(x => x.ExpAccMtd, request.ExpenditureAccountMethodIds);
			if (request.JobIds != null && request.JobIds.Length > 0)
				query.WBIn(x => x.Id, request.JobIds);
			if (request.PipelineIds != null && request.PipelineIds.Length > 0)
				query.WBIn(x => x.PipelineId, request.PipelineIds);
			if (request.CustomerTypes != null && !request.CustomerTypes.IsEmpty())
				query.WBIn<Job, Shared.ServiceModel.DTO.Resources.Customer>(x => (int)x.TypeId, request.CustomerTypes);
			if (request.VoucherRegistrationAllowed != null)
				query.Where(x => x.VoucherRegistrationAllowed == request.VoucherRegistrationAllowed.Value);
			if (request.CompanyId != null)
				query.Where(x => x.CompanyId == request.CompanyId.Value);
			if (request.ProjectId != null)
				query.Where(x => x.ProjectId == request.ProjectId.Value);
			return query;
		}

		/// <summary>
		/// Get Job Method.
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		public async Task<SqlExpression<Job>> Get(JobSqlExpressionRequest request)
		{
			// Defaults to view access when the caller gives none.
			request.AccessType ??= CompanyEmployeeAccess.View;
			return await _jtalteVoLogic.GetJobs(request.ResourceId,
				   request.AccessType.Value, request.CustomerDisplay, request.AlwaysLoadedTabels, request.AccessLoadingType);
		}

		/// <summary>
		/// Justification: For Backward Compatibility
		/// </summary>
		/// <param name="request"></param>
		/// <returns></returns>
		public async Task<List<MoveHoursJobs>> Get(JobsCustomerRequest request)
        {
			var customerId = request.CustomerId;
			// Customer id 0 without resource loading returns every non-retainer job that still has
			// forecast hours left; other cases go through the service logic.
			if (customerId == 0 && (request.LoadResource == null || !(bool)request.LoadResource))
			{
				var allJobs = new List<MoveHoursJobs>();
				var jobs = Db.Select(x =>
								(Id: x.Id,
								JobCode: x.Code,
								JobName: x.JobName,
								JobStatus: x.StatusId,
								ForecastNoHours: x.ForecastNoHours,
								ConvertedCpHoursTotal: x.ForecastNoHours - (x.ConvertedCpHoursTotal == null ? 0 : (decimal)x.ConvertedCpHoursTotal)),
								x => x.RetainerJob != true && ((x.ForecastNoHours - (decimal?)x.ConvertedCpHoursTotal) ?? 0) > 0);

				foreach (var job in jobs)
                    allJobs.Insert(0, new MoveHoursJobs()
                    {
                        Id = job.Id,
                        Code = job.JobCode,
                        Name = job.JobName,
                        JobStatus = job.JobStatus,
                        ForecastNoHours = job.ForecastNoHours,
                        RemainingHours = job.ConvertedCpHoursTotal,
                        TalratorHours = 0
                    }) ;

						return allJobs;
			}
			return (await _jtalteVoLogic.GetJobsByCustomerId(request));
        }

		/// <returns>
		/// 	The job created
		/// </returns>
		/// <param name="request"></param>
		public async Task<Job> Post(Job request)
        {
			// Checks access to the job before the post is turned into a patch.
			await Get(new JobAccessCheckRequest { Id = request.Id });
			return await Patch(new JobPatchRequest
			{
				Patch = CreatePatchDictionary(request)
			});
		}


        /// <returns>
        /// 	The patched jobs.
        /// </returns>
        /// <param name="requests">The patch requests.</param>
        public async Task<List<Job>> Patch(JobPatchRequest[] requests)
        {
            var jobs = new List<Job>();

            if (requests == null || requests.Length == 0)
                return jobs;

			// Patches run one at a time in request order; a failure stops the loop and earlier
			// patches stay applied.
			foreach (var request in requests)
				jobs.Add(await Patch(request));

			return jobs;
        }

        private async Task ChangeJobStatus(int jobId, int newJobStatus, bool acceptWriteOff = false, DateTime? newEndDate = default)
        {
            using (var sp = Db.SqlProc("JobStatusChange", new { JobManID = UserSession.UserId, JobID = jobId, JobStatus = newJobStatus, AcceptWriteOff = acceptWriteOff, NewEndDate = newEndDate }))
            {
                await sp.ExecuteNonQueryAsync();
            }

            // Status triggers run only after the procedure has succeeded, since a failing
            // procedure throws first.
            await JobStatusChangeTriggersHandler(jobId, newJobStatus);
        }

        /// <summary>
        /// Method to actual action the retainer job creation.
        /// </summary>
        /// <example>~/job/job</example>
        /// <acceptverb>PUT</acceptverb>
        public async Task Put(JobRetainerCreateRequest request)
        {
            // Creating a new job by transfer needs a name; other transfer methods do not.
            if (request.TransMethod == RetainerTransMethod.TransCreateJob.ToId() && String.IsNullOrWhiteSpace(request.NewJobName))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.EmptyJobName), MessageEnum.EmptyJobName);
            }

            // The current status is read first so the catch block can put it back if retainer
            // creation fails.
            var originalJobStatus = await Db.SingleAsync<int>(Db.From<Job>()
                .Where(x => x.Id == request.Id)
                .Select(x => x.StatusId));

            // Change Job status before proceeding Retainer Job
            await ChangeJobStatus(request.Id, request.Status);
            try
            {
                // The job status is changed before this block and restored in the catch, so every
                // call here must stay inside the try; a failure after the status change would
                // otherwise leave the job in the new status with no retainer.
                using (var sp = Db.SqlProc("JobRetainerCreate", new
                {
                    JobManID = UserSession.UserId,
                    JobID = request.Id,
                    TransMethod = request.TransMethod,
                    NewJobName = request.NewJobName,
                    NewJobId = request.NewJobId,
                }))
                {
                    var retainerIdParam = sp.AddParam("RetainerId", direction: ParameterDirection.Output, dbType: DbType.Int32);
                    await sp.ExecuteNonQueryAsync();
                    // The output parameter is read only after execution; the cast assumes the
                    // procedure always sets RetainerId, so a null value throws and triggers the
                    // status rollback below.
                    var retainerId = (int)retainerIdParam.Value;
                    // update no hours and adjustment value
                    await Db.ParameterizeUpdateAsync<JobRetainer>(new
                    {
                        Id = retainerId,
                        HoursAdjustment = request.AdjustmentHours,
                        MaterialsAdjustment = request.AdjustmentMaterials,
                        PurchasesAdjustment = request.AdjustmentPurchases,
                        TotalAdjustment = request.AdjustmentTotal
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
                // The update notification is sent only after all three steps succeed.
                SendToChannel(new JobUpdatedNotification(request.Id, request.Status, NotificationType.DtoUpdate));
            }
            catch (Exception ex)
            {
                // rollback job status
                await ChangeJobStatus(request.Id, originalJobStatus);
                // Rethrowing after the rollback keeps the caller informed; the original exception
                // is kept as the inner exception.
                throw new Exception(ex.Message, ex);
            }
        }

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
            // The procedure call can throw to block a status change that is not allowed, before
            // any check values are read.
            using (var proc = Db.SqlProc("JobManJobStatusChangeChk", new { JobManID = UserSession.UserId, JobId = request.Id, JobStatus = request.Status }))
            {
                await proc.ExecuteNonQueryAsync();
            }
            var checkValues = await Get((new JobAdjustmentCheckValuesRequest { Id = request.Id, AdminApproval = false }));

            // Retainer jobs take the retainer path even when an adjustment dialog would also
            // apply.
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
    }
}
