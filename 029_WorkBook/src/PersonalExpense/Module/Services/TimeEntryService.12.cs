using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.PersonalExpense.Module.Extentions; (namespace held by no part)
// using WorkBook.PersonalExpense.Module.ServiceInterface; (namespace held by no part)
using WorkBook.PersonalExpense.DataAccess;
// using WorkBook.PersonalExpense.Keys; (namespace held by no part)
// using WorkBook.Shared.DataAccess.ApplicationCore; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.RestEngine;
using System.Threading.Tasks;
// using WorkBook.PersonalExpense.Logic.TimeEntry.Verification; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.TimeEntry; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.TimeEntry.Copy; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.Category.Calculation; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense;
// using WorkBook.PersonalExpense.Logic.Category.Request; (namespace held by no part)
// using WorkBook.PersonalExpense.Module.ServiceInterface.Helpers.TimeEntry.Verification; (namespace held by no part)
using WorkBook.Shared.Constants;
// using WorkBook.Shared.ServiceModel.DTO.Core.PersonalExpense.TimeEntry; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.PersonalExpense.ProjectAccounting; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Job; (namespace held by no part)
using WorkBook.Resources.Module.Services;
// using WorkBook.RestEngine.Utility; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.TimeEntry.Copy.Readonly; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.Projects.Requests; (namespace held by no part)
// using WorkBook.PersonalExpense.Module.ServiceInterface.Helpers.Core; (namespace held by no part)
// using WorkBook.PersonalExpense.Module.ServiceInterface.Helpers.TimeEntry; (namespace held by no part)
// using WorkBook.Conversation.Module.Services; (namespace only in files left out of the build)
// using WorkBook.Resources.Keys; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.Adapters; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.Moturity.Request; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.DataDefinition; (namespace held by no part)

namespace WorkBook.PersonalExpense.Module.Services
{
    [Authenticate()]
    [RequiredPermission(new string[] { })]
    public partial class TimeEntryService : WorkBookService
    {
        /// <summary>
        /// Gets list of RegTime
        /// </summary>
        /// <param name="request">Input parameters</param>
        /// <returns>List of TimeRegHeaderDTO</returns>
        [ClearCalculationCache(KeyGroupTimeEntry.ClearTimeSheetCalculationCache)]
        public async Task<List<TimeRegHeaderDTO>> Get(TimeSheetRequest request)
        {
            // Missing dates default to today's date, time dropped.
            if (!request.Date.HasValue)
                request.Date = DateTime.Now.Date;
            // The resolved date replaces request.Date, so the week window below is centred on the
            // date this call returns rather than the date asked for.
            var res = await ResolveAsync<FirstDayOfWeekVisualization>(new TimeSheetFirstDayOfWeekVisualizationRequest()
            {
                EmployeeId = request.ResourceId,
                Date = request.Date.Value
            });
            // Without a result, the window falls back to today rather than the requested date.
            if (res == null)
                res = new FirstDayOfWeekVisualization()
                {
                    ResourceId = request.ResourceId,
                    Date = DateTime.Now.Date,
                };
            request.Date = res.Date;
            // Both bounds are exclusive, so headers starting from six days before to six days
            // after the date are returned; e.g. for 2024-03-10 the first registration date must
            // lie after 2024-03-03 and before 2024-03-17. Headers with sequence number zero are
            // always left out.
            var lRes = await Db.SelectAsync<TimeRegHeaderDTO>(x => x.ResourceId == request.ResourceId && x.SequenceNumber != 0 && x.FirstRegistrationDate > request.Date.Value.AddDays(-7).Date && x.FirstRegistrationDate < request.Date.Value.AddDays(7).Date);

            // The sequence filter is applied in memory after the date query, so it can only narrow
            // the week window and never reach headers outside it.
            if (request.SequenceNumber.HasValue)
            {
                lRes = lRes.Where(x => x.SequenceNumber == request.SequenceNumber).ToList();
            }

            return lRes;
        }

        /// <summary>
        /// Gets list of FirstDayOfWeekVisualization
        /// </summary>
        /// <param name="request">Input parameters</param>
        /// <returns>List of FirstDayOfWeekVisualization</returns>
        [ClearCalculationCache(KeyGroupTimeEntry.ClearTimeSheetCalculationCache)]
        public async Task<List<FirstDayOfWeekVisualization>> Get(TimeSheetFirstDayOfWeekVisualizationRequest[] requests)
        {
            var lRes = new List<FirstDayOfWeekVisualization>();

            var employees = await ResolveAsync<List<Employee>>(new EmployeeRequest());
            foreach (var request in requests)
            {
                // Day 1 of the month holding request.Date, with the time dropped; e.g. 2024-02-14
                // minus 13 days gives 2024-02-01.
                DateTime calendarMonthStart = request.Date.AddDays(-(request.Date.Day - 1)).Date;
                // Last day of that month, so the loop below runs 28 to 31 times; e.g. 2024-02-01
                // plus one month minus one day gives 2024-02-29.
                DateTime calendarMonthEnd = calendarMonthStart.AddMonths(1).AddDays(-1).Date;

                var lWorkingHourRelations = new WorkBook.PersonalExpense.Logic.TimeEntry.WorkingHoursRelationLogic(Db).Read(new WorkBook.PersonalExpense.Logic.TimeEntry.Requests.WorkingHoursRelationRequest()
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
                    var calendarDate = calendarMonthStart.AddDays(i - 1).Date;
                    // First throws if some day of the month is covered by none of the returned
                    // relations; where ranges overlap, the first in list order wins.
                    WorkingHourRelationDTO workingHourRelation = lWorkingHourRelations.First(x => x.StartDate.Date <= calendarDate && x.EndDate.Date >= calendarDate);

                    FirstDayOfWeekVisualization visualization = new FirstDayOfWeekVisualization();

                    visualization.Date = calendarDate;
                    visualization.ResourceId = request.EmployeeId;
                    // Null when the employee is not in the list; the day is still added.
                    visualization.UserResource = employees.Find(x => x.EmployeeId == request.EmployeeId)?._LastNameFirstName;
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
        [ClearCalculationCache(KeyGroupTimeEntry.ClearTimeSheetCalculationCache)]
        public async Task<List<TimeRegistrationLockText>> Get(TimeRegLockTextRequest[] requests)
        {
            // An empty array returns an empty list without touching the database.
            if (requests.Count() == 0) return new List<TimeRegistrationLockText>();

            var q = Db.From<TimeRegistrationLockText>();

            // Only the first request decides the filter: when it has an Id, all requests are
            // filtered by Id and their sequence numbers are ignored. When it has neither, no
            // filter is added and every lock text is read.
            if (requests.First().Id.HasValue)
                q.WBIn(x => x.Id, requests.Where(x => x.Id.HasValue).Select(x => x.Id.Value));
            else if (requests.First().SequenceNumber.HasValue)
                q.WBIn(x => x.SequenceNumber, requests.Where(x => x.SequenceNumber.HasValue).Select(y => y.SequenceNumber.Value));

            var res = await Db.WBSelectAsync(q);
            return res;
        }

        /// <summary>
        /// All the main tasks and jobs
        /// </summary>
        /// <param name="request">Input parameters</param>
        /// <returns>List of TimeEntryAllowedEntryDTO</returns>
        [ClearCalculationCache(KeyGroupTimeEntry.Job)]
        public async Task<List<TimeEntryAllowedEntryDTO>> Get(TimeEntryAlloweTodoRequest request)
        {
            //Default to current user if ResourceId is not set
            if (!request.ResourceId.HasValue)
                request.ResourceId = this.UserSession.UserId;

            // Nulls become false so the procedure always gets a concrete bit for both flags.
            request.Future = (request.Future == null ? false : request.Future.Value);
            request.Completed = (request.Completed == null ? false : request.Completed.Value);

            // Parameters are passed positionally in this order; Scope is fixed at 1 here.
            var res = await Db.SqlListAsync<TimeEntryAllowedEntryDTO>(
                "exec TimeEntryListAddJobAndTask @UID,  @EmpId, @Scope, @ShowCompletedTask, @ShowFutureTask ",
                new { UID = this.UserSession.UserId, EmpId = request.ResourceId.Value, Scope = 1, ShowCompletedTask = request.Completed, ShowFutureTask = request.Future }
            );

            return res;
        }


        /// <summary>
        /// Gets a list of customers with active Jobs, along with other information regarding registration(Default time and if registration of time is possible).
        /// The list is used at "Add Customer" in TimeEntry
        /// </summary>
        /// <param name="request">Input parameters</param>
        /// <returns>List of PersonalExpense.TimeEntry.TimeEntryCustomerListWithActiveJobs</returns>
        [ClearCalculationCache(KeyGroupTimeEntry.Job)]
        public async Task<List<WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry.TimeEntryCustomerListWithActiveJobs>> Get(WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry.TimeEntryCustomerListWithActiveJobsRequest request)
        {
            //Default to current user if ResourceId is not set
            if (!(request.ResourceId.GreaterThanZeroOrNull()))
                request.ResourceId = this.UserSession.UserId;

            // ResourceId is positive here because zero, negative and null are replaced by the
            // current user above.
            List<TimeEntryCustomerListWithActiveJobs> lRegTypeCustomer = await Db.SelectAsync<WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry.TimeEntryCustomerListWithActiveJobs>(
                "exec TimeEntryListCustomersWithActiveJobs @UID,  @EmpId, @StartDate, @EndDate, @ClientNumber ",
                new
                {
                    UID = this.UserSession.UserId,
                    EmpId = request.ResourceId,
                    StartDate = request.StartDate,
                    EndDate = request.EndDate,
                    ClientNumber = request.ClientNumber
                }
            );

            return lRegTypeCustomer;
        }

        public async Task<FirstDayOfWeekVisualization> Get(TimeSheetFirstDayOfWeekVisualizationRequest request)
        {
            return (await Get(new[] { request })).FirstOrDefault();
        }

        public async Task<TimeRegistrationLockText> Get(TimeRegLockTextRequest request)
        {
            return(await Get(new[] { request })).FirstOrDefault();
        }
    }
}
