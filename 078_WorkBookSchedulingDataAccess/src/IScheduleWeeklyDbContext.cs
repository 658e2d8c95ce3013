/*
 * Declares the contract for fetching each resource's monthly capacity totals within a date range,
 * optionally ignoring past days.
 */
using WorkBook.Shared.ServiceModel.DTO.Scheduling.Week;

namespace WorkBook.Scheduling.DataAccess
{
    public interface IScheduleWeeklyDbContext
    {
        Task<List<WeeklyScheduleCapacity>> GetWeeklyScheduleCapacityPerMonth(IReadOnlyCollection<int> resourceIds, DateTime startDate, DateTime endDate,
            bool allowBookingsInPast);
    }
}
