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
        /// Widens a requested range to whole periods, Monday-based weeks or calendar months, with
        /// any time of day dropped. An unlisted DisplayType throws ArgumentOutOfRangeException.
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
                    const DayOfWeek FirstDayOfWeek = DayOfWeek.Monday;
                    // start
                    int diffStart = (7 + (startDate.DayOfWeek - FirstDayOfWeek)) % 7;
                    start = startDate.AddDays(-diffStart).Date;
                    // end
                    int diffEnd = (7 + (endDate.DayOfWeek - FirstDayOfWeek)) % 7;
                    // Steps back to that week's Monday and then forward 6 days to its Sunday, so
                    // an end on Wednesday lands on the following Sunday.
                    end = endDate.AddDays(-diffEnd).AddDays(6).Date;
                    break;
                case DisplayType.MONTH:
                    const int FirstDayOfMonth = 1;
                    // start
                    start = new DateTime(startDate.Year, startDate.Month, FirstDayOfMonth).Date;
                    // end
                    int lastDayMonthEndDate = DateTime.DaysInMonth(endDate.Year, endDate.Month);
                    end = new DateTime(endDate.Year, endDate.Month, lastDayMonthEndDate).Date;
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(displayType));
            }
            return (start, end);
        }

        public async Task<List<FollowUpTimeEntryChecklistJobSummaryVisualizationItemHolder>> Get(FollowUpTimeEntryChecklistJobRequests request)
        {
            var checklistDates = GetChecklistDates((DisplayType)request.DisplayType, request.StartDate, request.EndDate);
            // The request is overwritten with the widened dates, so the query filters below and
            // anything reading the request afterwards see whole days, weeks or months.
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

            List<FollowUpTimeEntryChecklistJobSummaryVisualization> timeRegData = await WBIds.WBSelectAsync<TimeRegDTO, FollowUpTimeEntryChecklistJobSummaryVisualization>(Db, timeRegQuery);

            // Groups follow the order in which each JobId first appears in the query result, and
            // an empty result gives an empty list.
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


            // Each group rescans all rows, so the cost grows with the number of groups times the
            // number of rows.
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

            // Grouping is by CustomerTypeId and follows the same first-seen order as the job
            // checklist.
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
        /// Groups the checklist rows by customer, one holder per distinct CustomerId, in first-seen
        /// order.
        /// </summary>
        public async Task<List<FollowUpTimeEntryChecklistCustomerSummaryVisualizationItemHolder>> Any(FollowUpTimeEntryChecklistCustomerRequests request)
        {
            var dates = GetChecklistDates((DisplayType)request.DisplayType, request.StartDate, request.EndDate);
            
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
                // Each holder rescans all rows, so the cost is holders times rows.
                x.Details = timeRegData.Where(t => t.CustomerId == x.CustomerId).ToList();
                foreach (var det in x.Details)
                {
                    // LastEntry is built per row from its own date and activity, so each row shows
                    // its own entry rather than the group's latest.
                    det.LastEntry = det.RegistrationDate.ToFormatedDateMonth() + " - " + det.ActivityDescription;
                }
            });

            return data;
        }

        /// <summary>
        /// Always returns an empty list, whatever the request holds.
        /// </summary>
        public async Task<List<int>> Get(FollowUpTimeEntryChecklistTasksRequests request)
        {
            return await Task.FromResult(new List<int>());
        }
    }
}
