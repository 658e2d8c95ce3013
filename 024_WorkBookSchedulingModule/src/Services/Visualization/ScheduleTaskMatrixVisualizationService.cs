/*
 * Builds the per-period rows of a task-by-resource schedule matrix and applies batched edits to
 * it. The two fillDetails overloads and fillDetailsEstimate each turn capacity periods, booked
 * hours and time registrations into TaskMatrixDetail rows. They then pad the date range with empty
 * columns so every period up to toDate appears, and sort the rows by start date.
 * Post(TaskMatrix[]) sends every edited cell to the capacity-used service in one POST. It then
 * reloads the matrix from the earliest detail date and returns the refreshed row for each
 * request's TaskResourceId.
 */
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Extensions;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Scheduling.DataAccess;
using WorkBook.Scheduling.Logic;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources.Any;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.DTO.Scheduling.Visualization;
using WorkBook.Shared.ServiceModel.DTO.Scheduling.Week;
using WorkBook.Shared.ServiceModel.DTO.Settings.Absence;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Absence;
using WorkBook.Shared.ServiceModel.Requests.Resources.Any;
using WorkBook.Shared.ServiceModel.Requests.Resources.Capacities;
using WorkBook.Shared.ServiceModel.Requests.Scheduling;
using WorkBook.Shared.ServiceModel.Requests.Scheduling.Visualization;
using WorkBook.Tasks.DataAccess;
using WorkBook.Tasks.Logic;

namespace WorkBook.Scheduling.Module.Services.Visualization;

[Authenticate]
public partial class ScheduleTaskMatrixVisualizationService : WorkBookService
{
    /// <summary>
    /// Task logic built once per service instance in the constructor from the base service's
    /// connector, message, session and configuration providers.
    /// </summary>
    protected readonly ITaskLogic _taskLogic;

    public ScheduleTaskMatrixVisualizationService() : base()
    {
        var handlers = new Dictionary<Type, Handler>();
        // The bus finds a handler by looking up the request type in the captured dictionary.
        var taskCqrsRequestBus = new CqrsRequestBus(x => handlers[x]);
        ITaskDbContext taskDbContext = new TaskDbContext(_dbConnector);

        _taskLogic = new TaskLogic(taskCqrsRequestBus, _messageProvider, _userSessionProvider, _configurationFromDb, _dbConnector, taskDbContext);
    }

    /// <summary>
    /// Time-registration variant: for each capacity period, Hours comes from this job's time
    /// registrations and OtherHours from capacity booked under other task-resource references.
    /// fromDate is nullable; when it is null the lifted comparison fromDate &lt; toDate is false,
    /// so no padding columns are added.
    /// </summary>
    private List<TaskMatrixDetail> fillDetails(TaskMatrix data, IEnumerable<WeeklyScheduleCapacity> capacity, IEnumerable<CapacityUsedVisualization> capUsed, IEnumerable<TimeRegCustomVisualization> resourceTimeReg, DateTime? fromDate, DateTime toDate, int showType, int interval, DayOfWeek weekStart)
    {
        var ret = new List<TaskMatrixDetail>();

        foreach (var x in capacity)
        {
            // Date-only comparison, inclusive at both ends, limited to registrations on this row's
            // job.
            var timeReg = resourceTimeReg.Where(c => c.RegistrationDate.Date >= x.FromDate.Date && c.RegistrationDate.Date <= x.ToDate.Date && c.JobId == data.JobId).ToList();
            var hours = capUsed.Where(c => c.DayDate.Date >= x.FromDate.Date && c.DayDate.Date <= x.ToDate.Date).ToList();

            // DayTypeId values of 3 or more collapse to 1, so 4 becomes 1 while 2 stays 2; a time
            // registration below may still overwrite it.
            var taskMatrix = new TaskMatrixDetail() {
                Capacity = x.Hours,
                DayDate = x.FromDate,
                ResourceId = x.ResourceId,
                TaskId = data.TaskId,
                DayTypeId = x.DayTypeId < 3 ? x.DayTypeId : 1,
                FromDate = x.FromDate,
                ToDate = x.ToDate,
                HoursHoliday = x.HoursHoliday,
                OtherHours = hours.Where(c => !c.ReferenceId.Equals(data.TaskResourceId)).Sum(c => c.HoursUsed),
            };

            // When time is registered in the period, the first registration supplies DayTypeId and
            // Id, and the summed hours replace the booked hours.
            if (timeReg.Count > 0)
            {
                var item = timeReg.First();
                taskMatrix.DayTypeId = item.DayTypeId;
                taskMatrix.Hours = timeReg.Sum(c => c.Hours);
                taskMatrix.HoursUsed = taskMatrix.Hours.GetValueOrDefault(0);
                taskMatrix.Id = item.Id;
            }

            ret.Add(taskMatrix);
        }

        // fill all columns avoiding empty columns
        while (fromDate < toDate)
        {
            // Snaps the column start to its period: the week start given by weekStart for Week,
            // the first of the month for Month; any other show type keeps the date unchanged.
            DateTime _fromDate = fromDate.Value;
            switch (showType)
            {
                case (int)WBEnumerations.PeriodType.Week:
                    _fromDate = fromDate.Value.GetFirstDayOfWeek(weekStart);
                    break;

                case (int)WBEnumerations.PeriodType.Month:
                    _fromDate = new DateTime(fromDate.Value.Year, fromDate.Value.Month, 1);
                    break;
            }

            var _toDate = _fromDate.GetToDate(showType, 1);

            // A padding column is added only if no row for data.ResourceId already covers exactly
            // this range, so rows from capacity with another ResourceId do not count.
            if (!ret.Any(x => x.ResourceId == data.ResourceId && x.FromDate == _fromDate && x.ToDate == _toDate))
            {
                ret.Add(new TaskMatrixDetail() { FromDate = _fromDate, ToDate = _toDate, ResourceId = data.ResourceId, DayDate = _fromDate });
            }

            // Advances to the day after the period end; for Month, 15 Mar snaps to 1 Mar, and if
            // GetToDate returns 31 Mar the next pass starts on 1 Apr.
            fromDate = _toDate.AddDays(1);
        }

        // OrderBy is stable, so for the same FromDate the capacity rows stay ahead of padding
        // rows.
        return ret.OrderBy(x => x.FromDate).ToList();
    }

    /// <summary>
    /// Capacity-used variant, told apart by its non-nullable fromDate and resourceTimeReg coming
    /// last. Time registrations are not filtered by job here; they count only towards OtherHours
    /// and force DayTypeId to 1.
    /// </summary>
    private List<TaskMatrixDetail> fillDetails(TaskMatrix data, IEnumerable<WeeklyScheduleCapacity> capacity, IEnumerable<CapacityUsedVisualization> capUsed, DateTime fromDate, DateTime toDate, int showType, int interval, DayOfWeek weekStart, IEnumerable<TimeRegCustomVisualization> resourceTimeReg)
    {
        var ret = new List<TaskMatrixDetail>();

        foreach (var x in capacity)
        {
            var capUsedAux = capUsed.Where(c => c.DayDate.Date >= x.FromDate.Date && c.DayDate.Date <= x.ToDate.Date).ToList();
            var timeReg = resourceTimeReg.Where(c => c.RegistrationDate.Date >= x.FromDate.Date && c.RegistrationDate.Date <= x.ToDate.Date).ToList();

            var taskMatrix = new TaskMatrixDetail() {
                Capacity = x.Hours,
                DayDate = x.FromDate,
                ResourceId = x.ResourceId,
                TaskId = data.TaskId,
                DayTypeId = timeReg.Any() ? 1 : x.DayTypeId,
                FromDate = x.FromDate,
                ToDate = x.ToDate,
                HoursHoliday = x.HoursHoliday,
                OtherHours = timeReg.Sum(t => t.Hours.GetValueOrDefault(0)),
            };

            // Hours sums only bookings referencing this TaskResourceId; other bookings are added
            // on top of the registered hours in OtherHours. Id comes from the first booking in the
            // period, whatever its reference.
            if (capUsedAux.Count > 0)
            {
                var item = capUsedAux.First();
                taskMatrix.Hours = capUsedAux.Where(c => c.ReferenceId.Equals(data.TaskResourceId)).Sum(c => c.HoursUsed);
                taskMatrix.HoursUsed = taskMatrix.Hours.GetValueOrDefault(0);
                taskMatrix.OtherHours += capUsedAux.Where(c => !c.ReferenceId.Equals(data.TaskResourceId)).Sum(c => c.HoursUsed);
                taskMatrix.Id = item.Id;
            }

            ret.Add(taskMatrix);
        }

        // fill all columns avoiding empty columns
        while (fromDate < toDate)
        {
            DateTime _fromDate = fromDate;
            switch (showType)
            {
                case (int)WBEnumerations.PeriodType.Week:
                    _fromDate = fromDate.GetFirstDayOfWeek(weekStart);
                    break;
                case (int)WBEnumerations.PeriodType.Month:
                    _fromDate = new DateTime(fromDate.Year, fromDate.Month, 1);
                    break;
            }

            var _toDate = _fromDate.GetToDate(showType, 1);

            if (!ret.Any(x => x.ResourceId == data.ResourceId && x.FromDate == _fromDate && x.ToDate == _toDate))
            {
                ret.Add(new TaskMatrixDetail() { FromDate = _fromDate, ToDate = _toDate, ResourceId = data.ResourceId, DayDate = _fromDate });
            }

            fromDate = _toDate.AddDays(1);
        }

        return ret.OrderBy(x => x.FromDate).ToList();
    }

    /// <summary>
    /// Spreads data.TaskHours round-robin over StartDate..EndDate in chunks of
    /// sys_minDistributeMinutes. For example, 5 hours over Mon to Wed with 60 minutes gives Mon 2,
    /// Tue 2, Wed 1. It then emits one row for every period between fromDate and toDate.
    /// </summary>
    private List<TaskMatrixDetail> fillDetailsEstimate(TaskMatrix data, IEnumerable<WeeklyScheduleCapacity> capacity, IEnumerable<CapacityUsedVisualization> capUsed, IEnumerable<TimeRegCustomVisualization> resourceTimeReg, DateTime fromDate, DateTime toDate, int showType, int interval, DayOfWeek weekStart, int sys_minDistributeMinutes)
    {
        var ret = new List<TaskMatrixDetail>();

        // Calculate and distribute hours
        Dictionary<DateTime, decimal> estimationByDate = new Dictionary<DateTime, decimal>();

        decimal remainingHours = data.TaskHours;

        // Chunk size in hours; 30 minutes gives 0.5.
        var calcHoursByDate = new decimal(sys_minDistributeMinutes) / 60m;

        // With zero or negative minutes nothing is distributed and every row's Hours is 0; the
        // guard also keeps the outer loop from spinning on a zero chunk.
        if (sys_minDistributeMinutes > 0)
        {
            while (remainingHours > 0 && data.StartDate <= data.EndDate)
            {
                // If EndDate is before StartDate the outer while does not run, so no hours are
                // distributed.
                for (DateTime date = data.StartDate; date <= data.EndDate; date = date.AddDays(1))
                {
                    if (remainingHours <= 0)
                    {
                        break;
                    }

                    // The last chunk is capped at what remains, so the total never exceeds
                    // TaskHours.
                    var currentEstimation = calcHoursByDate < remainingHours ? calcHoursByDate : remainingHours;

                    if (!estimationByDate.ContainsKey(date))
                    {
                        estimationByDate[date] = currentEstimation;
                    }
                    else
                    {
                        estimationByDate[date] += currentEstimation;
                    }

                    remainingHours -= currentEstimation;
                }
            }
        }

        var relevantEstimationByDate = new List<(DateTime Date, decimal EstimatedHours)>();

        foreach (var item in estimationByDate)
        {
            // Keeps only estimates inside the requested window that are greater than zero; keys
            // keep StartDate's time of day, so comparisons use the full DateTime.
            if (item.Key < fromDate || item.Key > toDate || item.Value <= 0)
            {
                continue;
            }

            relevantEstimationByDate.Add((item.Key, item.Value));
        }

        // Fill with capacity and time registrations
        DateTime columnDateIterator = fromDate;

        // Unlike fillDetails, rows are built per period here rather than per capacity record, so
        // every period gets exactly one row.
        while (columnDateIterator < toDate)
        {
            DateTime _fromDate = columnDateIterator;
            switch (showType)
            {
                case (int)WBEnumerations.PeriodType.Week:
                    _fromDate = columnDateIterator.GetFirstDayOfWeek(weekStart);
                    break;

                case (int)WBEnumerations.PeriodType.Month:
                    _fromDate = new DateTime(columnDateIterator.Year, columnDateIterator.Month, 1);
                    break;
            }

            var _toDate = _fromDate.GetToDate(showType, 1);

            {
                // Capacity is matched only by exact FromDate and ToDate; with no match, Capacity,
                // HoursHoliday and DayTypeId fall back to 0.
                var capacityByPeriod = capacity.Where(c => c.FromDate == _fromDate && c.ToDate == _toDate).FirstOrDefault();

                var capUsedAux = capUsed.Where(c => c.DayDate.Date >= _fromDate && c.DayDate.Date <= _toDate).ToList();

                var timeReg = resourceTimeReg.Where(t => t.RegistrationDate.Date >= _fromDate && t.RegistrationDate.Date <= _toDate).ToList();

                // estimations
                var taskMatrixDetail = new TaskMatrixDetail {
                    Id = data.TaskResourceId,
                    Hours = relevantEstimationByDate.Where(date => date.Date >= _fromDate && date.Date <= _toDate).Sum(x => x.EstimatedHours),
                    Capacity = capacityByPeriod?.Hours ?? 0,
                    DayDate = _fromDate,
                    ResourceId = data.ResourceId,
                    TaskId = data.TaskId,
                    DayTypeId = timeReg.Any() ? 1 : capacityByPeriod?.DayTypeId ?? 0,
                    FromDate = _fromDate,
                    ToDate = _toDate,
                    HoursHoliday = capacityByPeriod?.HoursHoliday ?? 0,

                    OtherHours = timeReg.Sum(t => t.Hours.GetValueOrDefault(0)) + (capUsedAux.Where(c => !c.ReferenceId.Equals(data.TaskResourceId)).Sum(c => c.HoursUsed)),
                };

                // HoursUsed mirrors the estimate, so Post treats the cell as changed only when a
                // client edits HoursUsed away from Hours.
                taskMatrixDetail.HoursUsed = taskMatrixDetail.Hours.GetValueOrDefault(0);

                ret.Add(taskMatrixDetail);
            }

            // Moves to the day after this period's end, as in fillDetails.
            columnDateIterator = _toDate.AddDays(1);
        }

        return ret.OrderBy(x => x.FromDate).ToList();
    }

    /// <summary>
    /// Resolves the restricted absence codes and company mappings for the given employee ids
    /// through an in-process GET.
    /// </summary>
    private async Task<(HashSet<int> restrictedAbsenceCodes, Dictionary<int, int> CompanyResourcesIds)> GetRestrictedData(HashSet<int> employeeIds)
    {
        return await RunInProcessAsync(async () => {
            var restrictedData = await ResolveAsync<AbsenceCodeRestrictedData>(new AbsenceCodeRestrictedDataInternalRequest() {
                Ids = employeeIds.ToList()
            },
                "GET");

            return (restrictedData.RestrictedAbsenceCodes, restrictedData.CompanyMappings);
        });
    }

    /// <summary>
    /// Single-item form of the batch Post; it yields null when the reload returns no row for the
    /// request's TaskResourceId.
    /// </summary>
    public async Task<TaskMatrix?> Post(TaskMatrix request)
        => (await Post(new[] { request })).FirstOrDefault();

    public async Task<List<TaskMatrix>> Post(TaskMatrix[] requests)
    {
        List<CapacityUsedMultiDayRequest> taskAssignationsUpdates = new();
        List<TaskMatrix> ret = new();

        // An empty batch returns an empty list without calling any service.
        if (requests.Length == 0)
        {
            return ret;
        }

        // Interval and show type must match across the batch because the single reload uses the
        // values of requests[0].
        if (requests.Any(x => x.Interval != requests[0].Interval))
        {
            throw new WorkBookServerException("All requests must use the same interval type");
        }

        if (requests.Any(x => x.ShowType != requests[0].ShowType))
        {
            throw new WorkBookServerException("All requests must use the same show type");
        }

        foreach (var request in requests)
        {
            // if the details exist, it is a task update
            if (request.Details != null && request.Details.Count > 0)
            {
                foreach (var item in request.Details)
                {
                    // Only edited cells are sent, with a null Hours treated as 0: Hours null and
                    // HoursUsed 3 is sent, while Hours 2 and HoursUsed 2 is skipped.
                    if (item.HoursUsed != (item.Hours ?? 0))
                    {
                        // Each update rebooks the cell's date range with manual reordering,
                        // rescheduling and cleanup of past bookings, and without an overbooking
                        // check.
                        taskAssignationsUpdates.Add(new CapacityUsedMultiDayRequest() {
                            HoursUsed = item.HoursUsed,
                            TaskId = item.TaskId,
                            ResourceId = item.ResourceId,
                            StartDayDate = item.FromDate,
                            EndDayDate = item.ToDate,
                            ManualReorder = true,
                            Reschedule = true,
                            CheckOverbooking = false,
                            CleanPastBookings = true,
                        });
                    }
                }
            }
        }

        if (taskAssignationsUpdates.Count > 0)
        {
            // All updates go out in one POST, and it is awaited before the reload so the response
            // reflects them.
            await ResolveAsync(taskAssignationsUpdates.ToArray(), "POST");
        }

        // find the starting date for the response
        DateTime? earliestFrom = null;
        // The reload starts at the earliest DayDate over all details; if no request has details,
        // StartDate stays null.
        foreach (var request in requests)
        {
            if (request.Details != null && request.Details.Count > 0)
            {
                var detailsMinFromDate = request.Details.Min(x => x.DayDate);
                if (!earliestFrom.HasValue || earliestFrom.Value > detailsMinFromDate)
                {
                    earliestFrom = detailsMinFromDate;
                }
            }
        }

        var serviceResponse = await Post(
            new TaskMatrixRequest() {
                ResourceIds = requests.Select(x => x.ResourceId).ToWBHashSet().ToList(),
                StartDate = earliestFrom,
                Interval = requests[0].Interval,
                ShowType = requests[0].ShowType,
            });

        // Keeps the first reloaded row matching each request's TaskResourceId; requests without a
        // match are left out, so the result can be shorter than the batch.
        foreach (var request in requests)
        {
            foreach (var item in serviceResponse)
            {
                if (item.TaskResourceId == request.TaskResourceId)
                {
                    ret.Add(item);
                    break;
                }
            }
        }

        return ret;
    }

    /// <summary>
    /// Uses the session's week start, falling back to the company's setting, and returns it as a
    /// DayOfWeek.
    /// </summary>
    private async Task<DayOfWeek> getWeekStart()
    {
        // Session Company
        var weekStart = UserSession.WeekStart ?? (await Db.SingleAsync<Company>(x => x.Id == UserSession.CompanyId)).WeekStart;
        // A stored 7 maps to Sunday, which DayOfWeek numbers 0; 1 to 6 cast directly, so 1 is
        // Monday.
        if (weekStart == 7)
        {
            weekStart = (int)DayOfWeek.Sunday;
        }

        return (DayOfWeek)weekStart;
    }
}
