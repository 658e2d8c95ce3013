/*
 * Builds the chart rows for an employee's time-entry statistics over a recent day range that ends
 * yesterday. The public Get picks the resource and the window, then GetTimeEntryEmployeeStatistics
 * assembles one list in a set order: hours per customer type as graph type 2, an optional
 * missing-hours row, then target and actual rows for graph types 1 and 0. Logged hours come from
 * one OrmLite query that joins time registrations through job and project to customer, and both
 * the per-type sums and the billable sum extend it. Standard hours come from the resource's
 * work-week calendars minus absence hours.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Dimension.Visualization;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Visualization;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Resources.Employee;
using WorkBook.Shared.ServiceModel.DTO.Scheduling.Visualization;
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;
using WorkBook.Shared.ServiceModel.DTO.Settings.Resource;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Job.Visualization;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization;
using WorkBook.Shared.ServiceModel.Requests.Scheduling.Visualization;

namespace WorkBook.DataVisualization.Module.Services;

[Authenticate]
public partial class DataVisualizationService : WorkBookService
{
    public async Task<List<TimeEntryEmployeeStatisticsVisualization>> Get(TimeEntryEmployeeStatisticsRequest request)
    {
        var resourceId = request.ResourceId ?? UserSession.UserId;
        var toDate = DateTime.Now.Date;
        var days = request.Days ?? (request.OnlyWeek ? 7 : 30);

        // The window ends yesterday, so today is never counted; with 7 days and today being the
        // 10th, the range runs from the 3rd to the 9th inclusive, which is seven dates.
        var fromDate = toDate.AddDays(-days);
        var lastDayOfPreviousPeriod = toDate.AddDays(-1);
        return await GetTimeEntryEmployeeStatistics(resourceId, fromDate, lastDayOfPreviousPeriod);
    }

    private async Task<List<TimeEntryEmployeeStatisticsVisualization>> GetTimeEntryEmployeeStatistics(int resourceId, DateTime fromDate, DateTime toDate)
    {
        // ToList materializes the lazy projection, so the sum below and the later AddRange calls
        // all work on one fixed list.
        var statList = (await GetBaseStatistics(resourceId, fromDate, toDate)).ToList();
        var standardHours = await GetStandardHours(resourceId, fromDate, toDate);
        // Only the listed customer types are summed, so hours on the dropped first type, or on any
        // type absent from the enum list, are left out of actual hours.
        var actualHours = statList.Sum(x => x.Hours);

        statList.AddRange(GetMissingHours(actualHours, standardHours));

        statList.AddRange(await GetProfit(resourceId, fromDate, toDate, actualHours, standardHours));

        return statList;
    }

    private async Task<IEnumerable<TimeEntryEmployeeStatisticsVisualization>> GetBaseStatistics(int resourceId, DateTime fromDate, DateTime toDate)
    {
        var stats = await GetCustomerTypeToHoursDictionary(resourceId, fromDate, toDate);

        // Every listed type gets a row, with 0 hours when no time was logged against it in the
        // range.
        return (await GetCustomerTypesButNotAll()).Select(type =>
        {
            return new TimeEntryEmployeeStatisticsVisualization
            {
                GraphType = 2,
                TypeId = type.Value,
                Description = type.Description,
                Hours = stats.TryGetValue((short)type.Value, out var stat) && stat.HasValue
                    ? stat.Value
                    : 0m
            };
        });
    }

    private async Task<Dictionary<short, decimal?>> GetCustomerTypeToHoursDictionary(int resourceId, DateTime fromDate, DateTime toDate)
    {
        // DictionaryAsync keys on the first selected column, so a type with no matching entries
        // simply has no key.
        return await Db.DictionaryAsync<short, decimal?>(GetBasicTimeEntryEmployeeStatisticsExpression(resourceId, fromDate, toDate)
            .GroupBy<Customer>(cust => cust.TypeId)
            .Select<TimeRegDTO, Customer>((x, cust) => new { cust.TypeId, Hours = Sql.Sum(x.Hours) }));
    }

    private SqlExpression<TimeRegDTO> GetBasicTimeEntryEmployeeStatisticsExpression(int resourceId, DateTime fromDate, DateTime toDate)
    {
        // Inner joins drop time entries whose job, project or customer row is absent. The customer
        // is matched through the project's ResourceId, and the date range is inclusive at both
        // ends.
        return Db.From<TimeRegDTO>()
            .Join<Job>((time, job) => time.JobId == job.Id)
            .Join<Job, CustomerProject>((job, proj) => job.ProjectId == proj.Id)
            .Join<CustomerProject, Customer>((proj, cust) => proj.ResourceId == cust.Id)
            .Where<TimeRegDTO>(x => x.ResourceId == resourceId && x.Hours != null)
            .Where(x => x.RegistrationDate >= fromDate && x.RegistrationDate <= toDate);
    }

    private IEnumerable<TimeEntryEmployeeStatisticsVisualization> GetMissingHours(decimal actualHours, decimal standardHours)
    {
        // For example, 37.5 standard and 30 actual hours yield one row of 7.5; at or above
        // standard, no row is yielded.
        if (actualHours < standardHours)
        {
            yield return new TimeEntryEmployeeStatisticsVisualization
            {
                TypeId = 0,
                GraphType = 2,
                Hours = standardHours - actualHours,
                Description = GetMessage(MessageEnum.GenMisingHours, UserSession.InterfaceLCID)
            };
        }
    }

    private async Task<decimal> GetStandardHours(int resourceId, DateTime fromDate, DateTime toDate)
    {
        // Records each counted date so that overlapping calendars across weekly steps don't add a
        // day twice. The query is lazy, so its where clause sees dates added earlier in the same
        // loop as well.
        var standardHoursPerDate = new Dictionary<DateTime, decimal>();
        var currentDate = fromDate;
        decimal standardHours = 0;
        while (currentDate <= toDate)
        {
            // For each calendar returned from currentDate, the day offsets, starting at
            // WeekDayStart or 0, are added to its StartDate. The weekday entry matching each
            // resulting date supplies its standard hours, and dates without an entry count as
            // non-working.
            foreach (var newStandardHours in from workWeek in GetWorkWeekStartFor(resourceId, currentDate, toDate)
                     let workWeekStartWeekDay = workWeek.WeekDayStart ?? 0
                     from day in Enumerable.Range(workWeekStartWeekDay, workWeek.WeekDayEnd ?? (int)DayOfWeek.Saturday)
                     let date = workWeek.StartDate.Value.AddDays(day)
                     let weekDayWork = workWeek.WorkWeeks.FirstOrDefault(x => x.WeekDay == (WeekDayEnum)date.DayOfWeek)
                     select new
                     {
                         Date = date,
                         WeekDayWork = weekDayWork
                     }
                     into calendar
                     where // The calendar was not added. The date is a workday. The date is within range
                         !standardHoursPerDate.ContainsKey(calendar.Date) && calendar.WeekDayWork != null &&
                         calendar.Date >= fromDate && calendar.Date <= toDate
                     select calendar)
            {
                standardHours += newStandardHours.WeekDayWork.StandardHours ?? 0;
                standardHoursPerDate.Add(newStandardHours.Date, newStandardHours.WeekDayWork.StandardHours ?? 0);
            }

            // Steps a week at a time until the cursor passes toDate.
            currentDate = currentDate.AddDays(7);
        }

        // Absence hours within the same range are subtracted from the calendar total.
        return standardHours - await TryResolve<ICheckResourceOnClosedAbsence>().GetNumberOfHoursFromAbsenceInIntervalFor(Db, resourceId, fromDate, toDate);
    }

    private async Task<IEnumerable<TimeEntryEmployeeStatisticsVisualization>> GetProfit(int resourceId, DateTime fromDate, DateTime toDate, decimal actualHours, decimal standardHours)
    {
        var result = new List<TimeEntryEmployeeStatisticsVisualization>();
        var profit = await GetProfitTarget(resourceId, fromDate);
        var profitActualHours = await GetActualProfitHours(resourceId, fromDate, toDate);

        // Row names are picked by the values 0, 1 and 2, so the list is expected to hold entries
        // with those values.
        var nameList = await ResolveAsync<List<wbEnum>>(new WBEnumRequest
        {
            Id = WBEnumsEnum.EmployeWorkSchedulePartNames
        });

        result.Add(new TimeEntryEmployeeStatisticsVisualization
        {
            TypeId = 1,
            Description = nameList.FirstOrDefault(x => x.Value == 0).Description,
            GraphType = 1,
            Hours = profitActualHours
        });

        // The target is the profit factor times standard hours; for example, 0.8 × 150 gives 120.
        result.Add(new TimeEntryEmployeeStatisticsVisualization
        {
            TypeId = 0,
            Description = nameList.FirstOrDefault(x => x.Value == 1).Description,
            GraphType = 1,
            Hours = profit * standardHours
        });

        // Graph type 0 pairs standard hours with all actual hours, while graph type 1 pairs
        // billable hours with the target.
        result.Add(new TimeEntryEmployeeStatisticsVisualization
        {
            TypeId = 0,
            Description = nameList.FirstOrDefault(x => x.Value == 2).Description,
            GraphType = 0,
            Hours = standardHours
        });

        result.Add(new TimeEntryEmployeeStatisticsVisualization
        {
            TypeId = 1,
            Description = nameList.FirstOrDefault(x => x.Value == 0).Description,
            GraphType = 0,
            Hours = actualHours
        });

        return result;
    }

    private async Task<decimal> GetProfitTarget(int resourceId, DateTime fromDate)
    {
        var query = Db.From<EmployeeHoursPrice>();

        // Takes the most recent price row valid on or before the window start, so rows that begin
        // inside the window are ignored.
        query.Where(x => x.ValidFrom <= fromDate && x.EmployeeId == resourceId);
        query.OrderByDescending(x => x.ValidFrom);
        query.Take(1);
        query.Select(x => x.Profit);

        return await Db.ScalarAsync<decimal>(query);
    }

    private async Task<decimal> GetActualProfitHours(int resourceId, DateTime fromDate, DateTime toDate)
    {
        // Narrows the shared query to billable hours on customers that are not internal.
        decimal? result = await Db.ScalarAsync<decimal?>(GetBasicTimeEntryEmployeeStatisticsExpression(resourceId, fromDate, toDate)
            .Where<TimeRegDTO, Customer>((x, cust) => cust.TypeId != (short)CustomerType.Internal && x.Billable == true)
            .Select(x => Sql.Sum(x.Hours)));

        // SUM over no rows gives null, which is reported as 0.
        return result ?? 0;
    }

    private async Task<List<wbEnum>> GetCustomerTypesButNotAll()
    {
        var customerTypes = await ResolveAsync<List<wbEnum>>(new WBEnumRequest
        {
            Id = WBEnumsEnum.CustomerTypes
        });
        // Drops the first entry of the resolved list, so that type gets no per-type row.
        customerTypes.RemoveAt(0);
        return customerTypes;
    }
}
