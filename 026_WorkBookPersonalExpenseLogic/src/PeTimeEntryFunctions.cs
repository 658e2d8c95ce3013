using System.Data;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;

namespace WorkBook.PersonalExpense.Logic;

/// <summary>
/// Time entry sums that services read straight from the connection. Declared nowhere in the first commit; written from
/// its caller (TimeEntryService: the non task related time entry total, "time entries entered directly on the job,
/// not through the task time sheet").
/// </summary>
public static class PeTimeEntryFunctions
{
    /// <summary>
    /// The hours of the employee's time entries that belong to no task, registered from <paramref name="startDate"/> to
    /// <paramref name="endDate"/> (an open end where a date is not given).
    /// </summary>
    public static async Task<decimal> SumOfEntries(IDbConnection db, int employeeId, DateTime? startDate, DateTime? endDate)
    {
        var q = db.From<TimeRegDTO>().Where(x => x.ResourceId == employeeId && x.TaskId == null);
        if (startDate.HasValue)
            q.Where(x => x.RegistrationDate >= startDate.Value);
        if (endDate.HasValue)
            q.Where(x => x.RegistrationDate <= endDate.Value);
        q.Select(x => Sql.Sum(x.Hours));

        return await db.ScalarAsync<decimal?>(q) ?? 0m;
    }
}
