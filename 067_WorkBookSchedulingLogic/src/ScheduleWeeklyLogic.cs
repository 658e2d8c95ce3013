/*
 * Builds schedule capacity rows per resource at the granularity given by periodType. Day and week
 * rows are computed in memory from the supplied capacities, while month rows come from the data
 * context by resource ids and date range. Past days add no available capacity unless
 * allowBookingsInPast is set.
 */
using ServiceStack;
using WorkBook.RestEngine.Extensions;
using WorkBook.Scheduling.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.DTO.Scheduling.Week;

namespace WorkBook.Scheduling.Logic;

public class ScheduleWeeklyLogic(IScheduleWeeklyDbContext dbContext)
  : IScheduleWeeklyLogic
{
  private readonly IScheduleWeeklyDbContext _dbContext = dbContext;

  public async Task<List<WeeklyScheduleCapacity>> GetWeeklyScheduleCapacities(
    List<int> resourceIds, IEnumerable<Capacity> capacities, int periodType,
    DayOfWeek weekStart, DateTime startDate, DateTime endDate, bool allowBookingsInPast)
  {
    // Any periodType outside the three cases returns this empty list.
    var capacityList = new List<WeeklyScheduleCapacity>();
    switch (periodType)
    {
      case (int)SchedulePeriodType.Day:
        // Hours counts holiday plus normal hours, but AvailableCapacity counts only normal hours,
        // zeroed for days before today on the local clock.
        capacityList = capacities.Select(x => new WeeklyScheduleCapacity
        {
          FromDate = x.DayDate,
          ToDate = x.DayDate,
          Hours = x.HoursNormal + x.HoursHoliday,
          ResourceId = x.ResourceId,
          DayTypeId = x.DayTypeId,
          AvailableCapacity = allowBookingsInPast || x.DayDate.Date >= DateTime.Today
            ? x.HoursNormal
            : 0,
          HoursHoliday = x.HoursHoliday
        }).ToList();
        break;
      case (int)SchedulePeriodType.Week:
        // One row per resource and week key, with FromDate and ToDate first set to the earliest
        // and latest day present.
        var grouped = capacities.GroupBy(x => new { x.ResourceId, FirstDayOfWeek = x.DayDate.GetFirstDayOfWeek(weekStart) })
            .Select(t => new WeeklyScheduleCapacity
            {
              FromDate = t.Min(x => x.DayDate),
              ToDate = t.Max(x => x.DayDate),
              Hours = t.Sum(x => x.HoursHoliday + x.HoursNormal),
              HoursHoliday = t.Sum(x => x.HoursHoliday),
              ResourceId = t.Key.ResourceId,
              AvailableCapacity = t.Where(x => allowBookingsInPast || x.DayDate.Date >= DateTime.Today)
              .Sum(x => x.HoursNormal)
            }).ToList();
        grouped.Each(x =>
        {
          // Snaps FromDate back to weekStart, and +7 keeps the remainder non-negative: weekStart
          // Saturday (6), Monday (1) gives (1-6+7)%7 = 2 days back.
          if (x.FromDate.DayOfWeek != weekStart)
            x.FromDate = x.FromDate.AddDays(-(((int)x.FromDate.DayOfWeek - (int)weekStart + 7) % 7));
          x.DayTypeId = (int)CapacityType.Normal;
          // Each week row spans seven days even when capacities cover only some of them.
          x.ToDate = x.FromDate.AddDays(6);
        });
        capacityList = grouped;
        break;
      case (int)SchedulePeriodType.Month:
        capacityList = await _dbContext.GetWeeklyScheduleCapacityPerMonth(resourceIds, startDate, endDate, allowBookingsInPast);
        break;
    }
    return capacityList;
  }
}
