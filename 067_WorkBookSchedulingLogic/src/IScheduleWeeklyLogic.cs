/*
 * Contract for turning per-day resource capacities into schedule rows per day, week or month,
 * chosen by periodType.
 */
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;
using WorkBook.Shared.ServiceModel.DTO.Scheduling.Week;

namespace WorkBook.Scheduling.Logic;

public interface IScheduleWeeklyLogic
{
  Task<List<WeeklyScheduleCapacity>> GetWeeklyScheduleCapacities(
    List<int> resourceIds, IEnumerable<Capacity> capacities, int periodType,
    DayOfWeek weekStart, DateTime startDate, DateTime endDate, bool allowBookingsInPast);
}
