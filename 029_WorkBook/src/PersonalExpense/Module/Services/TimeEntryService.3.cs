/*
 * Answers employees' time-registration queries: day summaries, incomplete days over a look-back
 * scope, capacity days with their registered hours, time entries for a day or week, time sheet
 * headers, per-day working hours for a month and lock texts, and it runs two stored-procedure
 * updates. Many handlers default a missing ResourceId to the session user. The scoped helpers turn
 * a scope code into a date window that ends yesterday. Completion lists start from capacity days
 * left-joined to daily approvals, then FillTimeEntry sums the registered hours in memory before
 * the short days are kept. Single-request handlers wrap their array counterparts, and several
 * handlers reject calls that are not in-process.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.PersonalExpense.Logic.TimeEntry;
using WorkBook.PersonalExpense.Logic.TimeEntry.Requests;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization;

namespace WorkBook.PersonalExpense.Module.Services
{
	public partial class TimeEntryService : WorkBookService
	{

		public async Task<TimeRegDaySummaryListDTO> Get(TimeRegDaySummaryRequest request)
		{
			// Returns null when no summary row has the requested Id.
			return (await Get(new[] { request })).FirstOrDefault();
		}

		public async Task<List<TimeRegDaySummaryListDTO>> Get(TimeRegDaySummaryRequest[] requests)
		{
			// Ids are gathered in request order and loaded with one query.
			List<int> ids = requests.Select(x => x.Id).ToList();
			return await Db.WBSelectByIdsAsync<TimeRegDaySummaryListDTO>(ids);
		}

		public async Task<List<TimeRegDaySummaryListVisualization>> Get(TimeRegDaySummaryIncompleteListVisualizationRequest request)
		{
			// A request without a resource reads the signed-in user's own days.
			if (!request.ResourceId.HasValue)
			{
				request.ResourceId = UserSession.UserId;
			}

			var sqlExpression = CreateScopedTimeRegSqlExpression(request.ResourceId, request.Scope, request.LoadUnapproved);
			// Newest day first.
			sqlExpression.OrderByDescending(x => x.Date);

			return await Db.SelectAsync<TimeRegDaySummaryListVisualization>(sqlExpression);
		}

		[Obsolete("Use GetScopedTimeEntryCompletionListExpression instead. Deprecated as of 13.1.")]
		private SqlExpression<TimeRegDaySummaryListDTO> CreateScopedTimeRegSqlExpression(int? resourceId, int scope, bool? loadUnapproved)
		{
			// Both window bounds start at yesterday, so today is never included. The lower bound
			// is yesterday plus scopeDays, which is zero or negative.
			int scopeDays = 0;
			var yesterday = DateTime.Now.Date.AddDays(-1);
			var startDate = yesterday;
			var endDate = startDate;

			// Scope 1 is yesterday only, scope 2 is 7 days and scope 3 is 30 days. Any other code
			// keeps scopeDays at 0 and behaves like scope 1.
			switch (scope)
			{
				case 1: scopeDays = 0; break;
				case 2: scopeDays = -6; break;
				case 3: scopeDays = -29; break;
				case 4:
					{
						// The sign flip keeps the offset at zero or below whatever sign the
						// variable is stored with: 14 gives -14, and -14 gives 14 and is then
						// flipped back to -14. Either way the window covers 15 days ending
						// yesterday.
						scopeDays = -base.GetSystemVariable<int>(SystemVariableEnum.TimeRegistration_ReportLookBackDays);
						if (scopeDays > 0)
						{
							scopeDays = -scopeDays;
						}
						break;
					}
			}

			var sqlExpression = getTimeRegDaySummaryListExpression();
			// For example, with yesterday on 2024-03-09 and scope 2, rows dated 03-03 through
			// 03-09 that are not marked completed are kept.
			sqlExpression.Where(x => x.ResourceId == resourceId
									 && x.Date <= startDate
									 && x.Date >= endDate.AddDays(scopeDays)
									 && x.Completed == false);

			// Unless unapproved days are requested, only days with expected hours that are still
			// under-registered remain. Basic 7.5 with holiday 0 and 5 registered is kept; 7.5
			// registered is dropped; a day with 0 expected hours is dropped.
			if (loadUnapproved is null || loadUnapproved.Value == false)
			{
				sqlExpression.Where(trds => ((trds.BasicHours + trds.HoursHoliday) > 0m) && (trds.Hours < (trds.BasicHours + trds.HoursHoliday)));
			}
			return sqlExpression;
		}

		private SqlExpression<WorkBook.Shared.ServiceModel.DTO.Resources.Capacities.Capacity> GetScopedTimeEntryCompletionListExpression(int? resourceId, int scope)
		{
			int scopeDays = 0;
			var yesterday = DateTime.Now.Date.AddDays(-1);

			switch (scope)
			{
				case 1: scopeDays = 0; break;
				case 2: scopeDays = -6; break;
				case 3: scopeDays = -29; break;
				case 4:
					{
						scopeDays = -base.GetSystemVariable<int>(SystemVariableEnum.TimeRegistration_ReportLookBackDays);
						if (scopeDays > 0)
						{
							scopeDays = -scopeDays;
						}
						break;
					}
			}

			// Scope 3 with yesterday on 2024-03-30 gives an earliest date of 2024-03-01, both ends
			// inclusive.
			var earliestDate = yesterday.AddDays(scopeDays);
			var sqlExpression = GetTimeEntryCompletionListExpression();
			// Filters on columns of both joined tables; c.DayDate is matched against the same
			// window that the summary variant uses.
			sqlExpression.Where<WorkBook.Shared.ServiceModel.DTO.Resources.Capacities.Capacity, TimeRegistrationDailyApproval>((c, trda) =>
				c.ResourceId == resourceId && c.DayDate <= yesterday && c.DayDate >= earliestDate && trda.Completed == false);

			return sqlExpression;
		}

		/// <summary>
		/// The employees' day summaries (the TimeRegDaySummaryList view), narrowed by the callers.
		/// </summary>
		private SqlExpression<TimeRegDaySummaryListDTO> getTimeRegDaySummaryListExpression()
		{
			return Db.From<TimeRegDaySummaryListDTO>();
		}

		/// <summary>
		/// The employees' capacity days with their daily approval's completed mark, in the shape of
		/// TimeEntryCompletionListVisualization (the columns its foreign key information names); a day without an
		/// approval row is not completed. The registered hours are added by FillTimeEntry.
		/// </summary>
		private SqlExpression<WorkBook.Shared.ServiceModel.DTO.Resources.Capacities.Capacity> GetTimeEntryCompletionListExpression()
		{
			// The join pairs an employee's capacity day with the approval row for the same
			// employee and date.
			var sqlExpression = Db.From<WorkBook.Shared.ServiceModel.DTO.Resources.Capacities.Capacity>()
				.LeftJoin<WorkBook.Shared.ServiceModel.DTO.Resources.Capacities.Capacity, TimeRegistrationDailyApproval>((c, trda) => c.ResourceId == trda.EmployeeId && c.DayDate == trda.Date);
			// The aliases Date and BasicHours rename capacity columns so the rows load into
			// TimeEntryCompletionListVisualization by name.
			sqlExpression.Select<WorkBook.Shared.ServiceModel.DTO.Resources.Capacities.Capacity, TimeRegistrationDailyApproval>((c, trda) => new
			{
				c.Id,
				c.ResourceId,
				Date = c.DayDate,
				c.DayTypeId,
				BasicHours = c.HoursNormal,
				trda.Completed,
				c.HoursHoliday
			});
			return sqlExpression;
		}

		/// <summary>
		/// Sets each day's Hours to the hours the employee registered on that day (TimeReg); a day without entries gets 0.
		/// </summary>
		private async Task<List<TimeEntryCompletionListVisualization>> FillTimeEntry(List<TimeEntryCompletionListVisualization> data)
		{
			// An empty list returns at once, so no query is built with an empty id list.
			if (!data.Any())
				return data;

			// One query covers every resource and the whole span from the earliest to the latest
			// day. Extra days inside that span are read but never looked up.
			var resourceIds = data.Select(x => x.ResourceId).Distinct().ToList();
			var fromDate = data.Min(x => x.Date).Date;
			var toDate = data.Max(x => x.Date).Date;
			// Only the four columns needed for summing are read.
			var entries = await Db.SelectAsync(Db.From<TimeRegDTO>()
				.Where(x => resourceIds.Contains(x.ResourceId) && x.RegistrationDate >= fromDate && x.RegistrationDate <= toDate)
				.Select(x => new { x.Id, x.ResourceId, x.RegistrationDate, x.Hours }));
			// Entries are keyed by resource and calendar date, and null hours count as zero. For
			// example, 3 and 4.5 hours on the same day give 7.5.
			var hours = entries
				.GroupBy(x => (x.ResourceId, x.RegistrationDate.Date))
				.ToDictionary(x => x.Key, x => x.Sum(y => y.Hours ?? 0m));

			// The items are changed in place, and the same list instance is returned.
			data.ForEach(x => x.Hours = hours.TryGetValue((x.ResourceId, x.Date.Date), out var registered) ? registered : 0m);
			return data;
		}

		public async Task<TimeRegDaySummaryListDTO> Get(TimeRegDaySummaryIncompleteListFirstRequest request)
		{
			if (!request.ResourceId.HasValue)
			{
				request.ResourceId = UserSession.UserId;
			}

			// Same query as the list handler, so the single row returned is the most recent
			// incomplete day, or null when none matches.
			var sqlExpression = CreateScopedTimeRegSqlExpression(request.ResourceId, request.Scope, request.LoadUnapproved);
			sqlExpression.OrderByDescending(x => x.Date);

			return await Db.SingleAsync(sqlExpression);
		}

		public async Task<bool> Get(TimeRegDaySummaryIncompleteListIsEmptyRequest request)
		{
			if (!request.ResourceId.HasValue)
			{
				request.ResourceId = UserSession.UserId;
			}
			// The existence check is inverted, so true means the scoped list has no rows.
			return await ServiceStackHacks.ExistsAsync<TimeRegDaySummaryListDTO>(Db, CreateScopedTimeRegSqlExpression(request.ResourceId, request.Scope, request.LoadUnapproved)) == false;
		}

		public async Task<TimeEntryCompletionListVisualization> Get(TimeEntryIncompleteListFirstVisualizationRequest request)
		{
			// Only in-process callers may use this.
			if (!Request.IsInProcessRequest())
			{
				throw new WorkBookServerException("This request can only be called internally");
			}
			// The list handler sorts newest first, so this gives the latest day still short of
			// hours, or null.
			return (await Get(new TimeEntryIncompleteListVisualizationRequest { ResourceId = request.ResourceId, Scope = request.Scope })).FirstOrDefault();
		}

		public async Task<List<TimeEntryCompletionListVisualization>> Get(TimeEntryIncompleteListVisualizationRequest request)
		{
			if (!Request.IsInProcessRequest())
			{
				throw new WorkBookServerException($"This request can only be called internally");
			}

			if (request.ResourceId == null)
			{
				request.ResourceId = UserSession.UserId;
			}

			SqlExpression<Capacity> query = GetScopedTimeEntryCompletionListExpression(request.ResourceId, request.Scope);
			// Days with no expected hours are dropped in SQL before the registered hours are
			// loaded.
			query.Where(c =>( c.HoursNormal + c.HoursHoliday  ) > 0);
			var list = await Db.SelectAsync<TimeEntryCompletionListVisualization>(query);
			if(list.Any())
			{
				// Hours are filled in place, and the comparison below depends on them.
				await FillTimeEntry(list);

				// For example, 7.5 normal plus 0 holiday with 6 registered stays; 7.5 registered
				// drops out.
				list = list.Where(x => x.Hours < x.BasicHours + x.HoursHoliday).ToList();
				list = list.OrderByDescending(x => x.Date).ToList();
			}

			return list;
		}

		public async Task<List<TimeRegDaySummaryListVisualization>> Get(TimeRegDaySummaryListVisualizationRequest request)
		{
			var sqlExpression = getTimeRegDaySummaryListExpression();
			// Both dates are inclusive. No completion or hours filter is applied here.
			sqlExpression.Where(x => x.ResourceId == request.ResourceId &&
									 x.Date >= request.StartDate &&
									 x.Date <= request.EndDate
			);

			return await Db.SelectAsync<TimeRegDaySummaryListVisualization>(sqlExpression);
		}

		public async Task<List<TimeEntryCompletionListVisualization>> Get(TimeEntryDayListVisualizationRequest request)
		{
			if (!Request.IsInProcessRequest())
			{
				throw new WorkBookServerException("This request can only be called internally");
			}

			var sqlExpression = GetTimeEntryCompletionListExpression();
			// Every capacity day in the range is returned, whether completed, fully registered or
			// without expected hours.
			sqlExpression.Where<WorkBook.Shared.ServiceModel.DTO.Resources.Capacities.Capacity>(c => c.ResourceId == request.ResourceId &&
				c.DayDate >= request.StartDate && c.DayDate <= request.EndDate);
			var data = await Db.SelectAsync<TimeEntryCompletionListVisualization>(sqlExpression);

			// Registered hours must be filled before sorting, because callers compare Hours with
			// BasicHours.
			data = await FillTimeEntry(data);

			data = data.OrderByDescending(x => x.Date).ToList();
			return data;
		}

		/// <summary>
		/// Hands back the unfiltered join so that in-process callers can add their own conditions.
		/// Nothing is awaited, so it completes synchronously.
		/// </summary>
		public async Task<SqlExpression<WorkBook.Shared.ServiceModel.DTO.Resources.Capacities.Capacity>> Get(GetTimeEntryCompletionListExpressionRequest request)
		{
			if (!Request.IsInProcessRequest())
			{
				throw new WorkBookServerException("This request can only be called internally");
			}

			return GetTimeEntryCompletionListExpression();
		}

		public async Task<List<TimeEntryVisualization>> Get(TimeEntryDaysRequest request)
		{
			// The resource is always the session user. Week is not set, so only entries on that
			// exact date are listed.
			return await ResolveAsync<List<TimeEntryVisualization>>(new TimeEntriesVisualizationRequest
			{
				Date = request.Date,
				ResourceId = UserSession.UserId
			});
		}

		public async Task<TimeEntryVisualization> Get(TimeEntryDayRequest request)
		{
			// No ResourceId is passed, so the target handler falls back to the session user.
			return await ResolveAsync<TimeEntryVisualization>(new TimeEntryVisualizationRequest
			{
				Date = request.Date,
				SequenceNumber = request.SequenceNumber
			});
		}

		public async Task<List<TimeRegHeaderDTO>> Get(TimeSheetRequest request)
		{
			// A missing date means today.
			request.Date = request.Date ?? DateTime.Now.Date;

			// The resolved date becomes the centre of the header window.
			FirstDayOfWeekVisualization firstDayOfCurrentWeek = await ResolveAsync<FirstDayOfWeekVisualization>(new TimeSheetFirstDayOfWeekVisualizationRequest()
			{
				EmployeeId = request.ResourceId,
				Date = request.Date.Value
			});
			// When nothing is resolved, today is used as the centre instead.
			if (firstDayOfCurrentWeek == null)
			{
				firstDayOfCurrentWeek = new FirstDayOfWeekVisualization()
				{
					ResourceId = request.ResourceId,
					Date = DateTime.Now.Date
				};
			}

			request.Date = firstDayOfCurrentWeek.Date;

			var sqlExpression = Db.From<TimeRegHeaderDTO>();
			// Both bounds are strict. With a centre of 2024-03-10, headers whose first
			// registration falls after 03-03 00:00 and before 03-17 00:00 match. Headers with
			// sequence number 0 are always excluded.
			sqlExpression.Where(x => x.ResourceId == request.ResourceId &&
				x.SequenceNumber != 0 && x.FirstRegistrationDate > request.Date.Value.AddDays(-7).Date &&
				x.FirstRegistrationDate < request.Date.Value.AddDays(7).Date
			);

			var timeRegHeaderDtos = await Db.SelectAsync(sqlExpression);

			// The sequence-number filter runs in memory after the window query.
			if (request.SequenceNumber.HasValue)
			{
				timeRegHeaderDtos = timeRegHeaderDtos.Where(x => x.SequenceNumber == request.SequenceNumber.Value).ToList();
			}
			return timeRegHeaderDtos;
		}

		public async Task<List<TimeEntryAllowedEntryDTO>> Get(TimeEntryAlloweTodoRequest request)
		{
			if (!request.ResourceId.HasValue)
			{
				request.ResourceId = UserSession.UserId;
			}

			// A missing Future or Completed flag means false.
			request.Future = request.Future.HasValue ? request.Future.Value : false;
			request.Completed = request.Completed.HasValue ? request.Completed.Value : false;

			// The procedure receives the session user as UID and the target employee as EmpId,
			// with Scope fixed at 1.
			var data = await Db.SqlListAsync<TimeEntryAllowedEntryDTO>("exec TimeEntryListAddJobAndTask @UID,  @EmpId, @Scope, @ShowCompletedTask, @ShowFutureTask ",
				new {UID = this.UserSession.UserId,  EmpId = request.ResourceId.Value, Scope= 1, ShowCompletedTask = request.Completed, ShowFutureTask=request.Future});

			return data;
		}

		/// <summary>
		/// POST /timeentry/internal/update/activity
		/// updates the activity passed as parameter in a time sheet registration
		/// </summary>
		public async Task Post(TimeEntryChangeActivityInternalRequest request)
		{
			if (!Request.IsInProcessRequest())
			{
				throw new WorkBookServerException("This request can only be used internally");
			}

			// The caller's UserId is kept when given; otherwise the session user is used.
			request.UserId ??= UserSession.UserId;

			// The using declaration disposes the command when the method returns, after the
			// awaited execution.
			using var cmd = Db.SqlProc("TimeRegChangeAId",
									   new
									   {
										   request.UserId,
										   request.SequenceNumber,
										   request.ActivityId,
										   request.Admin,
										   request.RecordId
									   });

			await cmd.ExecuteNonQueryAsync();
		}

		/// <summary>
		/// POST /timeentry/internal/update/task
		/// updates the task passed as parameter in a time sheet registration
		/// </summary>
		public async Task Post(TimeEntryChangeTaskInternalRequest request)
		{
			if (!Request.IsInProcessRequest())
			{
				throw new WorkBookServerException("This request can only be used internally");
			}

			// Same defaulting as the activity update.
			request.UserId ??= UserSession.UserId;

			using var cmd = Db.SqlProc("TimeRegUpdateTask",
									   new
									   {
										   request.UserId,
										   request.SequenceNumber,
										   request.TaskId,
										   request.RecordId
									   });

			await cmd.ExecuteNonQueryAsync();
		}

        /// <summary>
        /// Gets list of FirstDayOfWeekVisualization
        /// </summary>
        /// <param name="request">Input parameters</param>
        /// <returns>List of FirstDayOfWeekVisualization</returns>
        public async Task<List<FirstDayOfWeekVisualization>> Get(TimeSheetFirstDayOfWeekVisualizationRequest[] requests)
        {
            // Days from every request go into one flat list, so callers can tell employees apart
            // only by ResourceId.
            var lRes = new List<FirstDayOfWeekVisualization>();

            foreach (var request in requests)
            {
                // EmployeeRequest answers one employee, by Id.
                var employee = await ResolveAsync<WorkBook.Shared.ServiceModel.DTO.Core.Employee>(new WorkBook.Shared.ServiceModel.Requests.Resources.Employee.EmployeeRequest { Id = request.EmployeeId });
                // Day 1 of the month holding request.Date, with the time dropped; e.g. 2024-02-14
                // minus 13 days gives 2024-02-01.
                DateTime calendarMonthStart = request.Date.AddDays(-(request.Date.Day - 1)).Date;
                // Last day of that month, so the loop below runs 28 to 31 times; e.g. 2024-02-01
                // plus one month minus one day gives 2024-02-29.
                DateTime calendarMonthEnd = calendarMonthStart.AddMonths(1).AddDays(-1).Date;

                // Reads the employee's working-hour relations that overlap the month.
                var lWorkingHourRelations = new WorkingHoursRelationLogic(Db).Read(new WorkingHoursRelationRequest()
                {
                    EmployeeId = request.EmployeeId,
                    StartDate = calendarMonthStart,
                    EndDate = calendarMonthEnd,
                    DefaultIfEmpty = false,
                });

                // With no relation for the month, a Monday to Friday week of 7.5 hours covering
                // the whole month is used, so every day in the loop finds a match.
                if (lWorkingHourRelations.Count == 0)
                {
                    lWorkingHourRelations.Add(new WorkingHourRelationDTO() { 
                        StartDate=calendarMonthStart,
                        EndDate = calendarMonthEnd,
                        Sunday=0,
                        Monday=7.5,
                        Tuesday=7.5,
                        Wednesday=7.5,
                        Thursday=7.5,
                        Friday=7.5,
                        Saturday=0,
                    });
                }

                // One entry per calendar day of the month, for each request in turn, all added to
                // a single flat list.
                for (int i = 1; i <= calendarMonthEnd.Day; i++)
                {
                    // The loop variable starts at 1, so subtracting 1 gives offsets 0 to month
                    // length minus 1.
                    var calendarDate = calendarMonthStart.AddDays(i - 1).Date;
                    // First throws if some day of the month is covered by none of the returned
                    // relations; where ranges overlap, the first in list order wins.
                    WorkingHourRelationDTO workingHourRelation = lWorkingHourRelations.First(x => x.StartDate.Date <= calendarDate && x.EndDate.Date >= calendarDate);

                    FirstDayOfWeekVisualization visualization = new FirstDayOfWeekVisualization();

                    // The time part is already dropped, so Date is midnight.
                    visualization.Date = calendarDate;
                    visualization.ResourceId = request.EmployeeId;
                    // Null when no employee has that id; the day is still added.
                    visualization.UserResource = employee?.EmployeeName;
                    // DayOfWeek.ToString gives the English enum name whatever the culture, so the
                    // three-letter prefix checks below always match exactly one branch.
                    visualization.DayOfWeek = calendarDate.DayOfWeek.ToString();

                    if (visualization.DayOfWeek.ToLower().StartsWith(("Mon").ToLower())) visualization.WorkingHours = workingHourRelation.Monday;
                    else if (visualization.DayOfWeek.ToLower().StartsWith(("Tue").ToLower())) visualization.WorkingHours = workingHourRelation.Tuesday;
                    else if (visualization.DayOfWeek.ToLower().StartsWith(("Wed").ToLower())) visualization.WorkingHours = workingHourRelation.Wednesday;
                    else if (visualization.DayOfWeek.ToLower().StartsWith(("Thu").ToLower())) visualization.WorkingHours = workingHourRelation.Thursday;
                    else if (visualization.DayOfWeek.ToLower().StartsWith(("Fri").ToLower())) visualization.WorkingHours = workingHourRelation.Friday;
                    else if (visualization.DayOfWeek.ToLower().StartsWith(("Sat").ToLower())) visualization.WorkingHours = workingHourRelation.Saturday;
                    else if (visualization.DayOfWeek.ToLower().StartsWith(("Sun").ToLower())) visualization.WorkingHours = workingHourRelation.Sunday;

                    // Each day is added even when no weekday branch set WorkingHours.
                    lRes.Add(visualization);
                }
            }
            return lRes;

        }

        /// <summary>
        /// Gets list of TimeRegistrationLockText
        /// </summary>
        /// <param name="requests">Input parameters</param>
        /// <returns>List of TimeRegistrationLockText</returns>
        public async Task<List<TimeRegistrationLockText>> Get(TimeRegLockTextRequest[] requests)
        {
            // An empty array returns an empty list without touching the database.
            if (requests.Count() == 0) return new List<TimeRegistrationLockText>();

            // All lock texts are read by one query.
            var q = Db.From<TimeRegistrationLockText>();

            // Only the first request decides the filter: when it has an Id, all requests are
            // filtered by Id and their sequence numbers are ignored. When it has neither, no
            // filter is added and every lock text is read.
            if (requests.First().Id.HasValue)
                q.WBIn(x => x.Id, requests.Where(x => x.Id.HasValue).Select(x => x.Id.Value));
            else if (requests.First().SequenceNumber.HasValue)
                q.WBIn(x => x.SequenceNumber, requests.Where(x => x.SequenceNumber.HasValue).Select(y => y.SequenceNumber.Value));

            // The list is returned in the order the query yields.
            var res = await Db.WBSelectAsync(q);
            return res;
        }

        public async Task<FirstDayOfWeekVisualization> Get(TimeSheetFirstDayOfWeekVisualizationRequest request)
        {
            // Returns the first entry of the month list, which is day 1 of the month holding Date,
            // or null when the array handler returns nothing.
            return (await Get(new[] { request })).FirstOrDefault();
        }

        public async Task<TimeRegistrationLockText> Get(TimeRegLockTextRequest request)
        {
            // Null when no lock text matches.
            return(await Get(new[] { request })).FirstOrDefault();
        }

        // Moved from the left-out TimeEntryVisualizationService: the day list expression and its two handlers, which the
        // handlers of TimeEntryDaysRequest / TimeEntryDayRequest above resolve.
        private async Task<SqlExpression<TimeRegDTO>> GetTimeEntryDayListSqlExpression(int employeeId, bool? includeCorrections)
        {
            // The base time-entry expression comes from another in-process handler. This method
            // only narrows it.
            var ev = await ResolveAsync<SqlExpression<TimeRegDTO>>(new TimeEntrySqlExpressionInternalRequest());

            // Correction-related entries are excluded unless corrections are explicitly requested;
            // null counts as no.
            if (includeCorrections != true)
            {
                ev.Where(x => x.IsRelatedToCorrectionEntry == false);
            }

            // The visibility rule is added with And. Entries for external customers need Access
            // that is not false. Other entries show only when the employee is among the managers
            // or task owners.
            ev.And(
                x => (x.CustomerType == (int)CustomerType.External && x.Access != false)
                || (x.CustomerType != (int)CustomerType.External && (x.ManagerIds.Contains(employeeId) || x.TaskOwnerIds.Contains(employeeId))));

            return ev;
        }

        /// <summary>
        /// Gets the timeentry day list sql expression. For performance purposes only for implicitly in process calls.
        /// </summary>
        /// <param name="request">Parameters for employee id and include corrections</param>
        public async Task<SqlExpression<TimeRegDTO>> Get(TimeEntryDayListSqlExpressionInternalRequest request)
        {
            // The returned expression is meant for in-process callers only.
            if(!this.Request.IsInProcessRequest())
            {
                throw new WorkBookServerException("This request can only be called internally");
            }

            return await GetTimeEntryDayListSqlExpression(request.EmployeeId, request.IncludeCorrections);
        }

        /// <summary>
        /// Gets time entry visualization. If date or task is specified it will be filtered by these.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<TimeEntryVisualization> Get(TimeEntryVisualizationRequest request)
        {
            // The condition reduces to Id missing and either Date or SequenceNumber missing. Date
            // with SequenceNumber passes, Id alone passes, and Date alone throws.
            if (request.Date == null && request.SequenceNumber == null && request.Id == null || (request.Date == null || request.SequenceNumber == null) && request.Id == null)
                throw new WorkBookServerException("Please provide Date and SequenceNumber or Id");

            // The visibility rule is checked against the requested resource, or the session user
            // when none is given.
            var userId = request.ResourceId ?? UserSession.UserId;
            var ev = await GetTimeEntryDayListSqlExpression(userId, request.IncludeCorrections);

            // A given Id wins, and Date and SequenceNumber are then ignored.
            if (request.Id != null)
            {
                ev.Where(x => x.Id == request.Id.Value);
            }
            else
            {
                // RegistrationDate must match exactly, including any time part.
                ev.Where(x => x.RegistrationDate == request.Date.Value && x.SequenceNumber == request.SequenceNumber.Value);
            }

            // Null when no visible entry matches.
            return await Db.SingleAsync<TimeEntryVisualization>(ev);
        }

        /// <summary>
        /// Gets time entry for specific day. If date is default value the first registration is returned. If subsequence is defined the specified subsequence is returned.
        /// </summary>
        /// <param name="request">The time entry visualization request.</param>
        /// <returns>The matched TimeEntryVisualization.</returns>
        public async Task<List<TimeEntryVisualization>> Get(TimeEntriesVisualizationRequest request)
        {
            // Without a Date, the filters below search across all days.
            var userId = request.ResourceId ?? UserSession.UserId;
            var ev = await GetTimeEntryDayListSqlExpression(userId, request.IncludeCorrections);

            if (request.Date != null)
            {
                // The date is validated before it is used in the query.
                SqlParametersValidator.ValidateDateTime(request.Date.Value);

                // Week mode replaces request.Date with the resolved start and selects seven days
                // from there.
                if (request.Week == true)
                {
                    DateTime? firstDayOfWeek = (await ResolveAsync<FirstDayOfWeekVisualization>(new TimeSheetFirstDayOfWeekVisualizationRequest()
                    {
                        EmployeeId = request.ResourceId ?? UserSession.UserId,
                        Date = request.Date.Value,
                    }))?.Date;

                    // When nothing is resolved, today is used as the week start.
                    if (firstDayOfWeek == null)
                    {
                        firstDayOfWeek = new FirstDayOfWeekVisualization
                        {
                            ResourceId = request.ResourceId ?? UserSession.UserId,
                            Date = DateTime.Now.Date
                        }.Date;
                    }

                    request.Date = firstDayOfWeek.Value;

                    // This is a half-open range. A start of 2024-05-01 matches registrations from
                    // 05-01 00:00 up to but not including 05-08.
                    ev.Where(x => x.RegistrationDate >= request.Date.Value && x.RegistrationDate < request.Date.Value.AddDays(7).Date);
                }
                else
                {
                    // Single-day mode needs an exact RegistrationDate match.
                    ev.Where(x => x.RegistrationDate == request.Date.Value);
                }
            }

            // Each filter below is combined with the earlier ones, so all given criteria must
            // match.
            if (request.Id != null)
            {
                ev.Where(x => x.Id == request.Id.Value);
            }

            if (request.TaskId != null)
            {
                ev.Where(x => x.TaskId == request.TaskId.Value);
            }

            if (request.SequenceNumber != null)
            {
                ev.Where(x => x.SequenceNumber == request.SequenceNumber.Value);
            }

            // Entries are returned in whatever order the base expression defines.
            return await Db.SelectAsync<TimeEntryVisualization>(ev);
        }
	}
}
