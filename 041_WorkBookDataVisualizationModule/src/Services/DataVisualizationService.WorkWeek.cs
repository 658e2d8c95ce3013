using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;

namespace WorkBook.DataVisualization.Module.Services;

/// <summary>
/// A weekday numbered as <see cref="DayOfWeek"/> (the statistics cast a date's DayOfWeek to it).
/// </summary>
public enum WeekDayEnum
{
    Sunday = 0,
    Monday = 1,
    Tuesday = 2,
    Wednesday = 3,
    Thursday = 4,
    Friday = 5,
    Saturday = 6
}

/// <summary>
/// One week of a resource's work week: the Sunday it starts on, the first and last weekday of the week and the
/// weekdays with standard hours.
/// </summary>
public class WorkWeek
{
    public DateTime? StartDate { get; set; }

    public int? WeekDayStart { get; set; }

    public int? WeekDayEnd { get; set; }

    public List<WorkWeekDay> WorkWeeks { get; set; } = new List<WorkWeekDay>();
}

/// <summary>
/// A workday of a <see cref="WorkWeek"/> and its standard hours.
/// </summary>
public class WorkWeekDay
{
    public WeekDayEnum WeekDay { get; set; }

    public decimal? StandardHours { get; set; }
}

public partial class DataVisualizationService
{
    /// <summary>
    /// The resource's work weeks from the week of <paramref name="fromDate"/> through the week of
    /// <paramref name="toDate"/>: each week takes the normal hours of the capacity profile (ResCapProfile) in force
    /// on its Sunday; a week before the first profile has no work week.
    /// </summary>
    private IEnumerable<WorkWeek> GetWorkWeekStartFor(int resourceId, DateTime fromDate, DateTime toDate)
    {
        var profiles = Db.Select(Db.From<CapacityProfile>()
            .Where(x => x.ResourceId == resourceId && x.ValidFrom <= toDate)
            .OrderBy(x => x.ValidFrom));

        var weekStart = fromDate.Date.AddDays(-(int)fromDate.DayOfWeek);
        var result = new List<WorkWeek>();
        for (; weekStart <= toDate; weekStart = weekStart.AddDays(7))
        {
            var profile = profiles.LastOrDefault(x => x.ValidFrom <= weekStart);
            if (profile == null)
            {
                continue;
            }

            var workWeek = new WorkWeek
            {
                StartDate = weekStart,
                WeekDayStart = (int)DayOfWeek.Sunday,
                WeekDayEnd = (int)DayOfWeek.Saturday
            };
            AddWorkDay(workWeek, WeekDayEnum.Sunday, profile.HoursNormalSunday);
            AddWorkDay(workWeek, WeekDayEnum.Monday, profile.HoursNormalMonday);
            AddWorkDay(workWeek, WeekDayEnum.Tuesday, profile.HoursNormalTuesday);
            AddWorkDay(workWeek, WeekDayEnum.Wednesday, profile.HoursNormalWednesday);
            AddWorkDay(workWeek, WeekDayEnum.Thursday, profile.HoursNormalThursday);
            AddWorkDay(workWeek, WeekDayEnum.Friday, profile.HoursNormalFriday);
            AddWorkDay(workWeek, WeekDayEnum.Saturday, profile.HoursNormalSaturday);
            result.Add(workWeek);
        }

        return result;
    }

    private static void AddWorkDay(WorkWeek workWeek, WeekDayEnum weekDay, decimal? hours)
    {
        if (hours > 0)
        {
            workWeek.WorkWeeks.Add(new WorkWeekDay { WeekDay = weekDay, StandardHours = hours });
        }
    }
}
