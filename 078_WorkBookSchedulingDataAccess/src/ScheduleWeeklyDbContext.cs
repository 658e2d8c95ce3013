/*
 * Sums Capacity rows into one row per resource per calendar month of a date range. An OrmLite
 * expression is filtered by an inclusive day range and by resource ids. It is then given
 * hand-written SQL Server grouping and select text, whose placeholder tokens are swapped for the
 * expression's real column names.
 */
namespace WorkBook.Scheduling.DataAccess;

using Shared.ServiceModel.DTO.Resources.Capacities;
using Shared.ServiceModel.DTO.Scheduling.Week;
using ServiceStack.OrmLite;
using Shared.DataAccess;
using Shared.DataAccess.Extensions;

public class ScheduleWeeklyDbContext : IScheduleWeeklyDbContext
{
    private readonly IDbConnector _dbConnector;

    public ScheduleWeeklyDbContext(IDbConnector dbConnector)
    {
        _dbConnector = dbConnector;
    }

    public async Task<List<WeeklyScheduleCapacity>> GetWeeklyScheduleCapacityPerMonth(IReadOnlyCollection<int> resourceIds,
        DateTime startDate, DateTime endDate, bool allowBookingsInPast)
    {
        var query = OrmLiteReadExpressionsApi.From<Capacity>(_dbConnector.Db);
        query.Where(x => x.DayDate >= startDate && x.DayDate <= endDate);
        query.WBIn(x => x.ResourceId, resourceIds);
            
        // The grouping text repeats the select's month expressions exactly, because SQL Server
        // requires each non-aggregated selected expression to be grouped. For example, a day on
        // the 15th of a 31-day month groups under FromDate on the 1st and ToDate on the 31st.
        query.GroupBy("DATEADD(m, DATEDIFF(m,0,CapDayDate),0), DATEADD(m, DATEDIFF(m,0,DATEADD(m, 1, CapDayDate)), -1), CapResId"
            .Replace("CapDayDate", query.Column<Capacity>(x => x.DayDate, true))
            .Replace("CapResId", query.Column<Capacity>(x => x.ResourceId, true)));
            
        // When past bookings are not allowed, days before the server's current date add nothing to
        // AvailableCapacity, while Hours still counts them.
        query.UnsafeSelect(("1 as DayTypeId, DATEADD(m, DATEDIFF(m,0,CapDayDate),0) as FromDate, DATEADD(m, DATEDIFF(m,0,DATEADD(m, 1, CapDayDate)), -1) as ToDate, CapResId as ResourceId"
         + ", (SUM(CapHrsNorm) + SUM(CapHrsHoli)) AS Hours"
         + ",SUM(CapHrsHoli) AS HoursHoliday"
         + (allowBookingsInPast ? ",SUM(CapHrsNorm) AS AvailableCapacity"
             : ",SUM(CASE WHEN CapDayDate < CAST(GETDATE() AS DATE) THEN 0 ELSE CapHrsNorm END) AS AvailableCapacity"))
                .Replace("CapDayDate", query.Column<Capacity>(x => x.DayDate, true))
         .Replace("CapResId", query.Column<Capacity>(x => x.ResourceId, true))
         .Replace("CapHrsNorm", query.Column<Capacity>(x => x.HoursNormal, true))
         .Replace("CapHrsHoli", query.Column<Capacity>(x => x.HoursHoliday, true))
     );

        // The select aliases are the names the result columns carry into the
        // WeeklyScheduleCapacity rows.
        return await _dbConnector.Db.WBSelectAsync<Capacity, WeeklyScheduleCapacity>(query);
 }
}
