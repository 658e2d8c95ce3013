using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.RestEngine;
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using ServiceStack.OrmLite;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System;
using WorkBook.Shared.DataAccess.Extensions;

namespace WorkBook.PersonalExpense.Module.Services
{
    public partial class TimeEntryService : WorkBookService
    {
        /// <summary>
        /// Returns one error entry for each check that falls outside every allowed finance period
        /// of its company, or whose first day of week could not be found.
        /// </summary>
        public async Task<List<TimeEntryAllowedDetailsVisualization>> CheckCanRegisterTimeEntriesAsync(List<TimeEntryAllowedFinanceVisualization> checks, MessageEnum errorMessage)
        {
            var result = new List<TimeEntryAllowedDetailsVisualization>();
            // With no checks there is nothing to query, and the result is an empty list.
            if (checks.Count == 0) return result;

            var query = Db.From<FinancePeriod>()
                .Where(x => x.AllowTimeRegistration == true);

            var companyIds = new HashSet<int>();
            // The HashSet removes duplicate companies before they go into the IN filter.
            checks.ForEach(x => companyIds.Add(x.CompanyId));
            if (companyIds.Any())
            {
                // Since checks is not empty here, the set always holds at least one id.
                query.WBIn(x => x.CompanyId, companyIds);
            }

            var weeks = new Dictionary<int, List<FirstDayOfWeekVisualization>>();
            var checkWeek = new List<TimeEntryAllowedFinanceVisualization>();
            var checkDate = new List<TimeEntryAllowedFinanceVisualization>();
            // Checks are split by CheckWeek. Week checks need a first-day lookup, while date
            // checks use their own date.
            for (var i = 0; i < checks.Count; i++)
            {
                if (checks[i].CheckWeek)
                {
                    checkWeek.Add(checks[i]);
                    continue;
                }

                checkDate.Add(checks[i]);
            }

            DateTime? earliestDate = null;
            DateTime? latestDate = null;
            if (checkWeek.Any())
            {
                var firstDayOfWeekRequest = new TimeSheetFirstDayOfWeekVisualizationRequest[checkWeek.Count];
                for (var i = 0; i < checkWeek.Count; i++)
                {
                    var check = checkWeek[i];
                    firstDayOfWeekRequest[i] = new TimeSheetFirstDayOfWeekVisualizationRequest
                    {
                        EmployeeId = check.EmployeeId,
                        Date       = check.Date
                    };
                }

                // One batched call resolves the first day of the week for all week checks at once.
                var firstDayOfWeekResponse = await ResolveAsync<List<FirstDayOfWeekVisualization>>(firstDayOfWeekRequest, HttpMethods.Get);
                for (var i = 0; i < firstDayOfWeekResponse.Count; i++)
                {
                    // An employee may get several entries when several week checks name the same
                    // employee.
                    if (!weeks.ContainsKey(firstDayOfWeekResponse[i].ResourceId))
                    {
                        weeks[firstDayOfWeekResponse[i].ResourceId] = new List<FirstDayOfWeekVisualization>();
                    }
                    weeks[firstDayOfWeekResponse[i].ResourceId].Add(firstDayOfWeekResponse[i]);

                    var date = firstDayOfWeekResponse[i].Date;
                    if (!earliestDate.HasValue || date < earliestDate)
                    {
                        earliestDate = date;
                    }
                    // The latest bound covers the whole seven-day week, so a period holding only
                    // the last days still matches.
                    date = date.AddDays(6);
                    if (!latestDate.HasValue || date > latestDate)
                    {
                        latestDate = date;
                    }
                }
            }

            if (checkDate.Any())
            {
                for (var i = 0; i < checkDate.Count; i++)
                {
                    var date = checkDate[i].Date;
                    if (!earliestDate.HasValue || date < earliestDate)
                    {
                        earliestDate = date;
                    }
                    // Single-date checks also widen the latest bound by six days, the same as week
                    // checks.
                    date = date.AddDays(6);
                    if (!latestDate.HasValue || date > latestDate)
                    {
                        latestDate = date;
                    }
                }
            }

            // This keeps every period that overlaps the range from the earliest to the latest date.
            // Both bounds come from the loops above; with at least one check, at least one check
            // list fills them.
            query.Where(x => x.StartDate <= latestDate && x.EndDate >= earliestDate);

            // Only the columns used in the matching below are read.
            query.Select(x => new {Id = x.Id, StartDate = x.StartDate, EndDate = x.EndDate, CompanyId = x.CompanyId});

            var allowedCheckPeriods = await Db.WBSelectAsync(query);

            // The message is resolved once and reused for every failed check.
            var message = GetMessage(errorMessage);
            for (var i = 0; i < checks.Count; i++)
            {
                DateTime startDate;
                var valid = false;

                if (checks[i].CheckWeek)
                {
                    // The weeks are keyed by ResourceId and looked up by EmployeeId. The list has one
                    // entry per day, so this is the employee's first listed day within the six days up to the check date.
                    var day = weeks.ContainsKey(checks[i].EmployeeId) ? weeks[checks[i].EmployeeId].FirstOrDefault(x => x.Date.Date <= checks[i].Date.Date && x.Date.Date.AddDays(6) >= checks[i].Date.Date) : null;
                    if (day == null)
                    {
                        // Type 3 marks the entry as an error. The check is skipped because no week
                        // start is known.
                        result.Add(new TimeEntryAllowedDetailsVisualization
                        {
                            Element = checks[i].Element,
                            Type    = 3,
                            Details = "Could not get day of week for employee " + checks[i].EmployeeId
                        });
                        continue;
                    }

                    startDate = day.Date;
                    var endDate = startDate.AddDays(6);

                    // A week is allowed when a period of the same company contains either its
                    // first day or its last day. For example, a week starting on 2 March ends on 8
                    // March, and either day may match.
                    valid = allowedCheckPeriods.Exists(x => x.CompanyId == checks[i].CompanyId && x.StartDate <= startDate && x.EndDate >= startDate) ||
                            allowedCheckPeriods.Exists(x => x.CompanyId == checks[i].CompanyId && x.StartDate <= endDate && x.EndDate >= endDate);
                }
                else
                {
                    // .Date drops the time of day so the date compares to whole-day period
                    // boundaries.
                    startDate = checks[i].Date.Date;
                    valid = allowedCheckPeriods.Exists(x => x.CompanyId == checks[i].CompanyId && x.StartDate <= startDate && x.EndDate >= startDate);
                }

                // Only checks that fail produce an entry. A fully valid input returns an empty
                // list.
                if (!valid)
                {
                    result.Add(new TimeEntryAllowedDetailsVisualization
                    {
                        Element   = checks[i].Element,
                        Type      = 3,
                        Details   = message,
                        MessageId = errorMessage
                    });
                }
            }

            return result;
        }
    }

    /// <summary>
    /// The model used to lookup tasks
    /// </summary>
    /// <br>Version: 14.0.30</br>
    [SkipSerialization]
    [DatabaseTable(false)]
    public class TaskLookup
    {
        /// <summary>
        /// The employee for whom to get the tasks.
        /// </summary>
        /// <br>Version: 14.0.30</br>
        public int         EmployeeId         { get; set; }
        /// <summary>
        /// The activity of the employee to be set by the user, e.g. working from the office filming at a customer or an external meeting.
        /// </summary>
        /// <br>Version: 14.0.30</br>
        public int?        EmployeeActivityId { get; set; }
        /// <summary>
        /// The task for which to get the entries, if the lookup is to get tasks.
        /// </summary>
        /// <br>Version: 14.0.30</br>
        public int?        TaskId             { get; set; }
        /// <summary>
        /// The activity of the task, if the lookup is to get specific tasks for an employee with a given activity.
        /// </summary>
        /// <br>Version: 14.0.30</br>
        public int?        TaskActivityId     { get; set; }
        /// <summary>
        /// The company for which to get the tasks.
        /// </summary>
        /// <br>Version: 14.0.30</br>
        public int?        CompanyId          { get; set; }
        /// <summary>
        /// The start day to use in the lookup.
        /// </summary>
        /// <br>Version: 14.0.30</br>
        public DateTime?   From               { get; set; }
        /// <summary>
        /// The last day to use in the Lookup. This day is calculated from the value in the From property.
        /// </summary>
        /// <br>Version: 14.0.30</br>
        public DateTime?   To                 => From?.AddDays(6);
        /// <summary>
        /// The job for which to get the tasks.
        /// </summary>
        /// <br>Version: 14.0.30</br>
        public int?        JobId              { get; set; }
        /// <summary>
        /// The day to use as first day of week instead of the user settings
        /// </summary>
        public int?        WeekStart          { get; set; }
        /// <summary>
        /// The activity ID of the task or of the employee
        /// </summary>
        /// <br>Version: 14.1.39</br>
        public int?        ActivityId         => TaskActivityId ?? EmployeeActivityId;
    }
}
