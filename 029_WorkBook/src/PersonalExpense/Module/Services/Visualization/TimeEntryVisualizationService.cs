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

    /// <summary>
    /// The time entry visualization service.
    /// </summary>
    [Authenticate]
    public partial class TimeEntryVisualizationService : WorkBookService
    {
        /// <summary>
        /// Returns daily time entry per task.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<List<TimeEntryDailyVisualization>> Get(TimeEntryDailyRequest request)
        {
            DateTime fromDate = DateTimeExtensions.FirstDateOfWeek((int)request.Week);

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
                var taskRes = getMaxTaskHoursTimeRegistrationPerDayPerResource.Where(x => x.TaskResourceId.ResourceId == taskResource.Key.ResourceId && x.TaskResourceId.TaskId == taskResource.Key.TaskId).FirstOrDefault();

                var first = taskResource.First();
                first.TaskHoursTimeRegistration = taskRes.TaskHoursTimeRegistration;

                var taskWorkWeek = (await ResolveAsync<TimeEntryTaskWorkWeekVisualization>(new TimeEntryTaskWorkWeekVisualizationRequest() { ResourceId = first.ResourceId, TaskId = first.TaskId }));
                if (!(taskWorkWeek?.Id > 0))
                {
                    PersonalExpenseMessagesProvider.ResourceAndTaskMissingWeekNotification(Logger);
                    throw new WorkBookServerException(PersonalExpenseMessagesProvider.ResourceAndTaskMissingWeek);
                }
            }

            foreach (var g in res.GroupBy(x => x.SequenceNumber))
            {
                var ext = g.FirstOrDefault(x => x.CustomerType == (int)CustomerType.External);
                if (ext != null)
                {
                    ext.ActualHours = null;
                }
            }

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

            if (res.Any())
            {
                WorkWeek employeeWorkWeek = (await ResolveAsync<EmployeeWorkWeekVisualization>(new EmployeeWorkWeekVisualizationRequest() { ResourceId = request.ResourceId.GetValueOrDefault(this.UserSession.UserId) }))?.WorkWeek;

                foreach (TimeEntryDailyVisualization d in res)
                {
                    if (d.Access)
                    {
                        continue;
                    }

                    if (d.TaskId.HasValue)
                    {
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

                        d.BookedHours -= hb;
                        bool isAllNull =
                            !d.Monday.HasValue ||
                            !d.Tuesday.HasValue ||
                            !d.Wednesday.HasValue ||
                            !d.Thursday.HasValue ||
                            !d.Friday.HasValue ||
                            !d.Saturday.HasValue ||
                            !d.Sunday.HasValue;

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
                            var hour24 = 24M;

                            // mini tax day by @date
                            d.RemainingWork = employeeWorkWeek.GetTaxedHoursByWeekDay(d.Date.DayOfWeek, d.RemainingWork);
                            d.RemainingPlanHoursTaskTotal = employeeWorkWeek.GetTaxedHoursByWeekDay(d.Date.DayOfWeek, d.RemainingPlanHoursTaskTotal);
                            d.RemainingPlanHoursTaskResource = employeeWorkWeek.GetTaxedHoursByWeekDay(d.Date.DayOfWeek, d.RemainingPlanHoursTaskResource);
                            d.PlanHours = employeeWorkWeek.GetTaxedHoursByWeekDay(d.Date.DayOfWeek, d.PlanHours);
                            d.AllowedHoursTotal = employeeWorkWeek.GetTaxedHoursByWeekDay(d.Date.DayOfWeek, d.AllowedHoursTotal);
                            d.AllowedHoursResource = employeeWorkWeek.GetTaxedHoursByWeekDay(d.Date.DayOfWeek, d.AllowedHoursResource);

                            d.PlanHours = d.PlanHours > hour24 ? hour24 : d.PlanHours;
                            d.RemainingTime = d.PlanHours <= hour24 && d.ActualHours > d.PlanHours ? d.ActualHours - d.PlanHours : 0;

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
                        d.TotalBookedHours = null;
                        d.TotalRemainingWork = null;
                        d.TotalPlanHours = null;
                        d.TaskPercentageCompleted = null;
                        d.SignificantResource = SignificantResourceEnum.None;
                    }
                }

                var w = (await ResolveAsync<List<EmployeeWeeklyMandatoryVisualization>>(new EmployeeWeeklyMandatoryVisualizationRequest() { ResourceId = request.ResourceId.GetValueOrDefault(this.UserSession.UserId) })).Where(
                    x => x.IsLate == true).FirstOrDefault()?.StopDate;

                // #24578 User story – Do not allow editing of time registration edit from manager when resource or YET late
                bool isEmployeeTimeEntryLate = w.HasValue ? await Db.ExistsAsync(Db.From<TimeRegTask>().Where(
                    x => x.ResourceId == request.ResourceId.GetValueOrDefault(this.UserSession.UserId) && 
                    x.RegistrationDate <= w.Value.Date)) : false;

                foreach (var d in res)
                {
                    // This should be naturally null, but no, so check if it has another key
                    if (d.WeekKey.HasValue && d.DayKey.HasValue)
                    {
                        var weekk = res.First(x => x.Week == d.WeekKey);
                        var dd = weekk.GetType().GetProperty(d.DayKey.ToString());
                        var val = dd.GetValue(weekk, null);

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
            decimal sum = 0;

            TimeEntryDailyRequest request1 = new TimeEntryDailyRequest();

            request1.Date = request.Date;
            request1.Id = request.Id;
            request1.IncludeCorrections = request.IncludeCorrections;
            request1.ResourceId = request.ResourceId;
            request1.SequenceNumber = request.SequenceNumber;
            request1.TaskId = request.TaskId;
            request1.Week = request.Week;

            var second = await Get(request1);
            
            foreach (var day in second)
            {
                if (day.Hours.HasValue)
                {
                    sum = sum + day.Hours.Value;
                }
            }

            return sum;
        }




    }
}
