/*
 * Serves an employee's time-entry checklist. Each summary request first widens its date range to
 * whole calendar units. It then loads that employee's time registrations that carry hours, joined
 * through job, project and customer, and groups the projected rows by job, customer type or
 * customer. The enum-based GetChecklistDates must run before each query, because it rewrites the
 * request dates that the query filters then read. A second, integer-based overload turns numbered
 * presets into ranges relative to today and backs the dates request.
 */
using System.Linq;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
// using WorkBook.RestEngine.Interfaces; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Employees; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.FollowUp.Visualization;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.Enums;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.DataAccess.Extensions;
using System;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Static.Date;

namespace WorkBook.FollowUp.Module.Services.Visualization
{
    [Authenticate]
    public partial class FollowUpVisualization : WorkBookService
    {
        /// <summary>
        /// Snaps the requested range outward to whole units so partial periods are fully covered.
        /// The result is inclusive at both ends and has no time of day. An unrecognised display
        /// type throws ArgumentOutOfRangeException.
        /// </summary>
        private (DateTime StartDate, DateTime EndDate) GetChecklistDates(DisplayType displayType, DateTime startDate, DateTime endDate)
        {
            DateTime start = new DateTime();
            DateTime end = new DateTime();
            switch (displayType)
            {
                case DisplayType.DAY:
                    start = startDate.Date;
                    end = endDate.Date;
                    break;
                case DisplayType.WEEK:
                    // Weeks run Monday to Sunday. DayOfWeek counts Sunday as 0, so the offsets
                    // below add 7 before the modulo to stay non-negative: a Wednesday gives (7 +
                    // 2) % 7 = 2 and moves back to Monday, and a Sunday gives (7 - 1) % 7 = 6 and
                    // moves back six days.
                    const DayOfWeek FirstDayOfWeek = DayOfWeek.Monday;
                    // start
                    int diffStart = (7 + (startDate.DayOfWeek - FirstDayOfWeek)) % 7;
                    start = startDate.AddDays(-diffStart).Date;
                    // end
                    int diffEnd = (7 + (endDate.DayOfWeek - FirstDayOfWeek)) % 7;
                    // The end moves back to its own Monday and then forward six days, landing on
                    // the Sunday that closes its week; a Sunday end stays where it is.
                    end = endDate.AddDays(-diffEnd).AddDays(6).Date;
                    break;
                case DisplayType.MONTH:
                    const int FirstDayOfMonth = 1;
                    // start
                    start = new DateTime(startDate.Year, startDate.Month, FirstDayOfMonth).Date;
                    // end
                    int lastDayMonthEndDate = DateTime.DaysInMonth(endDate.Year, endDate.Month);
                    // Start becomes the first of its month and end the last day of its month, with
                    // DaysInMonth handling month lengths and leap Februaries.
                    end = new DateTime(endDate.Year, endDate.Month, lastDayMonthEndDate).Date;
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(displayType));
            }
            return (start, end);
        }

        public async Task<List<FollowUpTimeEntryChecklistJobSummaryVisualizationItemHolder>> Get(FollowUpTimeEntryChecklistJobRequests request)
        {
            // The dates are written back onto the request because the query lambdas below read
            // request.StartDate and request.EndDate. The (DisplayType) cast selects the
            // unit-snapping overload, not the preset one.
            var checklistDates = GetChecklistDates((DisplayType)request.DisplayType, request.StartDate, request.EndDate);
            request.StartDate = checklistDates.StartDate.Date;
            request.EndDate = checklistDates.EndDate.Date;

            // These are inner joins, so a registration only counts if its job, project and
            // customer rows all exist; both date bounds are inclusive.
            var timeRegQuery = Db
                .From<TimeRegDTO>()
                .Join<TimeRegDTO, Job>((t, j) => t.JobId == j.Id)
                .Join<Job, CustomerProject>((j, cp) => j.ProjectId == cp.Id)
                .Join<CustomerProject, Customer>((cp, c) => cp.ResourceId == c.Id)
                .Where(x => x.ResourceId == request.EmployeeId)
                .Where(x => x.Hours != null) //All time regs must have hours to be Valid!
                .Where(x => x.RegistrationDate >= request.StartDate.Date)
                .Where(x => x.RegistrationDate <= request.EndDate.Date);

            // Runs the query, projecting each joined row into the job summary type that the
            // grouping below reads.
            List<FollowUpTimeEntryChecklistJobSummaryVisualization> timeRegData = await WBIds.WBSelectAsync<TimeRegDTO, FollowUpTimeEntryChecklistJobSummaryVisualization>(Db, timeRegQuery);

            // One holder per distinct JobId, in the order each id first appears; no matching
            // registrations yield an empty list.
            var result = timeRegData
                    .Select(x => x.JobId)
                    .Distinct()
                    .ToList()
                    .Select(x => new FollowUpTimeEntryChecklistJobSummaryVisualizationItemHolder
                    {
                        JobId = x,
                        Details = new List<FollowUpTimeEntryChecklistJobSummaryVisualization>()
                    })
                    .ToList();


            // Each holder scans every row for its own job, so the cost grows with holders times
            // rows; together the holders contain each row exactly once.
            result.ForEach(x =>
            {
                x.Details.AddRange(
                    timeRegData
                        .Where(y => y.JobId == x.JobId)
                        .ToList()
                );
            });

            return result;
        }

        /// <summary>
        /// Follows the same steps as the job summary, but keys the holders by CustomerTypeId
        /// instead of JobId.
        /// </summary>
        public async Task<List<FollowUpTimeEntryChecklistCustomerTypeSummaryVisualizationItemHolder>> Get(FollowUpTimeEntryChecklistCustomerTypeRequests request)
        {
            var checklistDates = GetChecklistDates((DisplayType)request.DisplayType, request.StartDate, request.EndDate);
            request.StartDate = checklistDates.StartDate.Date;
            request.EndDate = checklistDates.EndDate.Date;

            var timeRegQuery = Db
                .From<TimeRegDTO>()
                .Join<TimeRegDTO, Job>((t, j) => t.JobId == j.Id)
                .Join<Job, CustomerProject>((j, cp) => j.ProjectId == cp.Id)
                .Join<CustomerProject, Customer>((cp, c) => cp.ResourceId == c.Id)
                .Where(x => x.ResourceId == request.EmployeeId)
                .Where(x => x.Hours != null) //All time regs must have hours to be Valid!
                .Where(x => x.RegistrationDate >= request.StartDate.Date)
                .Where(x => x.RegistrationDate <= request.EndDate.Date);

            List<FollowUpTimeEntryChecklistCustomerTypeSummaryVisualization> timeRegData = await WBIds.WBSelectAsync<TimeRegDTO, FollowUpTimeEntryChecklistCustomerTypeSummaryVisualization>(Db, timeRegQuery);

            var result = timeRegData
                    .Select(x => x.CustomerTypeId)
                    .Distinct()
                    .ToList()
                    .Select(x => new FollowUpTimeEntryChecklistCustomerTypeSummaryVisualizationItemHolder
                    {
                        CustomerTypeId = x,
                        Details = new List<FollowUpTimeEntryChecklistCustomerTypeSummaryVisualization>()
                    })
                    .ToList();


            result.ForEach(x =>
            {
                x.Details.AddRange(
                    timeRegData
                        .Where(y => y.CustomerTypeId == x.CustomerTypeId)
                        .ToList()
                );
            });

            return result;
        }

        /// <summary>
        /// Any answers this request for every HTTP verb. It applies the same widening, joins and
        /// filters as the other summaries, with the conditions combined into two Where calls, and
        /// groups by CustomerId.
        /// </summary>
        public async Task<List<FollowUpTimeEntryChecklistCustomerSummaryVisualizationItemHolder>> Any(FollowUpTimeEntryChecklistCustomerRequests request)
        {
            var dates = GetChecklistDates((DisplayType)request.DisplayType, request.StartDate, request.EndDate);
            
            // Item1 and Item2 are the same start and end fields the other handlers read by name.
            request.StartDate = dates.Item1.Date;
            request.EndDate = dates.Item2.Date;

            var sql = OrmLiteReadExpressionsApi.From<TimeRegDTO>(Db);

            sql
                .Join<TimeRegDTO, Job>((t, j) => t.JobId == j.Id)
                .Join<Job, CustomerProject>((j, cp) => j.ProjectId == cp.Id)
                .Join<CustomerProject, Customer>((cp, c) => cp.ResourceId == c.Id)
                .Where(x => x.ResourceId == request.EmployeeId && x.Hours != null)
                .Where(x => x.RegistrationDate >= request.StartDate.Date && x.RegistrationDate <= request.EndDate.Date);

            var timeRegData = await Db.WBSelectAsync<TimeRegDTO, FollowUpTimeEntryChecklistCustomerSummaryVisualization>(sql);

            var data = timeRegData
                .Select(x => x.CustomerId)
                .Distinct()
                .ToList()
                .Select(x => new FollowUpTimeEntryChecklistCustomerSummaryVisualizationItemHolder()
                {
                    CustomerId = x,
                    Details = new List<FollowUpTimeEntryChecklistCustomerSummaryVisualization>()
                })
                .ToList();

            data.ForEach(x =>
            {
                // Unlike the other handlers, Details is replaced outright by the filtered list
                // rather than appended to the empty one.
                x.Details = timeRegData.Where(t => t.CustomerId == x.CustomerId).ToList();
                foreach (var det in x.Details)
                {
                    // LastEntry joins the row's formatted registration date and its activity
                    // description with " - ". Each row sits in exactly one holder, so each is set
                    // once.
                    det.LastEntry = det.RegistrationDate.ToFormatedDateMonth() + " - " + det.ActivityDescription;
                }
            });

            return data;
        }

        public async Task<List<int>> Get(FollowUpTimeEntryChecklistTasksRequests request)
        {
            // Always yields an empty list; no query is made.
            return await Task.FromResult(new List<int>());
        }

        /// <summary>
        /// This calls the int? overload, so the display type means a preset here, not a day, week
        /// or month unit. DateType true returns the start, false the end.
        /// </summary>
        public async Task<DateTime> Get(FollowUpTimeEntryChecklistDatesRequests request)
        {
            var dates = GetChecklistDates(request.DisplayType, request.StartDate, request.EndDate);
            return request.DateType ? dates.Item1 : dates.Item2;
        }

        /// <summary>
        /// Maps numbered presets to ranges relative to the current day; any other number returns
        /// the given dates unchanged.
        /// </summary>
        private (DateTime,DateTime) GetChecklistDates(int? displayType, DateTime startDate, DateTime endDate)
        {
            var sd = startDate;
            var ed = endDate;
            var today = DateTime.Today;

            switch (displayType)
            {
                // A missing display type behaves as preset 1: the 29 days before today plus today.
                case null:
                case 1:
                    ed = DateTime.Today;
                    sd = DateTime.Now.AddDays(-29);
                    break;
                // Preset 2 covers the six days before today plus today.
                case 2:
                    ed = DateTime.Today;
                    sd = DateTime.Now.AddDays(-6);
                    break;
                // Preset 3 is the previous Monday-to-Sunday week: on a Wednesday (3) the start
                // goes back 3 + 6 = 9 days to last week's Monday, and the end is six days later.
                case 3:
                    sd = DateTime.Today.AddDays(-(int)DateTime.Today.DayOfWeek - 6);
                    ed = sd.AddDays(6);
                    break;
                // Preset 4 is the current week: a Wednesday goes back 3 days to Sunday, then
                // forward one to Monday, and the end is the following Sunday.
                case 4:
                    sd = DateTime.Today.AddDays(-1 * (int)DateTime.Today.DayOfWeek);
                    sd = sd.AddDays(1);
                    ed = sd.AddDays(6);
                    break;
                // Preset 5 is the whole previous month. Starting from the first of the current
                // month, it goes back one month for the start and back one day for the end, so
                // AddMonths and AddDays handle year boundaries.
                case 5:
                    var prevMonth = new DateTime(today.Year, today.Month, 1);
                    sd = prevMonth.AddMonths(-1);
                    ed = prevMonth.AddDays(-1);
                    break;
                // Preset 6 is the current month, ending the day before the first of next month.
                case 6:
                    sd = new DateTime(today.Year, today.Month, 1);
                    var nextMonth = sd.AddMonths(1);
                    ed = nextMonth.AddDays(-1);
                    break;
            }

            return (sd, ed);
        }
    }
}
