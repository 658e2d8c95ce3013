/*
 * Loads the weekend type and holiday calendar id of each requested employee in one query and
 * returns them keyed by employee id. If any matched employee lacks either value, the whole batch
 * is rejected.
 */
using System.Data;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.Tasks.DataAccess;

public class EmployeeHolidayWeekendInfoReader(IDbConnection db) : IHolidayWeekendInfoReader<Employee>
{
    public async Task<Dictionary<int, (WeekendType, int)>> ReadInfo(IEnumerable<int> ids)
    {
        var employees = await db.WBSelectAsync(db.From<Employee>()
            .WBIn(x => x.Id, ids)
            .Select(x => new {x.Id, x.WeekendType, x.HolidayCalendarId}));
        var employeesList = employees.ToList();
        // A single employee with a null weekend type or calendar id makes the whole call throw.
        // Requested ids with no matching row are not checked; they are simply missing from the
        // dictionary.
        if (employeesList.Any(x => x.WeekendType is null || x.HolidayCalendarId is null))
        {
            throw new WorkBookServerException($"Employee information is missing.");
        }
        return employeesList.ToDictionary(x => x.Id, x => ((WeekendType)x.WeekendType!.Value, x.HolidayCalendarId!.Value));
    }
}
