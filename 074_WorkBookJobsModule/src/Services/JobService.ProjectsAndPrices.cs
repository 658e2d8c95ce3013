/*
 * Read-side handlers of the job service for customer projects, retainer projects, price lists, job
 * contacts, headlines and plan booking status. Most handlers build an OrmLite SqlExpression
 * against Db and return the rows, and several first resolve a JobAccessCheckRequest so the job is
 * checked before anything is read. The retainer handlers chain: ProjectScopedActivities loads the
 * job through JobRequest and, for a delivery job, finds the master job through
 * MasterJobOfRetainerProjectRequest. Booking status goes from the single request to the array
 * handler, which filters job ids, aggregates plan lines in GetJobsPlanBookingStatus and then fills
 * in progress and missing jobs.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Jobs.BusinessModel;
// using WorkBook.Jobs.BusinessModel.ProjectRetainer; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
// using WorkBook.Shared.ServiceModel.DTO.Job.Headline; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.Plan.BookingStatus; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using TaskResDTO = WorkBook.Shared.ServiceModel.DTO.Task.TaskResDTO;
using PlanTask = WorkBook.Shared.ServiceModel.DTO.Task.Task;
using WorkBook.Shared.ServiceModel.DTO.Settings.PriceLists;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Job;
// using WorkBook.Shared.ServiceModel.Requests.Job.Project; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.Headline; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.Plan.BookingStatus; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Shared.ServiceModel.Requests.Settings.PriceLists;

namespace WorkBook.Jobs.Module.Services
{
    public partial class JobService : WorkBookService
    {
        /// <summary>
        /// With Active null no filter is added and every project is returned; otherwise only
        /// projects whose Active flag equals the requested value.
        /// </summary>
        public async Task<List<CustomerProject>> Get(ProjectsRequest request)
        {
            var sqlExpression = Db.From<CustomerProject>();

            if (request.Active.HasValue)
            {
                sqlExpression.Where(x => x.Active == request.Active);
            }

            return await Db.SelectAsync(sqlExpression);
        }

        [RequiredRole("2")]
        public async Task<CustomerProjectVisualizationRetainerData> Get(ProjectVisualizationRetainerDataRequest request)
        {
            // Reads one row from the table-valued function dbo.GetProjectRetainerInfo, passing the
            // current session's user id along with the requested project id.
            return await Db.SingleAsync<CustomerProjectVisualizationRetainerData>(@"Select * FROM dbo.GetProjectRetainerInfo(@userid, @projectid)", new
            {
                userId = UserSession.UserId,
                projectid = request.Id
            });
        }

        [RequiredRole("2")]
        public async Task<List<CustomerProjectJobsVisualizationRetainerData>> Get(ProjectJobsVisualizationRetainerDataRequest request)
        {
            // Same pattern as the project handler above, but returns every row of
            // dbo.GetProjectRetainerJobInfo for the session user and project.
            return await Db.SelectAsync<CustomerProjectJobsVisualizationRetainerData>(@"Select * FROM dbo.GetProjectRetainerJobInfo(@userid, @projectid)", new
            {
                userId = UserSession.UserId,
                projectid = request.Id
            });
        }

        public async Task<MasterJobOfRetainerProjectVisualization> Get(MasterJobOfRetainerProjectRequest request)
        {
            // SELECT p.id ProjectId, j.id MasterJobId, j.pricelist_id MasterJobPriceListId FROM dbo.Project p INNER JOIN dbo.Job j ON j.project_id = p.id WHERE p.project_retainer_id = X AND j.project_retainer_master_job = 1;

            var sqlExpression = Db.From<CustomerProject>();

            // Inner join, so a project with no jobs yields no row and the handler returns null.
            sqlExpression.Join<CustomerProject, Job>((cp, j) => cp.Id == j.ProjectId);

            // Together with the next filter, the row must be the requested project, flagged as a
            // retainer, joined to a job flagged as its master job.
            sqlExpression.Where<CustomerProject>(cp => cp.ProjectRetainer == true && cp.Id == request.Id);

            sqlExpression.Where<Job>(x => x.ProjectRetainerMasterJob == true);

            sqlExpression.Select<CustomerProject, Job>((cp, j) => new { ProjectId = cp.Id, MasterJobId = j.Id, MasterJobPriceListId = j.PricelistID, MasterJobDebtorId = j.DebtorId });
            var result = await Db.SingleAsync<MasterJobOfRetainerProjectVisualization>(sqlExpression);

            // The access check on the master job runs only when a row was found; a null result is
            // returned without any check.
            if (result != null)
            {
                //  Checks user access to this job.
                await ResolveAsync<bool>(new JobAccessCheckRequest { Id = result.MasterJobId });
            }

            return result;
        }

        [RequiredRole("1")]
        public async Task<bool> Get(CheckMasterDeliveryJobsPriceListsRequest request)
        {
            // Both transaction kinds below are chosen by this application setting, which defaults
            // to false.
            var snapshotIsolation = GetJobKeyFigureVisualizationRequestSnapshotIsolationSetting();

            // The transaction wraps the logic call and is disposed when the using block ends; with
            // the setting on, reads use snapshot isolation.
            using (snapshotIsolation ? Db.ReadSnapshotTransaction() : Db.OpenTransaction())
            {
                return await _jobServiceLogic.CheckMasterDeliveryJobsPriceLists(request);
            }
        }

        public async Task<List<RetainerScopedActivitiesVisualization>> Get(ProjectScopedActivities request)
        {
            var jobView = await Get(new JobRequest { Id = request.JobId });

            // Only retainer delivery or master jobs have scoped activities; any other job raises a
            // message exception carrying the job id.
            if (!jobView.ProjectRetainerDeliveryJob && !jobView.ProjectRetainerMasterJob)
            {
                throw MessageException(Shared.Constants.MessageEnum.ExpectingProjectRetainerDeliveryOrMasterJob, request.JobId.ToString());
            }

            var jobId = request.JobId;

            // For a delivery job the activities are read from the master job of the same project,
            // so jobId is swapped for the master job's id.
            if (jobView.ProjectRetainerDeliveryJob)
            {
                var masterJob = await Get(new MasterJobOfRetainerProjectRequest { Id = jobView.ProjectId });

                if (masterJob == null)
                {
                    throw new WorkBookServerException("Failed to locate the master job based on the project ID derived from the provided job ID.");
                }

                jobId = masterJob.MasterJobId;
            }

            // Runs only for a job viewed as master; a delivery job redirected above keeps its own
            // flags and skips this. Without ShowNonFinalized the master job shows activities only
            // once some delivery job in the project has a price with status at least 20 and not
            // 90; if every price is, say, 10 or 90, an empty list is returned.
            if (jobView.ProjectRetainerMasterJob && !request.ShowNonFinalized)
            {
                // The master job is special, so we need to have some checks unique to this job. 
                // Need to check whether any of the delivery jobs have been finalized, so we can include the activities of the master job.

                var deliveryJobExists = Db.From<Job>();

                deliveryJobExists.Join<Job, JobPrice>((j, jp) => j.Id == jp.JobId);

                deliveryJobExists.Where<Job>(j => j.ProjectId == jobView.ProjectId && j.ProjectRetainerDeliveryJob == true);

                deliveryJobExists.Where<JobPrice>(jp => jp.Status >= 20 && jp.Status != 90);

                var exists = await ServiceStackHacks.ExistsAsync(Db, deliveryJobExists);

                if (!exists)
                {
                    return [];
                }
            }

            // On the front-end, we want to disable the activities which have been already added to other retainer project child jobs. (mark them as unavailable to add).

            var sqlExpression = Db.From<JobPriceActivity>();

            // The Where below filters on JobPrice columns, so activities with no matching price
            // drop out and this join keeps only matched rows; the ActivityId condition means rows
            // with a null activity never match.
            sqlExpression.LeftJoin<JobPriceActivity, JobPrice>((jpa, jp) => jpa.PriceId == jp.Id && jpa.ActivityId != null);

            // Only status-50 prices of the resolved job count, excluding prices tied to a retainer
            // delivery job price unless they are correctional price quotes.
            sqlExpression.Where<JobPrice>(jp => jp.Status == 50
                                           && jp.JobId == jobId 
                                           && (jp.ProjectRetainerDeliveryJobPriceId == null //we exclude the retainer project related prices
                                           || jp.ProjectRetainerDeliveryCorrectionalPriceQuote == true)); //but we still want to consider the correctional prices.

            // Each activity id appears once even when several prices use it.
            sqlExpression.SelectDistinct(jpa => jpa.ActivityId);
            
            var result = await Db.SelectAsync(sqlExpression);

            return 
            [
                .. result.Select(jpa =>
                {
                    // ActivityId is non-null here because rows with a null activity get no price
                    // in the join and then fail the JobPrice filter.
                    return new RetainerScopedActivitiesVisualization { ActivityId = jpa.ActivityId!.Value };
                })
            ];
        }
        /// <summary>
        /// Lists unblocked price lists sorted by name, optionally narrowed to those linked to a
        /// customer and to those a company has access to.
        /// </summary>
        public async Task<IEnumerable<PriceListVisualization>> Get(PriceListsJobRequest request)
        {
            var sqlExpression = Db.From<PriceListVisualization>();

            sqlExpression.Where(x => x.Blocked == false);
            
            // Filter to price lists which allow a customer
            if (request.CustomerId.HasValue)
            {
                // Inner join with the customer id in its condition, so lists without an access row
                // for that customer are dropped.
                sqlExpression.Join<PricelistCustomerAccess>((pl, plca) => pl.Id == plca.PriceListId && plca.CustomerId == request.CustomerId);
            }

            // Filter to price lists which than can be used by any company which a user has access to
            if (request.CompanyId.HasValue)
            {
                // The company id sits in the join condition and the Access flag in the Where, so
                // the list needs an access row for that company with Access true.
                sqlExpression.Join<PriceListCompanyAccess>((pl, plco) => pl.Id == plco.PricelistId && plco.CompanyId == request.CompanyId);
                sqlExpression.Where<PriceListCompanyAccess>(x => x.Access == true);
            }

            sqlExpression.OrderBy(x => x.Name);

            var priceLists = await Db.SelectAsync(sqlExpression);

            // All currencies are loaded once and keyed by id; a price list whose currency id is
            // not found keeps its CurrencyIsoCode unchanged.
            var allCurrencies = (await Db.SelectAsync<CurrencyDTO>()).ToDictionary(x => x.Id);

            foreach (var priceList in priceLists)
            {
                if (allCurrencies.ContainsKey(priceList.CurrencyId))
                {
                    priceList.CurrencyIsoCode = allCurrencies[priceList.CurrencyId].IsoCode;
                }
            }

            return priceLists;
        }

        public async Task<PriceList> Get(PriceListJobRequest request)
        {
            // Returns null when no price list has the given id.
            return await Db.SingleAsync<PriceList>(x => x.Id == request.Id);
        }

        public async Task<List<PriceList>> Get(CustomerPriceListRequest request)
        {
            var sqlExpression = Db.From<PriceList>();

            // Inner join on customer access rows, so only price lists linked to the requested
            // customer are returned.
            sqlExpression.Join<PricelistCustomerAccess>((p, pca) => p.Id == pca.PriceListId);

            sqlExpression.Where<PricelistCustomerAccess>(x => x.CustomerId == request.CustomerId);

            return await Db.SelectAsync(sqlExpression);
        }

        /// <summary>
        /// Two queries: price lists with their company access rows, optionally filtered by access
        /// flag and company, then the customer's access rows for those lists, used to narrow each
        /// Access flag.
        /// </summary>
        public async Task<List<CompanyPriceListVisualization>> Get(CustomerCompaniesVisualizationPriceListRequest request)
        {
            var sqlExpression = Db.From<PriceList>();

            sqlExpression.Join<PriceListCompanyAccess>((p, pco) => p.Id == pco.PricelistId);

            if (request.CompanyAccess.HasValue)
            { 
                sqlExpression.Where<PriceListCompanyAccess>(x => x.Access == request.CompanyAccess.Value);
            }

            if(request.CompanyId.HasValue)
            {
                sqlExpression.Where<PriceListCompanyAccess>(x => x.CompanyId == request.CompanyId); //and this price list company access is assigned to a company whose we got passed via the request
            }

            List<CompanyPriceListVisualization> priceLists = await Db.SelectAsync<CompanyPriceListVisualization>(sqlExpression);

            var sqlExpression2 = Db.From<PricelistCustomerAccess>();
            sqlExpression2.WBIn(x => x.PriceListId, priceLists.Select(x => x.Id));

            sqlExpression2.Where(x => x.CustomerId == request.CustomerId);

            // Only the price list id is selected, so the result is a list of ids the customer can
            // use.
            sqlExpression2.Select(x => new { PriceListId = x.PriceListId });
            var customerPriceListAccess = await Db.WBSelectAsync<PricelistCustomerAccess, Int32>(sqlExpression2);

            foreach (var priceList in priceLists)
            {
                // An Access of true stays true only if the customer also has the list; false or
                // null is left as is. Example: Access true for list 7 with no customer row for 7
                // becomes false.
                if(priceList.Access.GetValueOrDefault())
                {
                    priceList.Access = customerPriceListAccess.Contains(priceList.Id);
                }
            }

            return priceLists;
        }

        public async Task<List<JobContactList>> Get(JobContactsRequest request)
        {
            // Access to the job is checked before its contacts are read.
            await Get(new JobAccessCheckRequest { Id = request.JobId });

            return (await Db.SelectAsync<JobContactList>(x => x.JobId == request.JobId));
        }

        public async Task<List<WorkBook.Shared.ServiceModel.DTO.Resources.Resource>> Get(JobsContactsRequest request)
        {
            // Starts from the shared job expression, built with no extra filter values, then joins
            // each job's contact resource.
            var sqlExpression = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest
            {
            });

            sqlExpression.Join<Job, WorkBook.Shared.ServiceModel.DTO.Resources.Resource>((j, ress) => j.ContactId == ress.Id);
            // Keeps active resources of type 10 only and selects their ids.
            sqlExpression.Where<WorkBook.Shared.ServiceModel.DTO.Resources.Resource>(x => x.Active == true && x.TypeId == 10);
            sqlExpression.Select<WorkBook.Shared.ServiceModel.DTO.Resources.Resource>(x => new { Id = x.Id });

            var contactIds = await Db.WBSelectAsync<WorkBook.Shared.ServiceModel.DTO.Job.Job, Int32>(sqlExpression);

            // The collected contact ids are then loaded as full resource records.
            return await Db.WBSelectByIdsAsync<WorkBook.Shared.ServiceModel.DTO.Resources.Resource>(contactIds);
        }

        public async Task Get(CanEditJobPriceRequest request)
        {
            await _jobServiceLogic.ValidateIfJobPriceIsEditable(request);
        }

        /// <summary>
        /// The three headline handlers differ only in the headline type passed: 1 for price, 2 for
        /// invoice, 3 for purchase order.
        /// </summary>
        public async Task<string> Get(JobPriceHeadlineRequest request)
        {
            return await GetJobHeadline(request.JobId, 1);
        }

        public async Task<string> Get(JobInvoiceHeadlineRequest request)
        {
            return await GetJobHeadline(request.JobId, 2);
        }

        public async Task<string> Get(JobPurchaseOrderHeadlineRequest request)
        {
            return await GetJobHeadline(request.JobId, 3);
        }

        private async Task<string> GetJobHeadline(int jobId, int headlineType)
        {
            // Access is checked before the scalar function dbo.JobHeadline builds the text for the
            // job and type.
            await Get(new JobAccessCheckRequest { Id = jobId });

            return await Db.SqlScalarAsync<string>(@"SELECT dbo.JobHeadline(@JobId, @HeadlineType)", new
            {
                JobId = jobId,
                HeadlineType = headlineType
            });
        }

        public async Task<JobPlanBookingStatusByJobVisualization> Get(JobPlanBookingStatusByJobRequest request)
        {
            // The single-job handler checks access, then reuses the array handler with one request
            // and returns its only entry, or null if the job was filtered out.
            await Get(new JobAccessCheckRequest { Id = request.Id });

            return (await Get(new JobPlanBookingStatusByJobRequest[] { request })).SingleOrDefault();
        }
        public async Task<List<JobPlanBookingStatusByJobVisualization>> Get(JobPlanBookingStatusByJobRequest[] requests)
        {
            // The requested ids narrow the expression from _jobServiceLogic.GetJobs, and only job
            // ids are selected, so ids not returned by that expression are left out.
            var jobExp = await _jobServiceLogic.GetJobs();
            jobExp.WBIn(x => x.Id, requests.Select(x => x.Id));
            jobExp.Select(x => x.Id);

            var useSnapshotIsolation = GetJobKeyFigureVisualizationRequestSnapshotIsolationSetting();

            if (useSnapshotIsolation)
            {
                jobExp.WithSnapshotIsolationLevel();
            }

            var jobids = await Db.WBSelectAsync<Job, int>(jobExp);
            
            // Returns totals only for jobs that have plan lines; the loop below covers the rest.
            var jobsPlanBookingStatus = await GetJobsPlanBookingStatus(jobids);
            
            // Ensure all job id's returned.
            // If jobs (or it's resources) have not plan bookigns, it will not be picked up within GetJobsPlanBookingStatus.
            foreach (var jobId in jobids)
            {
                if (jobsPlanBookingStatus.ContainsKey(jobId))
                {
                    var item = jobsPlanBookingStatus[jobId];
                    
                    // Progress is completed over planned hours, e.g. 6 completed of 8 planned
                    // gives 0.75; completed hours with 0 planned give 1; no completed hours leave
                    // Progress at its default.
                    if (item.Hours != 0 && item.HoursCompleted != 0)
                    {
                        item.Progress = item.HoursCompleted / item.Hours;
                    }
                    else if (item.Hours == 0 && item.HoursCompleted != 0)
                    {
                        item.Progress = 1;
                    }
                    
                    continue;
                }
                    
                // Jobs with no plan lines are added with only their id, so every selected job id
                // gets an entry.
                jobsPlanBookingStatus.Add(jobId, new JobPlanBookingStatusByJobVisualization
                {
                    Id = jobId,
                });
            }
            
            return jobsPlanBookingStatus.Values.ToList();
        }

        /// <summary>
        /// Planned and completed hours per job, from the task resource lines of the jobs' plans
        /// (JobPlan -> Task -> TaskRes). A line's time so far is its hours less the estimated
        /// remaining hours; BookingStatusCalculation counts a done line or a finished task (status 3)
        /// as its full hours. Jobs without lines are left out; the caller adds them with their id.
        /// </summary>
        private async Task<Dictionary<int, JobPlanBookingStatusByJobVisualization>> GetJobsPlanBookingStatus(List<int> jobIds)
        {
            // An empty id list returns an empty dictionary without querying.
            if (jobIds.Count == 0)
                return new Dictionary<int, JobPlanBookingStatusByJobVisualization>();

            // Inner joins from plan to task to task resource line, so plans without tasks and
            // tasks without resource lines add nothing.
            var q = Db.From<JobPlan>()
                .Join<JobPlan, PlanTask>((p, t) => t.PlanId == p.Id)
                .Join<PlanTask, TaskResDTO>((t, tr) => tr.TaskId == t.Id)
                .Where<JobPlan>(p => Sql.In(p.JobId, jobIds))
                .Select<JobPlan, PlanTask, TaskResDTO>((p, t, tr) => new
                {
                    JobId = p.JobId,
                    TaskId = t.Id,
                    ResourceId = tr.ResId,
                    TaskStatus = t.TaskStatus,
                    Done = tr.Done,
                    Hours = tr.Hours,
                    Time = tr.Hours - tr.HoursEstimatedRemaining
                });
            var lines = await Db.SelectAsync<BookingStatusCalculation>(q);

            // Lines are grouped per job and their Hours and HoursCompleted summed into one entry
            // keyed by job id.
            return lines.GroupBy(x => x.JobId).ToDictionary(g => g.Key, g => new JobPlanBookingStatusByJobVisualization
            {
                Id = g.Key,
                Hours = g.Sum(x => x.Hours),
                HoursCompleted = g.Sum(x => x.HoursCompleted)
            });
        }

        private bool GetJobKeyFigureVisualizationRequestSnapshotIsolationSetting()
        {
            // True only when the key exists and its value parses as a boolean true; a missing or
            // unparsable value gives false.
            return _applicationSettings.TryGet("JobKeyFigureVisualizationRequestSnapshotIsolation", out string? setting)
                && bool.TryParse(setting, out var sinApp) && sinApp;
        }
    }
}
