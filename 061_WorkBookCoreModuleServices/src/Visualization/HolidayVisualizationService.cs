/*
 * Returns holiday calendar rows shaped as HolidayVisualization and can limit them to the signed-in
 * employee's company. It also counts an employee's holidays over a period through a database
 * function. The list query is built first, narrowed only on request, and then run with a
 * projection into the visualization type.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.Core.Crew; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.Schedule; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.Security; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.Users; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core.Visualization;
using System.Linq;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.Requests.Core.Visualization;

namespace WorkBook.Core.Module.Services.Visualization;

[Authenticate]
public class HolidayVisualizationService : WorkBookService
{
    
    public async Task<List<HolidayVisualization>> Get(HolidayVisualizationRequest request)
    {

        var q = Db.From<HolidayCalendar>();

        

        // Only an explicit true narrows the query. Null or false returns holidays for all
        // companies.
        if (request.EmployeesOnly.HasValue && request.EmployeesOnly.Value)
        {
            // The session's UserId serves as the Employee primary key. That employee's CompanyId
            // then selects the Company whose Id filters the calendar.
            var emp = await Db.SingleByIdAsync<Employee>(SessionAs<WorkBookUserSession>().UserId);

            var ssy = await Db.SingleByIdAsync<Company>(emp.CompanyId);
            
            q.Where(x => x.CompanyId == ssy.Id);
        }

        // Runs the built query against HolidayCalendar and maps matching columns of each row into
        // HolidayVisualization.
        return await Db.SelectAsync<HolidayVisualization, HolidayCalendar>(q);
    }

    public async Task<decimal> Get(EmployeeHolidayCountRequest request)
    {
        // The SQL parameters are filled by name from the request's EmployeeId, StartDate, EndDate
        // and Hours. The function's single result is returned as a decimal.
        return await Db.ScalarAsync<decimal>($"SELECT dbo.CountEmployeeHolidays(@EmployeeId, @StartDate, @EndDate, @Hours)", request);
    }
}
