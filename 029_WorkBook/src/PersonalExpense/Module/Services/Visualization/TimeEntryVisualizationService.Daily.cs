namespace WorkBook.PersonalExpense.Module.Services.Visualization
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;

    using Microsoft.Extensions.Logging;

    using ServiceStack.OrmLite;

    using WorkBook.RestEngine.Extensions;
    using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
    using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization;
    using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
    using WorkBook.Shared.ServiceModel.DTO.Task;
    using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization;

    /// <summary>
    /// Written for the daily time entry list (Get(TimeEntryDailyRequest), moved from the main piece): the in-process reads it
    /// resolves and the members it calls, which no part declares.
    /// </summary>
    public partial class TimeEntryVisualizationService
    {
        /// <summary>
        /// The service's logger.
        /// </summary>
        private ILogger Logger => GetLogger<TimeEntryVisualizationService>();

        /// <summary>
        /// The booking (TaskRes) of the resource on the task; null without a task or a booking.
        /// </summary>
        public async Task<TimeEntryTaskWorkWeekVisualization> Get(TimeEntryTaskWorkWeekVisualizationRequest request)
        {
            if (!request.TaskId.HasValue)
            {
                return null;
            }

            var booking = (await Db.SelectAsync(Db.From<TaskResRaw>()
                .Where(x => x.ResourceId == request.ResourceId && x.TaskId == request.TaskId.Value)
                .OrderBy(x => x.Id)
                .Take(1))).FirstOrDefault();

            return booking == null
                ? null
                : new TimeEntryTaskWorkWeekVisualization { Id = booking.Id, ResourceId = booking.ResourceId, TaskId = booking.TaskId, Hours = booking.Hours };
        }

        /// <summary>
        /// The employee's work week: the normal hours of his capacity profile in force today (ResCapProfile), else the
        /// default work week.
        /// </summary>
        public async Task<EmployeeWorkWeekVisualization> Get(EmployeeWorkWeekVisualizationRequest request)
        {
            var today = DateTime.Today;
            var profile = (await Db.SelectAsync(Db.From<CapacityProfile>()
                .Where(x => x.ResourceId == request.ResourceId && x.ValidFrom <= today)
                .OrderByDescending(x => x.ValidFrom)
                .Take(1))).FirstOrDefault();

            var workWeek = profile == null
                ? await settings.GetDefaultWorkWeek()
                : new WorkWeek
                {
                    Monday = profile.HoursNormalMonday,
                    Tuesday = profile.HoursNormalTuesday,
                    Wednesday = profile.HoursNormalWednesday,
                    Thursday = profile.HoursNormalThursday,
                    Friday = profile.HoursNormalFriday,
                    Saturday = profile.HoursNormalSaturday,
                    Sunday = profile.HoursNormalSunday,
                };

            return new EmployeeWorkWeekVisualization { ResourceId = request.ResourceId, WorkWeek = workWeek };
        }

        /// <summary>
        /// The employee's last whole week (weeks beginning on the user's week start): late when the hours he registered in
        /// it are fewer than the normal hours of his work week.
        /// </summary>
        public async Task<List<EmployeeWeeklyMandatoryVisualization>> Get(EmployeeWeeklyMandatoryVisualizationRequest request)
        {
            var start = DateTime.Today.GetFirstDayOfWeek((DayOfWeek)UserSession.WeekStart).AddDays(-7);
            var stop = start.AddDays(6);
            var end = start.AddDays(7);

            var workWeek = (await Get(new EmployeeWorkWeekVisualizationRequest { ResourceId = request.ResourceId })).WorkWeek;
            var normalHours = Enumerable.Range(0, 7).Sum(i => workWeek.GetHoursByWeekDay(start.AddDays(i).DayOfWeek) ?? 0);

            var registered = (await Db.SelectAsync(Db.From<TimeRegDTO>()
                .Where(x => x.ResourceId == request.ResourceId && x.RegistrationDate >= start && x.RegistrationDate < end)))
                .Sum(x => x.Hours ?? 0);

            return new List<EmployeeWeeklyMandatoryVisualization>
            {
                new EmployeeWeeklyMandatoryVisualization
                {
                    ResourceId = request.ResourceId,
                    StartDate = start,
                    StopDate = stop,
                    IsLate = registered < normalHours,
                },
            };
        }
    }
}
