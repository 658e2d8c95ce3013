/*
 * Handlers for time entry views and statistics, mostly thin wrappers around SQL functions and
 * stored procedures that reshape the rows in memory. The constructor wires the
 * description-required logic to a request bus of three query handlers and builds the queriers and
 * the costing-code validator over one shared connector. Single-request overloads wrap the request
 * in an array and take the first result, and the Sync request variants are converted to their
 * async counterparts, so each family runs through one bulk method. The approval statistics derive
 * a date window from the stride with GetDate, match period rows against per-resource totals and
 * pad periods that have no row. The sheet and daily views repair task hours repeated by a join,
 * blank the hours of jobs the user sees as external, and the daily view also applies work-week
 * weighting and late flags.
 */
using System.Text.RegularExpressions;

namespace WorkBook.PersonalExpense.Module.Services.Visualization
{
    using ServiceStack;
    using ServiceStack.OrmLite;

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Threading.Tasks;
    using System.Transactions;

    using WorkBook.PersonalExpense.BusinessModel.ReadOnlyModels;
    using WorkBook.PersonalExpense.Logic;
    using WorkBook.PersonalExpense.Logic.DTO;
    using WorkBook.PersonalExpense.Module.Logic;
    using WorkBook.RestEngine;
    using WorkBook.RestEngine.Extensions;
    using WorkBook.Shared.DataAccess.Companies;
    using WorkBook.Shared.DataAccess.Extensions;
    using WorkBook.Shared.DataAccess.Jobs;
    using WorkBook.Shared.DataAccess.Utility.Scaffolding;
    using WorkBook.Shared.DataAccess.Validation;
    using WorkBook.Shared.ServiceModel.DTO.Core;
    using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
    using WorkBook.Shared.ServiceModel.DTO.Job;
    // using WorkBook.Shared.ServiceModel.DTO.Jobs; (namespace held by no part)
    using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization;
    // using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization.TimeSheets; (namespace held by no part)
    using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
    using WorkBook.Shared.ServiceModel.DTO.Resources;
    using WorkBook.Shared.ServiceModel.Exceptions;
    using WorkBook.Shared.ServiceModel.Requests.Core.Visualization;
    using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
    using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization;
    using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Queriers;
    using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Validators;
    using WorkBook.Shared.DataAccess.Jobs.QueryExecutors;
    using WorkBook.Shared.DataAccess.Jobs.Queries;
    // using WorkBook.Shared.DataAccess.Companies.QueryExecutors; (namespace held by no part)

    using WorkBook.Utility;
    using WorkBook.Shared.Constants;

    /// <summary>
    /// The piece of the time entry visualization service that builds: its constructor, the time entry distribution and the
    /// description-required checks, the approver lists, the approval statistics and the suggestions, moved from the main
    /// piece (left out: see the csproj).
    /// </summary>
    [Authenticate]
    public partial class TimeEntryVisualizationService : WorkBookService
    {
        /// <summary>
        /// Answers the description-required checks; it is built in the constructor around the
        /// request bus, so it can be used only after construction.
        /// </summary>
        private readonly TimeEntryVisualizationLogic _timeEntryVisualizationLogic;
        /// <summary>
        /// The costing-code querier, job querier and company querier are all built over the same
        /// _dbConnector, and the validator is given all three.
        /// </summary>
        private readonly CostingCodeQuerier _costingCodeQuerier;
        private readonly CostingCodeCostEntryValidator _costingCodeValidator;
        private readonly ICompanyQuerier _companyQuerier;
        private readonly IJobQuerier _jobQuerier;

        /// <inheritdoc />
        public TimeEntryVisualizationService()
        {
            // Maps each request interface type to the handler that answers it. Every handler gets
            // this service, so the handlers work on the same connection and session as the calling
            // method.
            var dbQueries = new Dictionary<Type, Handler>()
            {
                { typeof(IRequest<CheckIfJobsExistsResult>), new CheckIfJobsExistsHandler(this) },
                { typeof(IRequest<GetJobDescriptionRequiredQueryResult>), new GetJobDescriptionRequiredHandler(this) },
                { typeof(IRequest<GetTaskDescriptionRequiredQueryResult>), new GetTaskDescriptionRequiredHandler(this) }
            };

            // The bus looks up handlers by request type through the dictionary indexer, so a
            // request type that is not one of the three keys throws KeyNotFoundException as soon
            // as the bus asks for it.
            ICqrsRequestBus busQuerier = new CqrsRequestBus(x => dbQueries[x]);
            // The logic holds the bus, so the three handlers above must be registered before any
            // description check runs.
            _timeEntryVisualizationLogic = new TimeEntryVisualizationLogic(
                _workbookResolver,
                _messageProvider,
                busQuerier,
                _configurationFromDb);
            _costingCodeQuerier = new CostingCodeQuerier(_dbConnector);
            _jobQuerier = new JobQuerier(_dbConnector);
            _companyQuerier = new CompanyQuerier(_dbConnector);
            // Created last because it takes the three queriers built on the lines above; if it
            // were moved higher, it would receive null fields.
            _costingCodeValidator = new CostingCodeCostEntryValidator(_messageProvider, _configurationFromDb, _costingCodeQuerier, _companyQuerier, _jobQuerier);
        }

        /// <summary>
        /// Returns Timeentry distribution for resource, used to check what tasks can be booked and information for default task
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<List<TimeEntryDistributionDTO>> Get(TimeEntryDistributionRequest request)
        {
            // A request without a resource reads the distribution of the logged-in user. The
            // request object itself is changed, so the caller sees the id that was filled in.
            if (request.ResourceId == null)
                request.ResourceId = UserSession.UserId;

            // The procedure returns rows only for @UID; the bookable tasks and default-task
            // information come entirely from the procedure.
            return await Db.SqlListAsync<TimeEntryDistributionDTO>("exec [TimeEntryDistribution] @UID", new { UID = request.ResourceId });
        }

        /// <summary>
        /// Finds out if task description is required for it's task type
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<bool> Get(TimeEntryTaskDescriptionRequiredCheckRequest request)
        {
            // Checked first because the next line reads request.Id.
            if (request == null)
            {
                throw new ArgumentNullException("request");
            }

            // Id is cast to int and sent as TaskId through the Sync overload, which converts it to
            // the async request and runs the bulk path. For example, Id 42 becomes TaskId 42 and
            // returns that result's Required value.
            return (await Get(new TimeEntryDescriptionRequiredVisualizationRequestSync() { TaskId = (int)request.Id })).Required;
        }

        /// <summary>
        /// Finds out if a job description is required.
        /// </summary>
        /// <param name="request">The request</param>
        /// <returns></returns>
        public async Task<bool> Get(TimeEntryJobDescriptionRequiredCheckRequest request)
        {
            // Checked first because the next line reads request.Id.
            if (request == null)
            {
                throw new ArgumentNullException("request");
            }

            // Same path as the task check, with the id placed in JobId instead of TaskId, so the
            // logic decides from the job alone.
            return (await Get(new TimeEntryDescriptionRequiredVisualizationRequestSync() { JobId = (int)request.Id })).Required;
        }

        /// <summary>
        /// Finds out if task and job description is required for time entry with these task and job ids
        /// </summary>
        /// <param name="request">The request, should contain only one of TimeEntryId, TaskId, JobId</param>
        /// <returns>The result of request containing if the description is required</returns>
        public async Task<TimeEntryDescriptionRequiredVisualization> Get(TimeEntryDescriptionRequiredVisualizationRequest request)
        {
            // The single request becomes a one-element array, and the first element of the bulk
            // result is returned. ConfigureAwait(false) lets the continuation run without the
            // captured context.
            return (await Get(new[] { request }).ConfigureAwait(false))[0];
        }

        /// <summary>
        /// Finds out if task and job description is required for time entries with these task and job ids
        /// </summary>
        /// <param name="requests">The requests, should contain only one of TimeEntryId, TaskId, JobId</param>
        /// <returns>The result of request containing if the description is required</returns>
        public async Task<List<TimeEntryDescriptionRequiredVisualization>> Get(TimeEntryDescriptionRequiredVisualizationRequest[] requests)
        {
            // A null array is refused before conversion; an empty array is allowed and returns an
            // empty list on the next check.
            if (requests == null)
            {
                throw new ArgumentNullException("requests");
            }

            // The empty case returns early, so the logic is never called with an empty list.
            if (requests.Length == 0)
            {
                return new List<TimeEntryDescriptionRequiredVisualization>();
            }

            // ServiceStack's ConvertCollectionTo copies properties with matching names into the
            // logic's DTO, one DTO per request, in order.
            var dtoList = requests.ConvertCollectionTo<TimeEntryDescriptionRequiredVisualizationRequest, GetAllTimeEntryDescriptionDto>();
            // All requests are answered in one call to the logic, which uses the bus handlers
            // registered in the constructor.
            var result = await _timeEntryVisualizationLogic.GetAll(dtoList);

            // Each logic result becomes one visualization: Id is mapped to TimeEntryId and
            // DescriptionRequired to Required, while JobId and TaskId are echoed back so callers
            // can match results to requests.
            return result.Select(resultValue => new TimeEntryDescriptionRequiredVisualization
            {
                TimeEntryId = resultValue.Id,
                JobId = resultValue.JobId,
                TaskId = resultValue.TaskId,
                Required = resultValue.DescriptionRequired
            }).ToList();
        }

        /// <summary>
        /// Finds out if task and job description is required for time entries with these task and job ids
        /// </summary>
        /// <param name="request">The request, should contain only one of TimeEntryId, TaskId, JobId</param>
        /// <returns>The result of request containing if the description is required</returns>
        public async Task<TimeEntryDescriptionRequiredVisualization> Get(TimeEntryDescriptionRequiredVisualizationRequestSync request)
        {
            // ConvertTo copies the Sync request's matching properties into the async request type
            // so both request kinds share one path.
            TimeEntryDescriptionRequiredVisualizationRequest syncRequest = request.ConvertTo<TimeEntryDescriptionRequiredVisualizationRequest>();

            // Goes through the single-request overload, so the result is the first element of the
            // bulk answer.
            return await Get(syncRequest);
        }

        /// <summary>
        /// Finds out if task and job description is required for time entries with these task and job ids
        /// </summary>
        /// <param name="requests">The requests, should contain only one of TimeEntryId, TaskId, JobId</param>
        /// <returns>The result of request containing if the description is required</returns>
        public async Task<List<TimeEntryDescriptionRequiredVisualization>> Get(TimeEntryDescriptionRequiredVisualizationRequestSync[] requests)
        {
            // Every Sync request is converted by matching property names, keeping the order, so
            // results line up with the input positions.
            var syncRequests = requests.ConvertCollectionTo<TimeEntryDescriptionRequiredVisualizationRequestSync, TimeEntryDescriptionRequiredVisualizationRequest>();

            // The converted list becomes an array for the bulk overload, which also does the null
            // and empty checks.
            return await Get(syncRequests.ToArray()).ConfigureAwait(false);
        }

        /// <summary>
        /// Returns summarized hours for all time entries for the specified date. 
        /// </summary>
        /// <param name="request">Get time entries today request</param>
        /// <returns>Summarized time entry hours for today</returns>
        public async Task<decimal> Get(TimeEntryTodaySummarizedVisualizationRequest request)
        {
            // Without a date, the server's current local day is used; .Date drops the time, so
            // 14:30 on a day becomes midnight of that day.
            DateTime d = request.Date.GetValueOrDefault(DateTime.Now).Date;

            // Sums the hours of every TimeReg row on that day; the SQL has no resource filter. The
            // convert with style 105 drops the time of RegistrationDate before it is compared with
            // @d.
            decimal? sum = await Db.SqlScalarAsync<decimal?>(
                @"select 
                    sum(t.hours) 
                    from TimeReg t 
                    where 
                    cast(convert(varchar(50), t.RegistrationDate, 105) as datetime) = @d",
                new { d = d.SynchronisedWithServerDateTimeKind() });

            // SQL SUM over no rows returns NULL, which arrives here as a null decimal.
            if (sum != null)
            {
                return sum.Value;
            }

            // A day without registrations reports 0 rather than null.
            return 0;
        }

        /// <summary>
        /// Get time registration approval long term statistics (Excluded vacation and request).
        /// </summary>
        /// <param name="request">The visualization request</param>
        /// <returns>The list of TimeEntryApproverVisualization</returns>
        [RequiredRole("3")]
        public async Task<List<TimeEntryApproverVisualization>> Get(TimeEntryApproversVisualizationRequest request)
        {
            // The single request is wrapped in an array; the bulk overload returns every row the
            // function gives for that one id.
            return await Get(new[] { request });
        }

        /// <summary>
        /// Get bulk time registration approval long term statistics (Excluded vacation and request).
        /// </summary>
        /// <param name="requests">The visualization bulk request</param>
        /// <returns>The list of TimeEntryApproverVisualization</returns>
        [RequiredRole("3")]
        public async Task<List<TimeEntryApproverVisualization>> Get(TimeEntryApproversVisualizationRequest[] requests)
        {
            // All requested ids go to the table function in one table-valued parameter, with the
            // current UTC time as @to, so one round trip serves the whole batch.
            return await Db.SqlListAsync<TimeEntryApproverVisualization>(
                @"select * from fnTimeregDailyOverview(@to, @resourceIds)",
                new { to = DateTime.UtcNow, resourceIds = requests.Select(x => x.Id).ToArray().ToTvp() });
        }

        /// <summary>
        /// Get material registration approval long term statistics.
        /// </summary>
        /// <param name="request">The visualization request</param>
        /// <returns>The list of MaterialExpenseApproverVisualization</returns>
        [RequiredRole("3")]
        public async Task<List<MaterialExpenseApproverVisualization>> Get(MaterialExpenseApproverVisualizationRequest request)
        {
            // Wraps the single request in an array for the bulk overload.
            return await Get(new[] { request });
        }

        /// <summary>
        /// Get bulk material registration approval long term statistics.
        /// </summary>
        /// <param name="requests">The visualization bulk request</param>
        /// <returns>The list of MaterialExpenseApproverVisualization</returns>
        [RequiredRole("3")]
        public async Task<List<MaterialExpenseApproverVisualization>> Get(MaterialExpenseApproverVisualizationRequest[] requests)
        {
            // Same pattern as the time entry approvers: one table-valued parameter with all ids,
            // passed as @resourceId, with the current UTC time as the end.
            return await Db.SqlListAsync<MaterialExpenseApproverVisualization>(
                @"select * from fnMaterialExpenseDailyOverview(@to, @resourceId)",
                new { to = DateTime.UtcNow, resourceId = requests.Select(x => x.Id).ToArray().ToTvp() });
        }

        /// <summary>
        /// Get time registration approval short term statistics.
        /// </summary>
        /// <param name="request">The visualization request.</param>
        /// <returns>The <see cref="TimeEntryApprovalStaticisticsVisualization"/>.</returns>
        public async Task<TimeEntryApprovalStaticisticsVisualization> Get(TimeEntryApprovalStatisticsVisualizationRequest request)
        {
            // Runs the multi-resource statistics for one resource id and copies the stride
            // settings across. ResourceData holds the seeded resource plus any resource the totals
            // procedure returns, and FirstOrDefault takes the first of them.
            return (await Get(new ResourcesTimeEntryApprovalStatisticsVisualizationRequest()
            {
                ResourceIds = new List<int> { request.ResourceId },
                StrideTimeType = request.StrideTimeType,
                Stride = request.Stride,
                BeginDate = request.BeginDate,
                Count = request.Count,
            })).ResourceData.FirstOrDefault();
        }

        /// <summary>
        /// Get time registration approval short term statistics grouped by timeperiods.
        /// </summary>
        /// <param name="request">The visualization request.</param>
        /// <returns>The <see cref="TimeEntryApprovalStaticisticsOverviewVisualization"/>.</returns>
        public async Task<TimeEntryApprovalStaticisticsOverviewVisualization> Get(ResourcesTimeEntryApprovalStatisticsVisualizationRequest request)
        {
            // Stride is the period length and count the number of periods; count + 1 windows are
            // covered below.
            int stride = request.Stride, count = request.Count;
            StrideTimeTypeEnum strideTimeType = (StrideTimeTypeEnum)request.StrideTimeType;
            // The window starts count + 1 periods back and ends one period back, as computed by
            // GetDate with those period counts. For example, count 4 spans from GetDate(type,
            // stride, 5) to GetDate(type, stride, 1).
            DateTime fromDate = GetDate(strideTimeType, stride, count + 1);
            DateTime toDate = GetDate(strideTimeType, stride, 1);
            // Text for the @hack parameter, made of the count, the stride type's member name and a
            // trailing 0. For example, count 4 gives "4:" followed by the member name and ":0".
            string hack = count.ToString() + ":" + Enum.GetName(strideTimeType) + ":0";
            List<int> resourceIds = request.ResourceIds;
            // Seeds one empty statistics object per requested id. Building the Dictionary from
            // pairs throws ArgumentException if ResourceIds holds the same id twice.
            var res = new Dictionary<int, TimeEntryApprovalStaticisticsVisualization>(resourceIds.Select(x => new KeyValuePair<int, TimeEntryApprovalStaticisticsVisualization>(x, (TimeEntryApprovalStaticisticsVisualization)(new TimeEntryApprovalStaticisticsVisualization { ResourceId = x, Entries = new List<TimeEntryStatisticsEntry>() }))));
            // Period rows of the requested resources, each carrying a ResourceId, a From date and
            // a Count used below.
            var li = await Db.SqlListAsync<TimeEntryStatisticsEntry>(
                "exec dbo.[ResourceTimeRegApprovalStatistics] @stride, @fromDate, @toDate, @hack, @resourceIds",
                new
                {
                    stride = stride,
                    fromDate = fromDate.SynchronisedWithServerDateTimeKind(),
                    toDate = toDate.SynchronisedWithServerDateTimeKind(),
                    hack = hack,
                    resourceIds = resourceIds.ToTvp(),
                });

            // Totals per resource for the whole window. The dynamic columns are cast to int to
            // build the map, and a resource listed twice by the procedure would make the
            // Dictionary constructor throw.
            var liGroupedByResource = new Dictionary<int, int>(
                (await Db.SqlListAsync<dynamic>("exec dbo.[ResourceTimeRegAllApprovalStatistics] @fromDate, @toDate, @resourceIds",
                new { fromDate = fromDate.SynchronisedWithServerDateTimeKind(), toDate = toDate.SynchronisedWithServerDateTimeKind(), resourceIds = resourceIds.ToTvp() }).ConfigureAwait(false)).Select(x => 
                new KeyValuePair<int, int>((int)x.ResourceId, (int)x.Count)));

            // Each period row is attached to its resource and its Count is subtracted from that
            // resource's total, so afterwards the map holds the count not covered by any period
            // row.
            foreach (var t in li)
            {
                // Rows of resources outside the seeded ids are not attached here; such resources
                // may still be added by the padding loop below.
                if (res.ContainsKey(t.ResourceId) == true)
                {
                    res[t.ResourceId].Entries.Add(t);
                }

                // The indexer requires each period row's resource to be in the totals map;
                // otherwise KeyNotFoundException is thrown. For example, a total of 10 with period
                // rows of 3 and 4 leaves 3.
                liGroupedByResource[t.ResourceId] -= t.Count;
            }

            // add empty for future weeks not on the list
            foreach (var pair in liGroupedByResource)
            {
                // Resources known only from the totals get a new empty object here; it is stored
                // in res at the end of the first padded period.
                var res2 = res.ContainsKey(pair.Key) ? res[pair.Key] : new TimeEntryApprovalStaticisticsVisualization { ResourceId = pair.Key, Entries = new List<TimeEntryStatisticsEntry>() };
                // Visits the count + 1 windows from newest to oldest, the window for i being from
                // GetDate(i + 1) up to, but not including, GetDate(i).
                for (int i = 0; i <= count; i++)
                {
                    // only add empty if there basically no record with those times, due to yearly issues and everything
                    if (!res2.Entries.Exists(x => x.From >= GetDate(strideTimeType, stride, i + 1) && x.From < GetDate(strideTimeType, stride, i)))
                    {
                        // An empty row is added only when no existing entry has its From inside
                        // the window, so periods that do have data are never duplicated.
                        var row = new TimeEntryStatisticsEntry() { ResourceId = pair.Key };
                        // From, To and ApprovedCountColored are set through dynamic binding,
                        // resolved at run time against the row's properties.
                        dynamic dyn = row;
                        dyn.From = GetDate(strideTimeType, stride, i + 1);
                        dyn.To = GetDate(strideTimeType, stride, i);
                        // Only a positive remainder is shown; with a total of 10 and period rows
                        // of 3 and 4, every padded period of that resource gets 3.
                        if (pair.Value > 0)
                        {
                            dyn.ApprovedCountColored = pair.Value;
                        }

                        res2.Entries.Add(row);
                        // Writing back is what adds resources that were not among the seeded ids.
                        res[pair.Key] = res2;
                    }
                }
            }

            // Loads the employees among the requested ids who are linked to the session's company;
            // a missing company id is passed as 0. Resources outside that company stay in
            // ResourceData but do not appear in Resources.
            List<Employee> emps = await Db.SqlListAsync<Employee>(
                @"select e.*
                    from employee e
                    join EmployeeCompany c on e.Id = c.EmployeeId and c.CompanyId = @companyId
                    where e.id in (select id from ufnIdsToTableId(@resourceIds))",
                new { companyId = CompanyId.GetValueOrDefault(), resourceIds = request.ResourceIds.ToTvp() }).ConfigureAwait(false);

            // The overview-level colored counts are fixed at -1; the real counts sit in each
            // resource's entries.
            return new TimeEntryApprovalStaticisticsOverviewVisualization
            {
                Count = count,
                ToBeApprovedCountColored = -1,
                ApprovedCountColored = -1,
                DeniedCountColored = -1,
                DeviationCountColored = -1,
                Stride = stride,
                StrideTimeType = strideTimeType,

                ResourceData = res.Values.ToList(),

                // sorting by name
                Resources = emps.Select(x => x.ConvertTo<MinimalEmployee>()).OrderBy(x => x.NonStaticFullName).ToList(),
            };
        }

        /// <summary>
        /// Get time registration approval short term statistics grouped by timeperiods for a company.
        /// </summary>
        /// <param name="request">The visualization request.</param>
        /// <returns>The <see cref="TimeEntryApprovalStaticisticsOverviewVisualization"/>.</returns>
        public async Task<TimeEntryApprovalStaticisticsOverviewVisualization> Get(CompanyTimeEntryApprovalStatisticsVisualizationRequest request)
        {
            // Employees of the requested company with time registration, filtered on their
            // resource's account type and joined to the current user's EmployeeCompany row for the
            // employee's company. Because AllowFinance is tested in the WHERE clause, employees
            // come back only when that row exists with AllowFinance set.
            var q = Db.From<Employee>().Join<Resource>((x, y) => x.Id == y.Id).LeftJoin<EmployeeCompany>((x, y) => x.CompanyId == y.CompanyId && y.EmployeeId == UserSession.UserId).Where<Employee>(x => x.TimeRegistration == true && x.CompanyId == request.CompanyId).Where<Resource>(x => x.UserAccountType < 4).Where<EmployeeCompany>(x => x.AllowFinance == true).Select(x => x.Id);

            // The ids are read as a single column, and the result is the same as asking for those
            // resources directly.
            return await Get(new ResourcesTimeEntryApprovalStatisticsVisualizationRequest
            {
                ResourceIds = await Db.ColumnAsync<int>(q),
                BeginDate = request.BeginDate,
                Count = request.Count,
                Stride = request.Stride,
                StrideTimeType = request.StrideTimeType,
            });
        }

        /// <summary>
        /// Returns Timeentry suggestions for resource based on date interval.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<List<TimeEntrySuggestionVisualization>> Get(TimeEntrySuggestionRequest request)
        {
            // Validate request parameters
            TimeEntrySuggestionValidator.ValidateRequest(request);

            // timeregistrationsettings.LocalInCurrentTimeZone() to transform date time to "utc" with the same time as in selected timezone.
            // DatetimeKind is unspecified otherwise timezone is changed when converting the DateTime
            // The resource timezone for DateTimeExtensions.ConvertDateTimeFromUTCToSelectedTimeZone is the default timezone (doesn't matter when DateTime is unspecified)
            DateTime suggestionIntervalStartUTC = SuggestionTimeRegUtility.Get_suggestionIntervalStartUTC(request);
            // The end defaults to now, and both ends are kept with an unspecified kind so no time
            // zone conversion moves them. The validator has already refused a start later than the
            // end.
            DateTime suggestionIntervalEndUTC = SuggestionTimeRegUtility.Get_suggestionIntervalEndUTC(request);
            // The resource's entries from the start day up to, but not including, two days after
            // the end day, so an entry on the day after the last suggestion still counts.
            var timeEntries = await SuggestionTimeRegUtility.GetResourceTimeRegAsync(request, suggestionIntervalStartUTC, suggestionIntervalEndUTC, this);
            // Only builds the query function; no database call happens until it is invoked with
            // the interval.
            var allowedBookingsDBQueriesFunc = SuggestionTimeRegUtility.GetAllowedBookingsDBQueries(request.IncludeCustomerWork, this);
            // Find all suggestions from allowedBookingsDBQueriesFunc and remove the suggestions that the employee already has a time entry for on
            // the same day or the next day and remove suggestion if flag is set
            var t = await allowedBookingsDBQueriesFunc(suggestionIntervalStartUTC, suggestionIntervalEndUTC);

            // Copies the rows into a new list so RemoveAll can change it.
            var res = new List<TimeEntrySuggestionVisualization>(t);

            // Applies the same internal-order exclusion to the in-memory copy when customer work
            // is not included.
            if (!request.IncludeCustomerWork)
                res.RemoveAll(x => x.SuggestionType == SuggestionSource.InternalOrder);

            // Keeps suggestions of the resource dated on or after the start and drops any whose
            // job, and task when one is named, has an entry on the same or the next day. For
            // example, a Monday suggestion for job 5 with no task is dropped by a Tuesday entry on
            // job 5. The rest are sorted by date.
            return SuggestionTimeRegUtility.FilterAndSuggestions(request, suggestionIntervalStartUTC, timeEntries, res, this);
        }

        /// <summary>
        /// Gets jobs visualization by resource or all jobs (if no resource supplied).
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<List<TimeEntryJobVisualization>> Get(TimeEntryJobVisualizationRequest request)
        {
            // The base job expression comes from another resolver; IncludeNotStarted decides
            // whether jobs that have not started are included.
            var expr = await ResolveAsync<SqlExpression<Job>>(new TimeRegJobExpressionRequest() { IncludeNotStarted = request.IncludeNotStarted });

            // An empty or null code adds no filter; otherwise StartsWith becomes a prefix LIKE on
            // JobName.
            if (request.Code?.Length > 0)
            {
                // like based on code (the job's name: the Job table maps no JobCode column)
                expr.And(x => x.JobName.StartsWith(request.Code));
            }

            // The description filter is also a prefix match, ANDed with the code filter when both
            // are given.
            if (request.Description?.Length > 0)
            {
                // like based on description (Job.Description: the table maps no JobDescription column)
                expr.And(x => x.Description.StartsWith(request.Description));
            }

            // The job rows are selected straight into the visualization type by matching column
            // names.
            return await Db.SelectAsync<TimeEntryJobVisualization>(expr);
        }

        /// <summary>
        /// Get time entry task sum visualization for specified employees and tasks.
        /// </summary>
        /// <param name="request">The visualization request.</param>
        /// <returns>The <see cref="TimeEntryTaskResourceSumVisualization"/>.</returns>
        public async Task<TimeEntryTaskResourceSumVisualization> Get(TimeEntryTaskResourceSumVisualizationRequest request)
        {
            // Returns the first result of the bulk call, or null when it returns nothing.
            return (await Get(new[] { request })).FirstOrDefault();
        }

        /// <summary>
        /// Get bulk request time entry task sum visualization for specified employees and tasks.
        /// </summary>
        /// <param name="request">The bulk visualization request.</param>
        /// <returns>The list of <see cref="TimeEntryTaskResourceSumVisualization"/>.</returns>
        public async Task<List<TimeEntryTaskResourceSumVisualization>> Get(TimeEntryTaskResourceSumVisualizationRequest[] request)
        {
            // 1: [TaskId] [ResourceId] -> Sum[Hours]
            var hoursTimeReg = (await Db.SqlListAsync<TimeEntryTaskResourceSumVisualization>(
                        @"
                        select
                            th.[ResourceId],
                            -1 as WorkFlowId,
                            th.TaskId,
                            sum(isnull(th.[Hours], 0)) HoursTimeRegistration,
                            jt.TaskTypeId,
                            '' as TaskTypeName,
                            0 as IsApproved,
                            th.Iscorrection,
                            '' as ApprovedByResource,
                            1 as HasTimeEntry
                        from TimeReg th
                        left join jobtask as jt on th.taskid = jt.id
                        where resourceid in (select id from ufnIdsToTableId(@ids)) and taskid in (select id from ufnIdsToTableId(@tids))
                        group by th.[ResourceId], th.TaskId, jt.TaskTypeId, th.Iscorrection
                        ",
                            new { ids = request.Select(x => x.Id).Distinct().ToList().ToTvp(), tids = request.Select(x => x.TaskId).Distinct().ToList().ToTvp() }))
                        .Where(x => request.Any(y => x.ResourceId == y.Id && y.TaskId == x.TaskId && y.HasTimeEntry == true)).ToList();

            // The distinct job ids of the summed rows drive the two lookups below.
            var jobIds = hoursTimeReg.Select(x => x.JobId).Distinct().ToList();
            // Builds job id → (task, resource) → task type id from JobTaskResource; when several
            // rows share a task and resource, the first one's type wins.
            var jobTaskResource = (await Db.SqlListAsync<dynamic>(
                @"
                select * from JobTaskResource jtr 
                where jtr.JobId in (select id from ufnIdsToTableId(@jobIds))",
                    new { jobIds = jobIds.ToTvp() })).GroupBy(x => x.JobId).ToDictionary(x => x.Key, x => x.GroupBy(y => new { TaskId = (int)y.TaskId, ResourceId = (int)y.ResourceId }).ToDictionary(y => y.Key, y => (int)y.First().TaskTypeId));

            // The jobs of those ids, keyed by id, supply each row's time entry workflow.
            var workflowTypes = new Dictionary<int, Job>(
                (await Db.SqlListAsync<Job>(
                "select t.* from jobs as t where id in (select id from ufnIdsToTableId(@jobIds))",
                    new { jobIds = jobIds.ToTvp() }))
                    .Select(x => new KeyValuePair<int, Job>(x.Id, x)));

            // Rows with Isdeleted set are left out; the rest are the rows the loops below change.
            List<TimeEntryTaskResourceSumVisualization> res = new List<TimeEntryTaskResourceSumVisualization>(hoursTimeReg.Where(x => !x.Isdeleted));

            // Each remaining row gets its workflow and task type from the two lookups.
            foreach (var hour in res)
            {
                // The indexer requires the row's job to be among the loaded jobs; otherwise
                // KeyNotFoundException is thrown.
                hour.WorkFlowId = (int)workflowTypes[hour.JobId].TimeEntryWorkflowId;
                // The lookup rebuilds the same anonymous shape used as the key; anonymous types
                // compare by value, so equal task and resource ids match.
                if ((jobTaskResource.ContainsKey(hour.JobId) &&
                    jobTaskResource[hour.JobId].ContainsKey(new { TaskId = hour.TaskId, ResourceId = hour.ResourceId })))
                {
                    hour.TaskTypeId = jobTaskResource[hour.JobId][new { TaskId = hour.TaskId, ResourceId = hour.ResourceId }];
                }
                else
                {
                    // -10 marks a row whose task and resource have no JobTaskResource row.
                    hour.TaskTypeId = -10;
                }

                // GetName returns the enum member's name; for a value with no member, such as -10,
                // Enum.ToString gives the number text "-10".
                hour.TaskTypeName = JobTaskTypeConnect.GetName(settings, (TaskTypesEnum)hour.TaskTypeId);
            }

            // Sums positive hours per resource, task and approver name for one fixed status, then
            // joins with the requests so only the requested pairs with HasTimeEntry set remain.
            // The status filter and the label are fixed in the SQL.
            var hoursTimeRegApproved = from t in (await Db.SqlListAsync<TimeEntryTaskResourceSumVisualization>(
                    @"
                        select
                            th.[ResourceId],
                            sum(isnull(th.[Hours], 0)) HoursTimeRegistration,
                            th.TaskId,
                            1 as IsApproved,
                            StatusName = 'GodkĂ€nd',
                            [ApprovedByResource] = es.Name
                        from timereg as th
                        LEFT JOIN Resource approvedByRes on th.ApprovedById = approvedByRes.Id
                        LEFT JOIN Employee es on approvedByRes.Id = es.Id
                        WHERE Hours > 0
                        and th.TimeEntryStatusId = 3
                        and resourceid in (select id from ufnIdsToTableId(@ids)) and taskid in (select id from ufnIdsToTableId(@tids))
                        group by th.[ResourceId], th.TaskId, es.Name
                        ",
                    new { ids = request.Select(x => x.Id).Distinct().ToList().ToTvp(), tids = request.Select(x => x.TaskId).Distinct().ToList().ToTvp() }))
                           join re in request
                           on new { t.ResourceId, t.TaskId } equals new { ResourceId = re.Id, re.TaskId }
                           where re.HasTimeEntry.GetValueOrDefault()
                           select t;

            // Pairs each result row with its approved sums on task and resource. If one pair has
            // sums under several approver names, the last one joined sets the values.
            foreach (var join in res.Join(hoursTimeRegApproved, x => new { x.TaskId, x.ResourceId }, y => new { y.TaskId, y.ResourceId }, (x, y) => new { x, y }))
            {
                // A negative approved sum marks the row as not approved and leaves its approver
                // name as it was.
                if (join.y.HoursTimeRegistration < 0)
                {
                    join.x.IsApproved = false;
                }
                else
                {
                    // A non-negative sum marks the row approved and copies the approver name from
                    // the approved query.
                    join.x.IsApproved = true;
                    join.x.ApprovedByResource = join.y.ApprovedByResource;
                }
            }

            // Runs when the rows do not match the requests one to one, to add placeholder rows for
            // requests whose resource has no row.
            if (res.Count != request.Count() && request.Length > 0)
            {
                // sums the missing tasks timeregs
                var hoursTimeRegMulti = (await Db.SqlListAsync<TimeEntryTaskResourceSumVisualization>(
                @"
                        select
                                res.Id ResourceId,
                                sum(isnull(th.[Hours], 0)) HoursTimeRegistration,
                                0 as IsApproved,
                                1 as HasTimeEntry
                            from timereg as th
                            inner join employee as res on res.id = th.[ResourceId]
                            inner join job as jo on jo.id = th.[jobid]
                            Where Resourceid in (select id from ufnIdsToTableId(@ids)) and TaskId in (select id from ufnIdsToTableId(@tids))
                            Group by res.Id
                        ",
                new { ids = request.Select(x => x.Id).Distinct().ToList().ToTvp(), tids = request.Select(x => x.TaskId).Distinct().ToList().ToTvp() }));

                // A request is filled in only when its resource has no row at all, so for requests
                // (R1, T1) and (R1, T2) with a row for R1 and T1, neither is added.
                foreach (var request2 in request.Where(x => res.All(y => x.Id != y.ResourceId)))
                {
                    // Placeholders use -1 for workflow and task type and an empty type name.
                    // IsApproved is true only if a per-resource row of the resource has both
                    // HasTimeEntry and IsApproved true.
                    var tt = new TimeEntryTaskResourceSumVisualization
                    {
                        WorkFlowId = -1,
                        TaskId = request2.TaskId,
                        ResourceId = request2.Id,
                        TaskTypeId = -1,
                        TaskTypeName = "",
                        IsApproved = hoursTimeRegMulti
                        .Any(y => y.ResourceId == request2.Id && y.HasTimeEntry == true && y.IsApproved == true),
                    };

                    // Hours are filled only when the request asks for time entries; otherwise
                    // HoursTimeRegistration keeps its default.
                    if (request2.HasTimeEntry == true)
                    {
                        // The hours are the resource's sum over all requested task ids, not only
                        // this request's task.
                        tt.HoursTimeRegistration = hoursTimeRegMulti
                            .Where(x => x.ResourceId == request2.Id)
                            .Select(x => x.HoursTimeRegistration).FirstOrDefault();
                    }

                    // Placeholders are appended after the existing rows, so the output order does
                    // not follow the request order.
                    res.Add(tt);
                }
            }

            // Each returned row carries its workflow, task type and approval status as filled in
            // above.
            return res;
        }

        /// <summary>
        /// Get time entry sheet visualization per task day.
        /// </summary>
        /// <param name="request">The request model.</param>
        /// <returns>The <see cref="List{TimeEntrySheetVisualization}"/>.</returns>
        public async Task<List<TimeEntrySheetVisualization>> Get(TimeEntrySheetVisualizationRequest request)
        {
            // The two ids are packed into WBMultiIds and read back as nullable ints for the SQL
            // parameters.
            WBMultiIds taskResourceMultiIds = new WBMultiIds()
            {
                Id1 = request.ResourceId,
                Id2 = request.TaskId,
            };

            // The sheet function filters by the least access level of the user state (restricted
            // for portal users, read-only otherwise) and by the resource and task.
            var res = await Db.SqlListAsync<TimeEntrySheetVisualization>(
              "select * from fnTimeEntryResourceSheetView(@minimalAccess, @resourceId, @taskId)",
                new
                {
                    minimalAccess = (int)UserState.AccessLevel,
                    resourceId = (int?)taskResourceMultiIds.Id1,
                    taskId = (int?)taskResourceMultiIds.Id2,
                });

            // Because of the left join in the sql, we can get the same result with TaskHoursTimeRegistration repeated. The correct value is max
            var getMaxTaskHoursTimeRegistrationPerDayPerResource = res.GroupBy(x => new { x.ResourceId, x.TaskId })
             .Select(x => new
             {
                 TaskResourceId = x.Key,
                 TaskHoursTimeRegistration = x.Max(x => x.TaskHoursTimeRegistration),
             }).ToList();

            // Group by resource and task as task per day could have the a dublicate of the information
            foreach (var taskResource in res.GroupBy(x => new { x.ResourceId, x.TaskId }))
            {
                // The matching maximum always exists, because both lists group the same rows by
                // the same key.
                var taskRes = getMaxTaskHoursTimeRegistrationPerDayPerResource.Where(x => x.TaskResourceId.ResourceId == taskResource.Key.ResourceId && x.TaskResourceId.TaskId == taskResource.Key.TaskId).FirstOrDefault();

                // Only the first row of each resource and task gets the maximum; the other rows
                // keep their values. For example, values 8, 8 and null put 8 on the first row.
                taskResource.First().TaskHoursTimeRegistration = taskRes.TaskHoursTimeRegistration;
            }

            // Loads each job once per job id group rather than once per row.
            foreach (var t in res.GroupBy(x => x.JobId))
            {
                // With the company check on, a portal user, or an employee looking at a job of
                // another company, sees the job as external. A job id with no row gives null,
                // which JobLogic treats as internal for employees.
                var isCustomer = (CustomerType)JobLogic.GetAccessLevel(await Db.SingleByIdAsync<Job>(t.Key), CompanyId, UserState);

                if (isCustomer == CustomerType.External)
                {
                    // Every row of an external job loses both hour values, not only the first row.
                    foreach (var x in t)
                    {
                        x.TaskHoursTimeRegistration = null;
                        x.ActualHours = null;
                    }
                }
            }

            // Rows are returned in the order the function produced them.
            return res;
        }

        /// <summary>
        /// Gets approver visualization for day.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [RequiredRole("Employee")]
        public async Task<List<TimeEntryTasksTodayVisualization>> Post(TimeEntryTasksTodayVisualizationRequest request)
        {
            // The server's local date is used for the entries requested below.
            DateTime todayDate = DateTime.Now.Date;

            // A null request is replaced with one dated today.
            if (request == null)
            {
                request = new TimeEntryTasksTodayVisualizationRequest
                {
                    LocalDateNow = todayDate
                };
            }

            // The entries are always read for the server's today, whatever date the request
            // carries.
            TimeEntriesVisualizationRequest second = new TimeEntriesVisualizationRequest()
            {
                Date = todayDate,
            };

            // Ids that may still be edited despite being late; they override the LockedLate lock
            // below.
            List<int> timeregistrationsyetlate = await ResolveAsync<List<int>>(new TimeRegTimeEntryIsLateSqlExpressionRequest());
            // The entries of today, resolved through another handler.
            var regitems = await ResolveAsync<List<TimeEntryVisualization>>(second);
            // Enable is false only when LockedLate is 1 and the id is not in the late list; a
            // locked row with its id in the list stays enabled. TaskType comes from JobLogic's
            // order: milestone, time-constrained, time codes, planned, then customer or internal.
            var j = regitems.Select<TimeEntryVisualization, TimeEntryTasksTodayVisualization>((TimeEntryVisualization x) => new TimeEntryTasksTodayVisualization()
            {
                JobId = x.JobId,
                TaskId = x.Id,
                TaskDescription = x.TaskDescription,
                JobName = x.JobName,
                JobDescription = x.JobDescription,
                JobDescriptionRequired = x.DescriptionRequired,
                TaskType = JobLogic.GetTaskType(
            x.HasMilestone.GetValueOrDefault(),
            x.CustomerType == (int)CustomerType.External,
            x.TimeConstrained.GetValueOrDefault(),
            x.MilestoneDate,
            x.StopDate,
            x.HasTimeCodes.GetValueOrDefault(),
            x.PlanHoursTaskResource.GetValueOrDefault()),
                TaskTypeId = x.TaskTypeId,
                TaskDescriptionFieldText = x.TaskDescriptionFieldText,
                CustomerType = x.CustomerType.HasValue ? (CustomerType?)x.CustomerType.Value : null,
                Access = x.Access.GetValueOrDefault(false),
                Accuracy = x.Accuracy,
                Enable = !(x.LockedLate.GetValueOrDefault() == 1) || timeregistrationsyetlate.Contains(x.Id)
            }).ToList();

            // Overwrites the copied DescriptionRequired with a per-job check, one resolve per row,
            // so many rows mean many calls.
            foreach (TimeEntryTasksTodayVisualization scaffoldingPendingUpdate in j)
            {
                // JobId is cast to int, so every row is expected to carry a job id.
                scaffoldingPendingUpdate.JobDescriptionRequired = await ResolveAsync<bool>(new TimeEntryJobDescriptionRequiredCheckRequest()
                {
                    Id = (int)scaffoldingPendingUpdate.JobId
                });
            }

            // Enabled rows come first; within each group, rows are sorted by task description,
            // descending.
            return j.OrderByDescending(x => x.Enable).ThenByDescending(x => x.TaskDescription).ToList();
        }

        /// <summary>
        /// Returns statistics details from element specified int StrideDTO.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<TimeEntryStatisticsDetailsVisualization> Get(TimeEntryStatisticsDetailsVisualizationRequest request)
        {
            // The element's stride selects the period: the start is GetDate for that stride and
            // the end is GetDate for the stride one lower. ElementIndex must be a valid index into
            // Strides.
            DateTime fromDate = GetDate(request.StrideTimeType, request.Strides[request.ElementIndex], 1);
            DateTime toDate = GetDate(request.StrideTimeType, request.Strides[request.ElementIndex] - 1, 1);

            // Customer type codes treated as work time; the next line lists those treated as
            // internal. Any other code is left out of the categories.
            var workHourCust = new List<int>() { 1, 2 };
            // The internal customer type codes.
            var internalHourCust = new List<int>() { 4, 8 };

            // One row per time entry of the resource in the period, with its job's customer type,
            // status and approver. Billable is a comma list of BillableExtra for the same task and
            // resource on customer-type-1 jobs; STUFF with FOR XML PATH joins them and removes the
            // leading comma, giving for example "1,0,1". Rows are then grouped by that string.
            var beStatus = (await Db.SqlListAsync<dynamic>(
                @" 
                select tr.id, customertype, timeentrystatusid, tr.resourceid, tr.hours, tr.RegistrationDate, isnull(ap.id, 0) as approverid, isnull(aprov.name, '-') as approvername, Stuff((
									SELECT ',' + cast(tt.BillableExtra as varchar(max))
									FROM TimeReg tt 
									Left outer Join Job j on tt.jobId = j.id
										WHERE tr.TaskId = tt.TaskId
										AND tt.resourceid = tr.resourceid
										AND tt.RegistrationDate between @fromDate and @toDate
										AND j.CustomerType = 1
									FOR XML PATH('')
									), 1, 1, '') as Billable
                from TimeReg tr 
                left outer join Job j on tr.jobId = j.id
                left outer join employee ap on ap.id = tr.ApprovedById
                left outer join employee aprov on aprov.id = ap.ApproverId
                where 
                tr.resourceid = @resourceId 
                and tr.RegistrationDate between @fromDate and @toDate
                Group BY tr.id, customertype, timeentrystatusid, tr.resourceid, tr.hours, tr.RegistrationDate, ap.id, aprov.name, tr.BillableExtra, tr.TaskId",
                new
                {
                    resourceId = request.ResourceId,
                    fromDate = fromDate,
                    toDate = toDate,
                })).GroupBy(x => x.Billable);

            // Label → rows; groups whose labels come out the same are merged here.
            var beStatusCat = new Dictionary<string, List<dynamic>>();

            // The first row's customer type and status choose the label for the whole Billable
            // group.
            foreach (var a in beStatus)
            {
                var s = a.ToList();
                var billable = a.Select(x => x.Billable).FirstOrDefault();
                string label;

                if (!s.Any())
                {
                    continue;
                }

                // Work-type groups: deleted entries get their own label; otherwise a "0" in the
                // Billable string selects the unspecified label, and a "1" alongside it selects
                // the mixed label.
                if (workHourCust.Contains(s.First().customertype))
                {
                    if (s.First().timeentrystatusid == (int)TimeEntryStatusEnum.Deleted)
                    {
                        label = "Fler aktiviteter (Borttaget)";
                    }
                    else
                    {
                        // The checks look at characters in the joined string: "1,0" gives the
                        // mixed label, "0,0" the unspecified one, and "1,1" falls through to the
                        // plain work label.
                        if (billable.Contains("0"))
                        {
                            label = "Fler aktiviteter (Icke specificerad)";

                            if (billable.Contains("1"))
                            {
                                label = "Fler aktiviteter (Blandat)";
                            }
                        }
                        else
                        {
                            label = "Arbetstid";
                        }
                    }
                }
                else if (internalHourCust.Contains(s.First().customertype))
                {
                    // Internal-type groups follow the same steps with the internal labels.
                    if (s.First().timeentrystatusid == (int)TimeEntryStatusEnum.Deleted)
                    {
                        label = "Fler aktiviteter (Internt, Borttaget)";
                    }
                    else
                    {
                        if (billable.Contains("0"))
                        {
                            label = "Fler aktiviteter (Internt, Icke specificerad)";

                            if (billable.Contains("1"))
                            {
                                label = "Fler aktiviteter (Internt, Blandat)";
                            }
                        }
                        else
                        {
                            label = "Internt";
                        }
                    }
                }
                else
                {
                    // Groups whose first customer type is in neither list are left out of the
                    // categories.
                    continue;
                }

                // OrInsert returns the existing list when the label was already added, so groups
                // such as "1" and "1,1" both end up under the work label.
                beStatusCat.OrInsert(label, new List<dynamic>()).AddRange(s);
            }

            // Four chart series. This method fills only Status and Categories; Billable and
            // TimeStructure are returned as empty lists.
            var statusCategories = new Dictionary<TimeRegStatusChartTypeEnum, List<Dictionary<string, object>>>() { { TimeRegStatusChartTypeEnum.Billable, new List<Dictionary<string, object>>() }, { TimeRegStatusChartTypeEnum.Status, new List<Dictionary<string, object>>() }, { TimeRegStatusChartTypeEnum.Categories, new List<Dictionary<string, object>>() }, { TimeRegStatusChartTypeEnum.TimeStructure, new List<Dictionary<string, object>>() } };
            // Accepted entries grouped by approver id and name; the approver name comes from the
            // employee referenced by the approving employee's ApproverId.
            var groupedByApprovedBy = beStatus.SelectMany(x => x).Where(x => x.timeentrystatusid == (int)TimeEntryStatusEnum.Accepted).GroupBy(x => new { x.approverid, x.approvername }).ToDictionary(x => x.Key, x => x.ToList());
            foreach (var pair in groupedByApprovedBy)
            {
                string label = pair.Key.approvername;
                // Hours are stored negated. The colour seed is 2 × (approverid + 2), so approver 0
                // gives seed 4, which picks palette entry 4, and approver 7 gives 18, which picks
                // entry 8.
                statusCategories[TimeRegStatusChartTypeEnum.Status].Add(new Dictionary<string, object>() { { "Hours", -pair.Value.Sum(x => (double)x.hours) }, { "Label", string.IsNullOrEmpty(label) ? "GodkĂ€nd - Av okĂ€nd chef" : string.Format("GodkĂ€nd av chef {0}", label) }, { "Color", StatisticColor.Random(2 * (pair.Key.approverid + 2)) } });
            }

            // sorting time entry with status denied before chart object are created, so we can find deviations
            var groupedByStatus = beStatus.SelectMany(x => x).GroupBy(x => x.timeentrystatusid).ToDictionary(x => x.Key, x => x.ToList());
            // Only three statuses produce Status entries; every other status reaches the default
            // case and adds nothing.
            foreach (var pair in groupedByStatus)
            {
                string label = "";
                switch ((TimeEntryStatusEnum)pair.Key)
                {
                    case TimeEntryStatusEnum.Temporarily:
                        label = "Ej godkĂ€nd";
                        break;
                    case TimeEntryStatusEnum.NotApproved:
                        label = "Nekad";
                        break;

                    // Special case. show only total amount we are not interested in let
                    case TimeEntryStatusEnum.Sent:
                        {
                            // Rounds each row's hours before summing them, while the other
                            // labelled statuses round the total once.
                            int hours = pair.Value.Sum(x => (int)settings.RoundedTimeValue(x.hours));
                            int negativeHours = pair.Value.Where(x => x.hours < 0).Sum(x => (int)settings.RoundedTimeValue(x.hours));
                            // The total to approve is shown in the fixed yellow, with its negative
                            // part reported separately; continue skips the shared add below.
                            statusCategories[TimeRegStatusChartTypeEnum.Status].Add(new Dictionary<string, object>() { { "Hours", hours }, { "Label", "Att godkĂ€nna" }, { "Color", StatisticColor.Yellow }, { "NegativeHours", negativeHours } });
                            continue;
                        }

                    default:
                        continue;
                }

                // The total is rounded once; the colour seed is the status value, so each status
                // keeps its palette entry.
                int hoursInt = settings.RoundedTimeValue(pair.Value.Sum(x => (decimal)x.hours));
                int negativeHoursInt = 0;
                statusCategories[TimeRegStatusChartTypeEnum.Status].Add(new Dictionary<string, object>() { { "Hours", hoursInt }, { "Label", label }, { "Color", StatisticColor.Random((int)pair.Key) }, { "NegativeHours", negativeHoursInt } });
            }

            // One Categories entry per label, with positive and negative hours summed apart.
            foreach (var pair in beStatusCat)
            {
                decimal hours = pair.Value.Where(x => x.hours > 0).Sum(x => (decimal)x.hours);
                decimal negativeHours = pair.Value.Where(x => x.hours < 0).Sum(x => (decimal)x.hours);
                // NegativeHours is stored as a positive amount: rows of 8 and -2 give Hours 8 and
                // NegativeHours 2. The colour seed is the first row's customer type plus 2.
                statusCategories[TimeRegStatusChartTypeEnum.Categories].Add(new Dictionary<string, object>() { { "Hours", hours }, { "Label", pair.Key }, { "Color", StatisticColor.Random(pair.Value.First().customertype + 2) }, { "NegativeHours", -negativeHours } });
            }

            // Echoes the chart settings and the element index back to the caller.
            return new TimeEntryStatisticsDetailsVisualization()
            {
                StrideTimeType = (int)request.StrideTimeType,
                Stride = request.Strides[request.ElementIndex],
                Index = request.ElementIndex,

                // we take common resource, because all time entry is to simillar resources, no point in taking all resources circularly, we take single resource
                WorkWeek = (await Db.SingleByIdAsync<Employee>(request.ResourceId)).WorkWeek ?? await this.settings.GetDefaultWorkWeek(),
                Resources = (await Db.SelectByIdsAsync<Employee>(new[] { request.ResourceId })).Select(x => x.ConvertTo<MinimalEmployee>()).ToList(),

                StatusCategories = statusCategories,
            };
        }

        /// <summary>
        /// Returns daily time entry per task.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<List<TimeEntryDailyVisualization>> Get(TimeEntryDailyRequest request)
        {
            // The first day of the week of the request's date (its Week flag is a bool in 008, not a week number).
            DateTime fromDate = (request.Date ?? DateTime.Today).GetFirstDayOfWeek((DayOfWeek)UserSession.WeekStart);

			// Reads one week of rows for the resource, defaulting to the session user, starting at
			// the first day of the week of the request's date as set by the session's week start.
			var res = await Db.SqlListAsync<TimeEntryDailyVisualization>(
                "select * from fnResourceDailyTaskVisualizationView(@minimalAccess, @resourceId, @taskId, @fromDate)",
                new
                {
                    minimalAccess = (int)UserState.AccessLevel,
                    resourceId = request.ResourceId.GetValueOrDefault(this.UserSession.UserId),
                    taskId = (int?)request.TaskId,
                    fromDate = fromDate.SynchronisedWithServerDateTimeKind(),
                });

            // Because of the left join in the sql, we can get the same value for TaskHoursTimeRegistration repeated. The correct value is max
            var getMaxTaskHoursTimeRegistrationPerDayPerResource = res.GroupBy(x => new { x.ResourceId, x.TaskId })
              .Select(x => new
              {
                  TaskResourceId = x.Key,
                  TaskHoursTimeRegistration = x.Max(x => x.TaskHoursTimeRegistration),
              }).ToList();

            // Group by resource and task as date fields points to the same TaskHoursTimeRegistration
            foreach (var taskResource in res.GroupBy(x => new { x.ResourceId, x.TaskId }))
            {
                // The maximum found for the same resource and task key always exists, because both
                // lists group the same rows.
                var taskRes = getMaxTaskHoursTimeRegistrationPerDayPerResource.Where(x => x.TaskResourceId.ResourceId == taskResource.Key.ResourceId && x.TaskResourceId.TaskId == taskResource.Key.TaskId).FirstOrDefault();

                var first = taskResource.First();
                // Only the first row of each group gets the maximum; the others keep the repeated
                // value.
                first.TaskHoursTimeRegistration = taskRes.TaskHoursTimeRegistration;

                // Every resource and task pair must have a work week. `!(Id > 0)` is true when the
                // answer is null or its Id is 0 or less, so one such pair logs a warning and fails
                // the whole request.
                var taskWorkWeek = (await ResolveAsync<TimeEntryTaskWorkWeekVisualization>(new TimeEntryTaskWorkWeekVisualizationRequest() { ResourceId = first.ResourceId, TaskId = first.TaskId }));
                if (!(taskWorkWeek?.Id > 0))
                {
                    PersonalExpenseMessagesProvider.ResourceAndTaskMissingWeekNotification(Logger);
                    throw new WorkBookServerException(PersonalExpenseMessagesProvider.ResourceAndTaskMissingWeek);
                }
            }

            // In each sequence, only the first row with the external customer type loses its
            // ActualHours.
            foreach (var g in res.GroupBy(x => x.SequenceNumber))
            {
                var ext = g.FirstOrDefault(x => x.CustomerType == (int)CustomerType.External);
                if (ext != null)
                {
                    ext.ActualHours = null;
                }
            }

            // The company check is off here, so JobLogic reports external only for portal users;
            // for them every row of every job has its hours blanked.
            foreach (var j in res.GroupBy(x => x.JobId))
            {
                var isCustomer = (CustomerType)JobLogic.GetAccessLevel(
                    await Db.SingleByIdAsync<Job>(j.Key),
                    CompanyId,
                    UserState,
                    false);

                if (isCustomer == CustomerType.External)
                {
                    foreach (var row in j)
                    {
                        row.TaskHoursTimeRegistration = null;
                        row.ActualHours = null;
                    }
                }
            }

            // The work week and the per-row adjustments are skipped when there are no rows.
            if (res.Any())
            {
                // The employee's work week, used to weight the day values below; a null answer
                // leaves it null.
                WorkWeek employeeWorkWeek = (await ResolveAsync<EmployeeWorkWeekVisualization>(new EmployeeWorkWeekVisualizationRequest() { ResourceId = request.ResourceId.GetValueOrDefault(this.UserSession.UserId) }))?.WorkWeek;

                foreach (TimeEntryDailyVisualization d in res)
                {
                    // Rows with Access set are left as the function returned them.
                    if (d.Access)
                    {
                        continue;
                    }

                    if (d.TaskId.HasValue)
                    {
                        // Hours already registered in timeentry for the task, resource and day;
                        // the dateadd and datediff pair truncates RegistrationDate to midnight
                        // before it is compared with the day.
                        var hb = await Db.SqlScalarAsync<decimal>(
                            @"
                            select
                                sum(isnull(h.[Hours], 0)) hours
                            from timeentry as h
                            inner join job as j on j.id = h.jobid
                            where
                                h.[TaskId] = @taskId
                                and h.[ResourceId] = @resourceId
                                and dateadd(day, datediff(day, 0, h.[RegistrationDate] ), 0) = @date
                            ",
                              new { taskId = d.TaskId, resourceId = request.ResourceId.GetValueOrDefault(this.UserSession.UserId), date = d.Date });

                        // The registered hours are taken away from BookedHours.
                        d.BookedHours -= hb;
                        // True as soon as any one of the seven weekday values is null.
                        bool isAllNull =
                            !d.Monday.HasValue ||
                            !d.Tuesday.HasValue ||
                            !d.Wednesday.HasValue ||
                            !d.Thursday.HasValue ||
                            !d.Friday.HasValue ||
                            !d.Saturday.HasValue ||
                            !d.Sunday.HasValue;

                        // In that case every plan, remaining and allowed value and every weekday
                        // value is cleared, so the row shows nothing.
                        if (isAllNull)
                        {
                            // When some fields are null, it means that the others are null as well because it's generated by count from are right join,
                            // they all should be null
                            d.RemainingWork = null;
                            d.RemainingPlanHoursTaskTotal = null;
                            d.RemainingPlanHoursTaskResource = null;
                            d.PlanHours = null;
                            d.AllowedHoursTotal = null;
                            d.AllowedHoursResource = null;
                            d.RemainingTime = null;
                            d.SignificantResource = null;

                            d.Monday = null;
                            d.Tuesday = null;
                            d.Wednesday = null;
                            d.Thursday = null;
                            d.Friday = null;
                            d.Saturday = null;
                            d.Sunday = null;
                        }
                        else
                        {
                            // Upper bound for one day's plan hours.
                            var hour24 = 24M;

                            // mini tax day by @date
                            d.RemainingWork = employeeWorkWeek.GetTaxedHoursByWeekDay(d.Date.DayOfWeek, d.RemainingWork);
                            // Each value is weighted for the row's weekday through the employee's
                            // work week.
                            d.RemainingPlanHoursTaskTotal = employeeWorkWeek.GetTaxedHoursByWeekDay(d.Date.DayOfWeek, d.RemainingPlanHoursTaskTotal);
                            d.RemainingPlanHoursTaskResource = employeeWorkWeek.GetTaxedHoursByWeekDay(d.Date.DayOfWeek, d.RemainingPlanHoursTaskResource);
                            d.PlanHours = employeeWorkWeek.GetTaxedHoursByWeekDay(d.Date.DayOfWeek, d.PlanHours);
                            d.AllowedHoursTotal = employeeWorkWeek.GetTaxedHoursByWeekDay(d.Date.DayOfWeek, d.AllowedHoursTotal);
                            d.AllowedHoursResource = employeeWorkWeek.GetTaxedHoursByWeekDay(d.Date.DayOfWeek, d.AllowedHoursResource);

                            // Caps the day plan at 24 hours; a weighted plan of 30 becomes 24.
                            d.PlanHours = d.PlanHours > hour24 ? hour24 : d.PlanHours;
                            // Overtime is ActualHours minus PlanHours when actual exceeds plan,
                            // otherwise 0. For example, plan 24 and actual 26 give 2, and a null
                            // ActualHours makes the comparison false, giving 0.
                            d.RemainingTime = d.PlanHours <= hour24 && d.ActualHours > d.PlanHours ? d.ActualHours - d.PlanHours : 0;

                            // No marker by default; a significant resource is marked depending on
                            // whether hours were booked.
                            d.SignificantResource = SignificantResourceEnum.None;
                            if (d.HasSignificantResource == true && !d.ActualHours.HasValue)
                            {
                                d.SignificantResource = SignificantResourceEnum.NoHoursBooked;
                            }
                            else if (d.HasSignificantResource == true && d.ActualHours.HasValue)
                            {
                                d.SignificantResource = SignificantResourceEnum.WithHoursBooked;
                            }
                        }
                    }
                    else
                    {
                        // we don't have taskid, so instead of 0 it should be null and converted to NA
                        d.BookedHours = null;
                        // Without a task, the totals and completion are nulls rather than zeros.
                        d.TotalBookedHours = null;
                        d.TotalRemainingWork = null;
                        d.TotalPlanHours = null;
                        d.TaskPercentageCompleted = null;
                        d.SignificantResource = SignificantResourceEnum.None;
                    }
                }

                // StopDate of the first late weekly mandatory entry of the resource. The resource
                // counts as late only when it has a time entry dated on or before that stop date;
                // with no late entry, it does not.
                var w = (await ResolveAsync<List<EmployeeWeeklyMandatoryVisualization>>(new EmployeeWeeklyMandatoryVisualizationRequest() { ResourceId = request.ResourceId.GetValueOrDefault(this.UserSession.UserId) })).Where(
                    x => x.IsLate == true).FirstOrDefault()?.StopDate;

                // #24578 User story – Do not allow editing of time registration edit from manager when resource or YET late
                bool isEmployeeTimeEntryLate = w.HasValue ? await Db.ExistsAsync(Db.From<TimeRegDTO>().Where(
                    x => x.ResourceId == request.ResourceId.GetValueOrDefault(this.UserSession.UserId) && 
                    x.RegistrationDate <= w.Value.Date)) : false;

                // Marks late rows by looking up the row that owns the week.
                foreach (var d in res)
                {
                    // This should be naturally null, but no, so check if it has another key
                    if (d.WeekKey.HasValue && d.DayKey.HasValue)
                    {
                        // Reads the first row whose Week equals this row's WeekKey; such a row
                        // must exist, or First throws InvalidOperationException.
                        var weekk = res.First(x => x.Week == d.WeekKey);
                        // Reflection reads the property whose name is DayKey's text, so DayKey
                        // must name an existing property of the row type.
                        var dd = weekk.GetType().GetProperty(d.DayKey.ToString());
                        var val = dd.GetValue(weekk, null);

                        // The pattern matches only a boxed true; null, false or a value of another
                        // type leaves IsLateTimeEntry unchanged.
                        if (val is true)
                        {
                            d.IsLateTimeEntry = isEmployeeTimeEntryLate;
                        }
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// Service method to get total summarized value (decimal) of  TimeEntryDailyVisualization records.
        /// This method removes need of iterating through each record of TimeEntryDailyVisualization(client side) and calculating total (sum) for TimeEntryDailySummarizedVisualization each day.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<decimal> Get(TimeEntryDailySummarizedVisualizationRequest request)
        {
            // Running total of the daily rows' hours.
            decimal sum = 0;

            // Copies every field the daily view reads into its own request type.
            TimeEntryDailyRequest request1 = new TimeEntryDailyRequest();

            request1.Date = request.Date;
            request1.Id = request.Id;
            request1.IncludeCorrections = request.IncludeCorrections;
            request1.ResourceId = request.ResourceId;
            request1.SequenceNumber = request.SequenceNumber;
            request1.TaskId = request.TaskId;
            request1.Week = request.Week;

            // Errors of the daily view, such as a task without a work week, propagate from here.
            var second = await Get(request1);
            
            foreach (var day in second)
            {
                // Rows without hours are skipped: 2, null and 3.5 give 5.5.
                if (day.Hours.HasValue)
                {
                    sum = sum + day.Hours.Value;
                }
            }

            // Returns 0 when there are no rows or none of them has hours.
            return sum;
        }
    }
}
