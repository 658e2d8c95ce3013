/*
 * Serves capacity endpoints: it reads stored daily capacity rows for resources and dates,
 * maintains per-day capacity exceptions, and triggers recalculation. Public read requests are
 * turned into internal request types and run through RunInProcessAsync, because the internal
 * handlers throw for callers that are not in-process. Exception writes are validated,
 * access-checked per employee and saved, and then the affected resource and dates are recalculated
 * through the logic-layer CapacityService. Read results can pass through StripDayType, which
 * rewrites absence days covered by restricted absence codes before they are returned. List
 * recalculation splits resource ids into groups of BATCH_COUNT.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.Web;
using WorkBook.PersonalExpense.Logic;
using WorkBook.Resources.DataAccess;
using WorkBook.Resources.Logic;
// using WorkBook.Resources.Module.Exceptions; (namespace held by no part)
using WorkBook.Resources.Module.Logic;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.RestEngine.Shared.WorkDays;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.DataAccess.Utility.META; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.Localization; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Logging; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.DTO.Settings;
using WorkBook.Shared.ServiceModel.DTO.Settings.Absence;
using WorkBook.Shared.ServiceModel.DTO.Settings.TeamSetup;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
// using WorkBook.Shared.ServiceModel.Requests.Localization; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;
using WorkBook.Shared.ServiceModel.Requests.Resources.Employee;

namespace WorkBook.Resources.Module.Services.Capacities
{
    [Authenticate]
    public partial class CapacityService : WorkBookService
    {
        /// <summary>
        /// Logic-layer service that performs the recalculation; every recalculation path in this
        /// class ends in its LookupMulti call via calculateCapacity.
        /// </summary>
        private WorkBook.Resources.Module.Logic.CapacityService _capacityService;
        /// <summary>
        /// Reads capacity ranges and fills gaps; the constructor builds it over the same db context
        /// instance as _capacityService.
        /// </summary>
        private readonly WorkBook.Resources.Logic.ICapacityLogic _capacityLogic;
        /// <summary>
        /// Largest group of resource ids passed to one recalculation call. Example: 120 distinct
        /// ids run as 50, 50 and 20.
        /// </summary>
        private const int BATCH_COUNT = 50;

        /// <summary>
        /// The statement text is built once per process from the OrmLite dialect's quoted table and
        /// Id column names. It deletes capacity rows whose Id appears in the IDValue column of a
        /// #TempIds temporary table, so that table must exist on the same connection when the
        /// statement runs.
        /// </summary>
        private static readonly string _deleteCapacityById = $"DELETE FROM {OrmLiteConfig.DialectProvider.Table<WorkBook.Shared.ServiceModel.DTO.Resources.Capacities.Capacity>()} " + $"WHERE {OrmLiteConfig.DialectProvider.Column<WorkBook.Shared.ServiceModel.DTO.Resources.Capacities.Capacity>(x => x.Id)} IN (SELECT IDValue FROM #TempIds)";

        /// <summary>
        /// One CapacityDbContext over the base class connector is shared by both collaborators, so
        /// the logic object and the recalculation service work against the same context.
        /// </summary>
        public CapacityService()
        {
            ICapacityDbContext dbContext = new CapacityDbContext(_dbConnector);
            _capacityService = new WorkBook.Resources.Module.Logic.CapacityService(_dbConnector, _configurationFromDb, dbContext);
            _capacityLogic = new CapacityLogic(dbContext, _messageProvider);
        }

        /// <summary>
        /// Resolves the calling user's weekend type and holiday calendar first, then asks
        /// WorkdaysLogic for the last work date relative to request.Date; a missing First flag is
        /// passed as false.
        /// </summary>
        public async Task<DateTime> Get(CapacityLastWorkDateRequest request)
        {
            (WeekendType weekendType, int holidayCalendarId) = await this.GetCurrentUserWeekendTypeAndHolidayCalendarId();
            return await WorkdaysLogic.From(Db).GetLastWorkDate(weekendType, holidayCalendarId, request.Date, request.First.GetValueOrDefault());
        }

        [RequiredRole("2")]
        public async Task Post(ResourceCapacityRecalculation request)
        {
            if (request is null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.REQUEST_IS_EMPTY_65032), MessageEnum.REQUEST_IS_EMPTY_65032);
            // A single resource is wrapped in a one-element list and recalculated directly,
            // without the batching used for lists of ids.
            await calculateCapacity([request.ResourceId], request.StartDate, request.EndDate);
        }

        [RequiredRole("2")]
        public async Task Post(ResourcesCapacityRecalculation request)
        {
            if (request is null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.REQUEST_IS_EMPTY_65032), MessageEnum.REQUEST_IS_EMPTY_65032);
            // Duplicate ids are removed and the rest are split into groups of BATCH_COUNT; a null
            // or empty list returns without doing anything.
            await CalculateCapacityBatches(request.ResourceIds, request.StartDate, request.EndDate);
        }

        public async Task Post(ResourcesCapacityRecalculationInternalRequest request)
        {
            if (request is null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.REQUEST_IS_EMPTY_65032), MessageEnum.REQUEST_IS_EMPTY_65032);
            // Runs the same batched recalculation as the public list request, but this handler has
            // no role attribute.
            await CalculateCapacityBatches(request.ResourceIds, request.StartDate, request.EndDate);
        }

        public async Task<WorkBook.Shared.ServiceModel.DTO.Resources.Capacities.Capacity> Get(CapacityRequest request)
        {
            if (request is null)
                throw new ArgumentNullException("requests");
            // Delegates to the array overload and returns its only element, or null when no stored
            // row matches; SingleOrDefault throws if more than one row comes back.
            return (await Get([request])).SingleOrDefault();
        }

        public async Task<List<WorkBook.Shared.ServiceModel.DTO.Resources.Capacities.Capacity>> Get(CapacityRequest[] requests)
        {
            if (requests is null)
                throw new ArgumentNullException(nameof(requests));

            // Each public request becomes an internal one with absence stripping enabled.
            // RunInProcessAsync is needed because the internal handlers throw unless the request
            // is in-process.
            return await RunInProcessAsync(() => Get(Array.ConvertAll(requests, x => new CapacityInternalRequest()
            {
                ResourceId = x.ResourceId,
                Date = x.Date,
                SkipAbsenceDeletion = false
            })));
        }
        public async Task<WorkBook.Shared.ServiceModel.DTO.Resources.Capacities.Capacity> Get(CapacityPersonalRequest request)
        {
            if (request is null)
                throw new ArgumentNullException("requests");
            return (await Get([request])).SingleOrDefault();
        }

        public async Task<List<WorkBook.Shared.ServiceModel.DTO.Resources.Capacities.Capacity>> Get(CapacityPersonalRequest[] requests)
        {
            if (requests is null)
                throw new ArgumentNullException(nameof(requests));

            // The personal variant always uses the session user's id, so it only reads the
            // caller's own capacity, and it sets SkipAbsenceDeletion so day types come back
            // unchanged.
            return await RunInProcessAsync(() => Get(Array.ConvertAll(requests, x => new CapacityInternalRequest
            {
                ResourceId = UserSession.UserId,
                Date = x.Date,
                SkipAbsenceDeletion = true
            })));
        }

        public async Task<WorkBook.Shared.ServiceModel.DTO.Resources.Capacities.Capacity> Get(CapacityInternalRequest request)
        {
            // The in-process check runs before the null check, so an external caller gets the
            // server exception even when the request is null.
            if (!Request.IsInProcessRequest())
                throw new WorkBookServerException("This request can only be called internally");
            if (request is null)
                throw new ArgumentNullException("requests");

            return (await Get([request])).SingleOrDefault();
        }

        public async Task<List<WorkBook.Shared.ServiceModel.DTO.Resources.Capacities.Capacity>> Get(CapacityInternalRequest[] requests)
        {
            // Wraps the array in the multiple-request type so the single and array overloads share
            // one query path.
            return await Get(new CapacityMultipleInternalRequest() { CapacityRequests = requests.ToList() });
        }

        public async Task<List<WorkBook.Shared.ServiceModel.DTO.Resources.Capacities.Capacity>> Get(CapacityMultipleInternalRequest req)
        {
			if (!Request.IsInProcessRequest())
				throw new WorkBookServerException("This request can only be called internally");

            List<CapacityInternalRequest> requests = req.CapacityRequests;
			if (requests is null)
                throw new ArgumentNullException(nameof(requests));
            if (requests.Count == 0)
                return new List<WorkBook.Shared.ServiceModel.DTO.Resources.Capacities.Capacity>();

            // Each request adds one (resource id, date) pair, and the query matches ResourceId and
            // DayDate together. A row for resource 5 on one date is therefore not returned just
            // because resource 5 was asked for on another date.
            List<WBMultiValues> multiValues = new List<WBMultiValues>();
            foreach (var r in requests)
            {
                multiValues.Add(new WBMultiValues
                {
                    Id1 = r.ResourceId,
                    Date2 = r.Date,
                });
            }

            var sqe = Db.From<WorkBook.Shared.ServiceModel.DTO.Resources.Capacities.Capacity>();
            sqe.WBMultiIn(x => x.ResourceId, x => x.DayDate, multiValues, new WBMultiOptions { CastAsDate2 = true });
            var dto = await Db.WBSelectAsync(sqe);
			// Without IncludeEmptyCapacity the stored rows are returned as found. With it,
			// FillEmptyCapacities receives the earliest and latest requested date and the distinct
			// resource ids rather than the individual pairs. Example: requests (5, day 1) and (7,
			// day 3) pass days 1 to 3 and resources 5 and 7.
			var returnValues = !req.IncludeEmptyCapacity.GetValueOrDefault() ? dto : _capacityLogic.FillEmptyCapacities(dto, requests.Min(x => x.Date), requests.Max(x => x.Date), requests.Select(x => x.ResourceId).Distinct().ToList());

			// Stripping is all or nothing for the batch: if even one request has
			// SkipAbsenceDeletion set, no row in the result is rewritten.
			if (requests.Any(x => x.SkipAbsenceDeletion) == false)
				await StripDayType(returnValues);

			return returnValues.ToList();
		}

        public async Task<IEnumerable<WorkBook.Shared.ServiceModel.DTO.Resources.Capacities.Capacity>> Post(CapacityRequests request)
        {
            if (request is null)
                throw new ArgumentNullException("requests");
            // A missing or empty resource list returns an empty result at once, with no in-process
            // call or query.
            if (request.ResourceIds is null || request.ResourceIds.Count == 0)
                return new List<WorkBook.Shared.ServiceModel.DTO.Resources.Capacities.Capacity>();

            return await RunInProcessAsync(() => Get(new CapacitiesInternalRequest
            {
                ResourceIds = request.ResourceIds,
                StartDate = request.StartDate,
                EndDate = request.EndDate,
                SkipAbsenceDeletion = false
            }));
        }

        public async Task<IEnumerable<WorkBook.Shared.ServiceModel.DTO.Resources.Capacities.Capacity>> Get(CapacitiesPersonalRequest request)
        {
            if (request is null)
                throw new ArgumentNullException("requests");

            // Only the session user's id is used, so the caller can only read their own range, and
            // absence stripping is skipped.
            return await RunInProcessAsync(() => Get(new CapacitiesInternalRequest
            {
                ResourceIds = new List<int> { UserSession.UserId },
                StartDate = request.StartDate,
                EndDate = request.EndDate,
                SkipAbsenceDeletion = true
            }));
        }

        public async Task<IEnumerable<WorkBook.Shared.ServiceModel.DTO.Resources.Capacities.Capacity>> Get(CapacitiesInternalRequest request)
        {
			if (!Request.IsInProcessRequest())
				throw new WorkBookServerException("This request can only be called internally");
			if (request is null)
				throw new ArgumentNullException(nameof(request));

			// Reads the full date range for all listed resources through the logic layer.
			// StripDayType then changes those rows in place, so the returned collection carries
			// the rewritten day types.
			var res = await _capacityLogic.GetCapacity(request.ResourceIds, request.StartDate, request.EndDate);
			if (!request.SkipAbsenceDeletion)
				await StripDayType(res);

			return res;
		}

        public async Task<IEnumerable<WorkBook.Shared.ServiceModel.DTO.Resources.Capacities.Capacity>> Get(CapacityDepartmentRequests request)
        {
			if (request is null)
				throw new ArgumentNullException(nameof(request));

			// This check uses the dates as sent, before any DisplayType branch below replaces
			// them.
			if (request.EndDate.Date < request.StartDate.Date)
				throw new WorkBookMessageException((WorkBookMessage)"Not a valid timeframe.");

			// A null DisplayType is handled as LastMonth: 30 days ending today, both ends
			// included. Now carries a time of day, but only .Date of each bound reaches the SQL
			// parameters.
			if (request.DisplayType == EmployeeCapacityTimeFilterType.LastMonth  || request.DisplayType == null)
			{
				var toDate = System.DateTime.Today;
				DateTime fromDate = System.DateTime.Now.AddDays(-29);
				request.StartDate = fromDate;
				request.EndDate = toDate;
			}

			if (request.DisplayType == EmployeeCapacityTimeFilterType.Last7Days)
			{
				var toDate = System.DateTime.Today;
				DateTime fromDate = System.DateTime.Now.AddDays(-6);
				request.StartDate = fromDate;
				request.EndDate = toDate;
			}

			if (request.DisplayType == EmployeeCapacityTimeFilterType.ThisWeek)
			{
				DateTime today = System.DateTime.Today;
				// Steps back to Monday of the current week. DayOfWeek counts Sunday as 0, so (d +
				// 6) % 7 gives the days since Monday. Example: Wednesday is 3 and (3 + 6) % 7 = 3,
				// so the start is three days back and the end is the Sunday after it; on Sunday,
				// (0 + 6) % 7 = 6.
				DateTime fromDate = today.AddDays(-(((int)today.DayOfWeek + 6) % 7));
				DateTime toDate = fromDate.AddDays(6);
				request.StartDate = fromDate;
				request.EndDate = toDate;
			}
			if (request.DisplayType == EmployeeCapacityTimeFilterType.NextWeek)
			{
				DateTime toDate = DateTime.Today;
				// fromDate is the most recent Sunday, or today when today is Sunday. The range
				// runs from the Monday after fromDate to the Sunday seven days after it. Example:
				// on a Sunday the range starts tomorrow; on a Wednesday it starts two days back.
				DateTime fromDate = toDate.AddDays((-1 * (int)DateTime.Today.DayOfWeek));
				DateTime DayOfNextWeek = fromDate.AddDays(7);
				request.StartDate = fromDate.AddDays(1);
				request.EndDate = DayOfNextWeek;
			}

			if (request.DisplayType == EmployeeCapacityTimeFilterType.LastCalendarMonth)
			{
				DateTime now = System.DateTime.Today;
				// firstDay is the 1st of the current month, so the range runs from the 1st of the
				// previous month to the day before firstDay. AddMonths also handles the step from
				// January back into December of the prior year.
				DateTime firstDay = new DateTime(now.Year, now.Month, 1);
				DateTime fromDate = firstDay.AddMonths(-1);
				DateTime toDate = firstDay.AddDays(-1);
				request.StartDate = fromDate;
				request.EndDate = toDate;
			}

			if (request.DisplayType == EmployeeCapacityTimeFilterType.ThisCalendarMonth)
			{
				DateTime now = System.DateTime.Today;
				DateTime fromDate = new DateTime(now.Year, now.Month, 1);
				// The end is the 1st of next month minus one day, which gives the right last day
				// for months of 28, 29, 30 or 31 days.
				DateTime toDate = fromDate.AddMonths(1);
				DateTime lastDay = toDate.AddDays(-1);
				request.StartDate = fromDate;
				request.EndDate = lastDay;
			}

			// Parameters
			SqlParameter startDateParm = new()
			{
				ParameterName = "StartDate",
				DbType = DbType.DateTime,
				Value = request.StartDate.Date,
			};
			SqlParameter endDateParm = new()
			{
				ParameterName = "EndDate",
				DbType = DbType.DateTime,
				Value = request.EndDate.Date,
			};

			// Capacity rows are inner-joined to Employee and Resource by id, and to
			// EmployeeCompany only through the session user's own company rows. Employees in
			// companies where the user has no such row therefore drop out.
			var sqe = Db.From<WorkBook.Shared.ServiceModel.DTO.Resources.Capacities.Capacity>();
			sqe.Join<WorkBook.Shared.ServiceModel.DTO.Resources.Capacities.Capacity, Employee>((c, e) => c.ResourceId == e.Id);
			sqe.Join<Employee, WorkBook.Shared.ServiceModel.DTO.Resources.Resource>((e, r) => e.Id == r.Id);
			sqe.Join<Employee, WorkBook.Shared.ServiceModel.DTO.Core.EmployeeCompany>((e, ec) => e.CompanyId == ec.CompanyId && ec.EmployeeId == UserSession.UserId);


			List<int> timeApproverAndManagers = new List<int>();
			// Collects the employees whose timesheet approver or manager is in MyEmployeesIds,
			// then limits capacity rows to those employees. An id found by both queries appears
			// twice, which does not change an IN filter.
			if (request.MyEmployeesIds is not null && request.MyEmployeesIds.Length != 0)
			{
				timeApproverAndManagers.AddRange(await Db.WBSelectAsync<Employee, int>(Db.From<Employee>().WBIn(x => x.TimeSheetApproverResourceId, request.MyEmployeesIds).Select(x => x.Id)));
				timeApproverAndManagers.AddRange(await Db.WBSelectAsync<Employee, int>(Db.From<Employee>().WBIn(x => x.ManagerResourceId, request.MyEmployeesIds).Select(x => x.Id)));
				sqe.WBIn<WorkBook.Shared.ServiceModel.DTO.Resources.Capacities.Capacity, Employee>(x => x.Id, timeApproverAndManagers);
			}

			// Each non-empty list adds one more condition, so the company, department, team and
			// employment type filters narrow the result together; null or empty lists add nothing.
			if (request.CompanyIds is not null && request.CompanyIds.Length != 0)
				sqe.WBIn<WorkBook.Shared.ServiceModel.DTO.Resources.Capacities.Capacity, Employee>(x => x.CompanyId, request.CompanyIds);

			if (request.CompanyDepartmentIds is not null && request.CompanyDepartmentIds.Length != 0)
				sqe.WBIn<WorkBook.Shared.ServiceModel.DTO.Resources.Capacities.Capacity, Employee>(x => x.DepartmentId, request.CompanyDepartmentIds);

			if (request.TeamIds is not null && request.TeamIds.Length != 0)
			{
				// Filtering by team needs its own join from Employee to team membership.
				sqe.Join<WorkBook.Shared.ServiceModel.DTO.Core.Employee, ResourceTeamMember>((res, teamData) => res.Id == teamData.ResourceId);
				sqe.WBIn<WorkBook.Shared.ServiceModel.DTO.Resources.Capacities.Capacity, ResourceTeamMember>(x => x.TeamId, request.TeamIds);
			}

			if (request.EmploymentTypeIds is not null && request.EmploymentTypeIds.Length != 0)
			{
				sqe.WBIn<WorkBook.Shared.ServiceModel.DTO.Resources.Capacities.Capacity, Employee>(x => x.EmploymentTypeId, request.EmploymentTypeIds);
			}

			// Keeps only active employees with time registration, person-type resources with an
			// account type below ProjectResourceManagers, and company rows that allow the
			// employee.
			sqe.Where<WorkBook.Shared.ServiceModel.DTO.Core.Employee>(x => x.Active == true);
			sqe.Where<WorkBook.Shared.ServiceModel.DTO.Core.Employee>(x => x.TimeRegistration == true);
			sqe.Where<WorkBook.Shared.ServiceModel.DTO.Resources.Resource>(x => x.TypeId == (int)ResourceType.Person && x.UserAccountType < (int)UserRoleGroup.ProjectResourceManagers);
			sqe.Where<EmployeeCompany>(ec => ec.AllowEmployee == true);

			sqe.OrderBy<Employee>(x => x.EmployeeName);

			// The date filter is raw SQL with named parameters. Casting DayDate to DATE and using
			// date-only bounds makes both ends inclusive whole days.
			sqe.UnsafeWhere(@"CAST(DayDate as DATE) BETWEEN @StartDate AND @EndDate");
			sqe.Params.Add(startDateParm);
			sqe.Params.Add(endDateParm);

			return await Db.WBSelectAsync(sqe);
		}

		public async Task<CapacityException> Get(CapacityExceptionSingleRequest request)
		{
			if (request is null)
				throw new ArgumentNullException(nameof(request));

			// OrmLite returns null when no row has this id; Delete relies on that to report a
			// missing exception.
			return await Db.SingleByIdAsync<CapacityException>(request.Id);
		}

		public async Task<List<CapacityException>> Get(CapacityExceptionRequest request)
		{
			if (request is null)
				throw new ArgumentNullException(nameof(request));

			var sqe = Db.From<CapacityException>();
			// Returns all exceptions for the resource, earliest From first.
			sqe.Where(x => x.ResourceId == request.ResourceId);
			sqe.OrderBy(x => x.From);
			return await Db.WBSelectAsync(sqe);
		}

		public async Task<bool> Put(CapacityExceptionCreate request)
		{
			if (request is null)
				throw new WorkBookMessageException(GetMessage(MessageEnum.REQUEST_IS_EMPTY_65032), MessageEnum.REQUEST_IS_EMPTY_65032);

			if (request.Dates.Count() == 0)
                throw new WorkBookMessageException(GetMessage(MessageEnum.CAPACITY_EXCEPTION_ERROR_65104), MessageEnum.CAPACITY_EXCEPTION_ERROR_65104);

			int maxHoursInADay = 24;

			// Each hour value must be between 0 and 24, and then ideal ≤ normal ≤ max must hold.
			// Example: 6, 7.5, 8 passes; 8, 7.5, 9 fails the second check because ideal exceeds
			// normal.
			if (request.HoursIdeal < 0 || request.HoursNormal < 0 || request.HoursMax < 0 || request.HoursIdeal > maxHoursInADay || request.HoursNormal > maxHoursInADay || request.HoursMax > maxHoursInADay)
				throw new WorkBookMessageException(GetMessage(MessageEnum.CAPACITY_EXCEPTION_ERROR_HOURS_65105), MessageEnum.CAPACITY_EXCEPTION_ERROR_HOURS_65105);

			if (request.HoursIdeal > request.HoursMax || request.HoursNormal > request.HoursMax || request.HoursIdeal > request.HoursNormal)
				throw new WorkBookMessageException(GetMessage(MessageEnum.CAPACITY_EXCEPTION_ERROR_65103), MessageEnum.CAPACITY_EXCEPTION_ERROR_65103);

			// Access to the employee's setup is checked through an internal request before
			// anything is written; its bool result is not inspected here.
			await ResolveAsync<bool>(new EmployeeSetupAccessCheckRequest { Id = request.ResourceId });

			for (int i = 0; i < request.Dates.Count(); i++)
			{
				var sqe = Db.From<CapacityException>();
				sqe.Where(x => x.ResourceId == request.ResourceId && x.From == request.Dates[i]);
				var existingExceptions = await Db.WBSelectAsync(sqe);

				// A date is inserted only when it is today or later in UTC and no exception for
				// this resource already starts on it. Past and duplicate dates are skipped without
				// an error.
				if (request.Dates[i] >= DateTime.UtcNow.Date && existingExceptions.Count == 0)
				{
					var dto = new CapacityException
					{
						ResourceId = request.ResourceId,
						From = request.Dates[i],
						HoursIdeal = request.HoursIdeal,
						HoursNormal = request.HoursNormal,
						HoursMax = request.HoursMax,
						Comment = request.Comment,
						Locked = request.Locked,
						UpdateDate = DateTime.UtcNow.Date,
						UpdateResourceId = request.UpdateResourceId
					};

                    // The true argument makes OrmLite select the new identity value. Each date
                    // gets its own lookup and insert.
                    await Db.InsertAsync(dto, true);
				}

			}

			// Recalculation covers the earliest to the latest requested date in one call for the
			// resource, including dates skipped above.
			var startDate = request.Dates.Min();
			var endDate = request.Dates.Max();
			await calculateCapacity([request.ResourceId], startDate, endDate);

			return true;
		}

		private async Task CalculateCapacityBatches(List<int> employeeIds, DateTime? startDate, DateTime? endDate)
		{
			if (employeeIds is null || !employeeIds.Any())
				return;

			// Ids are deduplicated into a hash set, numbered in enumeration order and grouped by
			// index / BATCH_COUNT. Example: 120 distinct ids form groups for indexes 0–49, 50–99
			// and 100–119.
			var batches = employeeIds.ToWBHashSet().Select((x, i) => (x, i)).GroupBy(x => x.i / BATCH_COUNT).Select(x => x.Select(y => y.x).ToList());

			// Called once before the loop, so every batch runs after this call instead of each
			// batch making it.
			_connectionReuser.ReuseConnection();

			foreach (var batch in batches)
				await calculateCapacity(batch, startDate, endDate);
		}

		private async Task calculateCapacity(List<int> employeeIds, DateTime? startDate, DateTime? endDate)
		{
			// The single path into the logic-layer recalculation; null dates are passed to
			// LookupMulti as they are.
			await _capacityService.LookupMulti(employeeIds, startDate, endDate);
		}

		private async Task StripDayType(IEnumerable<WorkBook.Shared.ServiceModel.DTO.Resources.Capacities.Capacity> capacities)
		{
			// Rows with DayTypeId above 2 are the candidates. The query is lazy, so each later
			// loop filters capacities again; rewritten rows keep a DayTypeId above 2 and stay in
			// the set.
			var absenceDays = capacities.Where(x => x.DayTypeId > 2);

			// The earliest and latest candidate DayDate bound the holiday lookup. With no
			// candidates both stay null and the method returns without any query.
			DateTime? startDate = null;
			DateTime? endDate = null;
			foreach (var absenceDay in absenceDays)
			{
				if (!startDate.HasValue || absenceDay.DayDate < startDate)
					startDate = absenceDay.DayDate;

				if (!endDate.HasValue || absenceDay.DayDate > endDate)
					endDate = absenceDay.DayDate;
			}

			if (!(startDate.HasValue && endDate.HasValue))
				return;

			var resourcesToTest = absenceDays.Select(x => x.ResourceId).ToWBHashSet();
			(HashSet<int> restrictedEmployees, HashSet<int> restrictedAbsenceCodes, Dictionary<int, int> _) = await GetRestrictedData(resourcesToTest);
			var restrictedResourcesToTest = resourcesToTest.Where(x => restrictedEmployees.Contains(x));
			if (restrictedResourcesToTest.Any())
			{
				var selectExpression = Db.From<WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry.ResourceHoliday>();
				selectExpression.WBIn(x => x.ResourceId, restrictedResourcesToTest);
				selectExpression.WBIn(x => x.AbsenceId, restrictedAbsenceCodes);
				// Overlap test: a holiday matches if it starts on or before the last candidate
				// date and ends on or after the first. A holiday with no EndDate counts as a
				// single day on its StartDate.
				selectExpression.Where(x => x.StartDate.Value <= endDate.Value && (x.EndDate ?? x.StartDate.Value) >= startDate.Value);
				selectExpression.Select(x => new { x.Id, x.StartDate, x.EndDate, x.ResourceId });
				var holidays = await Db.WBSelectAsync(selectExpression);

				if (holidays.Any())
				{
					holidays.OrderBy(x => x.ResourceId).ThenBy(x => x.StartDate);
					// Holidays are grouped by resource so each candidate day only checks that
					// resource's holidays.
					var holidaysByResourceId = new Dictionary<int, List<WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry.ResourceHoliday>>();
					foreach (var holiday in holidays)
					{
						if (!holidaysByResourceId.ContainsKey(holiday.ResourceId))
							holidaysByResourceId[holiday.ResourceId] = new List<WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry.ResourceHoliday>();
						holidaysByResourceId[holiday.ResourceId].Add(holiday);
					}

					foreach (var absenceDay in absenceDays)
					{
						// A candidate day covered by one of its resource's restricted holidays
						// gets DayTypeId 11 and loses its vacation type. The change is made on the
						// objects passed in, so callers see it in the list they already hold.
						if (holidaysByResourceId.ContainsKey(absenceDay.ResourceId) && holidaysByResourceId[absenceDay.ResourceId].Exists(x => x.StartDate.Value <= absenceDay.DayDate && (x.EndDate ?? x.StartDate.Value) >= absenceDay.DayDate))
						{
							absenceDay.DayTypeId = 11;
							absenceDay.VacationTypeId = null;
						}
					}
				}
			}
		}

		private async Task<(HashSet<int> RestrictedEmployees, HashSet<int> RestrictedAbsenceCodes, Dictionary<int, int> CompanyMappings)> GetRestrictedData(HashSet<int> employeeIds)
		{
			// The absence-restriction data comes from an internal request, so it is resolved
			// in-process.
			return await RunInProcessAsync(async () =>
			{
				var res = await ResolveAsync<AbsenceCodeRestrictedData>(new Shared.ServiceModel.Requests.PersonalExpense.Absence.AbsenceCodeRestrictedDataInternalRequest
				{
					Ids = employeeIds.ToList(),
				});

				return (res.RestrictedEmployees, res.RestrictedAbsenceCodes, res.CompanyMappings);
			});
		}

		public async Task<bool> Delete(CapacityExceptionDelete request)
		{
			if (request is null)
				throw new WorkBookMessageException(GetMessage(MessageEnum.REQUEST_IS_EMPTY_65032), MessageEnum.REQUEST_IS_EMPTY_65032);

			// The exception is read first so the access check and the past-date rule use its
			// stored resource and date.
			var exception = await Get(new CapacityExceptionSingleRequest { Id = request.Id });
			if (exception is null)
				throw new WorkBookMessageException(GetMessage(MessageEnum.CAPACITY_EXCEPTION_NOT_FOUND_63918), MessageEnum.CAPACITY_EXCEPTION_NOT_FOUND_63918);

			await ResolveAsync<bool>(new EmployeeSetupAccessCheckRequest { Id = exception.ResourceId });

			// Exceptions that start before today (UTC) cannot be deleted; this check runs after
			// the access check.
			if (exception.From < DateTime.UtcNow.Date)
				throw new WorkBookMessageException(GetMessage(MessageEnum.CAPACITY_EXCEPTION_ERROR_65101), MessageEnum.CAPACITY_EXCEPTION_ERROR_65101);

			await Db.DeleteByIdAsync<CapacityException>(request.Id);

			// Only the single day given by the deleted exception's From date is recalculated.
			await calculateCapacity([exception.ResourceId], exception.From, exception.From);

			return true;
		}

		public async Task<CapacityException> Patch(CapacityExceptionUpdate request)
		{
			if (request is null)
				throw new WorkBookMessageException(GetMessage(MessageEnum.REQUEST_IS_EMPTY_65032), MessageEnum.REQUEST_IS_EMPTY_65032);

			// PatchObject returns both the stored Original and the patched Current; all validation
			// below runs before Execute is called.
			var update = await this.PatchObject<CapacityException>(_userSessionProvider, request.Patch);

			// Access is checked against the patched resource id, which may differ from the
			// original one.
			await ResolveAsync<bool>(new EmployeeSetupAccessCheckRequest { Id = update.Current.ResourceId });

			// Both the old and the new From must be today or later (UTC), so an exception cannot
			// be moved into or out of the past.
			if (update.Original.From < DateTime.UtcNow.Date || update.Current.From < DateTime.UtcNow.Date)
				throw new WorkBookMessageException(GetMessage(MessageEnum.CAPACITY_EXCEPTION_ERROR_65102), MessageEnum.CAPACITY_EXCEPTION_ERROR_65102);

			int maxHoursInADay = 24;

			if (update.Current.HoursIdeal < 0 || update.Current.HoursNormal < 0 || update.Current.HoursMax < 0 || update.Current.HoursIdeal > maxHoursInADay || update.Current.HoursNormal > maxHoursInADay || update.Current.HoursMax > maxHoursInADay)
				throw new WorkBookMessageException(GetMessage(MessageEnum.CAPACITY_EXCEPTION_ERROR_HOURS_65105), MessageEnum.CAPACITY_EXCEPTION_ERROR_HOURS_65105);

			if (update.Current.HoursIdeal > update.Current.HoursMax || update.Current.HoursNormal > update.Current.HoursMax || update.Current.HoursIdeal > update.Current.HoursNormal)
				throw new WorkBookMessageException(GetMessage(MessageEnum.CAPACITY_EXCEPTION_ERROR_65103), MessageEnum.CAPACITY_EXCEPTION_ERROR_65103);

			await update.Execute(false);

			// The new day is always recalculated, and the old day too when the patch moved the
			// exception to another resource or date. Example: moving from day 10 to day 12
			// recalculates day 12, then day 10.
			await calculateCapacity([update.Current.ResourceId], update.Current.From, update.Current.From);
			if (update.Original.ResourceId != update.Current.ResourceId || update.Original.From != update.Current.From)
				await calculateCapacity([update.Original.ResourceId], update.Original.From, update.Original.From);

			// Reads the exception again so the caller gets its stored state after the update.
			return await Get(new CapacityExceptionSingleRequest { Id = update.Current.Id });
		}

		/// <summary>
		/// Generates schedule input capacities for a given employees in a provided timeframe.
		/// </summary>
		[RequiredRole("Agent")]
		public async Task<bool> Post(CapacityEmployeeGenerateRequest request)
		{
			// Wraps the single request in an array and delegates to the array overload of Post.
			return await Post([request]);
		}

		private bool GetTwoCapacitiesEqual(WorkBook.Shared.ServiceModel.DTO.Resources.Capacities.Capacity firstCapacity,
			WorkBook.Shared.ServiceModel.DTO.Resources.Capacities.Capacity secondCapacity)
		{
			// Compares only the four hour fields and the day type; ids, dates and resource are not
			// part of the comparison.
			return firstCapacity.HoursIdeal == secondCapacity.HoursIdeal &&
			       firstCapacity.HoursNormal == secondCapacity.HoursNormal &&
			       firstCapacity.HoursHoliday == secondCapacity.HoursHoliday &&
			       firstCapacity.HoursMax == secondCapacity.HoursMax &&
			       firstCapacity.DayTypeId == secondCapacity.DayTypeId;
		}

		/// <summary>
		/// Updates capacity plan schedulling employees.
		/// </summary>
		public async Task<bool> Post(CapacityPlanUpdateSchedulingEmployeesInternalRequest request)
		{
			if (!Request.IsInProcessRequest())
				throw new WorkBookServerException("Access denied");

			// RelevantPeriods is required; the map from employee to responsible id is fetched only
			// when the caller did not supply one.
			if (request.RelevantPeriods is null)
				throw new ArgumentNullException(nameof(request.RelevantPeriods));
			if (request.EmployeeToGSRDictionary is null)
				request.EmployeeToGSRDictionary = await Get(new CapacityPlanResponsibleInternalRequest { EmployeeIds = request.RelevantPeriods.Select(x => x.resourceId).ToList() });

			// Builds one merged date range per responsible id from all periods whose resource maps
			// to it.
			Dictionary<int, (DateTime? fromDate, DateTime? toDate)> gsrUpdateDictionary = new Dictionary<int, (DateTime?, DateTime?)>();
			foreach(var period in request.RelevantPeriods)
			{
				var resourceId = period.resourceId;
				var startDate = period.startDate;
				var endDate = period.endDate;

				// Periods whose resource is not in the map are skipped.
				if (request.EmployeeToGSRDictionary.ContainsKey(resourceId))
				{
					var finalId = request.EmployeeToGSRDictionary[resourceId];
					if (!gsrUpdateDictionary.ContainsKey(finalId))
					{
						gsrUpdateDictionary[finalId] = (startDate, endDate);
					}
					else
					{
						// A later period with an open start or end widens the merged range to
						// (null, null). The first period for an id is stored as given, nulls
						// included.
						if(startDate == null || endDate == null)
						{
							gsrUpdateDictionary[finalId] = (null, null);
							continue;
						}

						// Bounds only widen: an earlier start or a later end replaces the stored
						// one, but a stored null bound is never replaced. Example: periods of days
						// 3 to 5 and days 1 to 4 for the same responsible id merge to days 1 to 5.
						if(gsrUpdateDictionary[finalId].fromDate != null &&  startDate < gsrUpdateDictionary[finalId].fromDate)
						{
							gsrUpdateDictionary[finalId] = (startDate, gsrUpdateDictionary[finalId].toDate);
						}

						if(gsrUpdateDictionary[finalId].toDate != null && endDate > gsrUpdateDictionary[finalId].toDate)
						{
							gsrUpdateDictionary[finalId] = (gsrUpdateDictionary[finalId].fromDate, endDate);
						}
					}
				}
			}

			// One CapacityPlanEmployee row per responsible id is bulk inserted; the return value
			// tells whether anything was written.
			if (gsrUpdateDictionary.Any())
				await Db.BulkInsertAsync(gsrUpdateDictionary.Map(x => new CapacityPlanEmployee { CapacityPlanEmployeeId = x.Key, FromDate = x.Value.fromDate, ToDate = x.Value.toDate }));

			return gsrUpdateDictionary.Any();
		}
	}
}
