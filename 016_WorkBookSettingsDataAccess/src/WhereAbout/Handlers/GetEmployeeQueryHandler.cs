/*
 * Returns an employee's id and time-tracking flag in one of two ways. For a request about the
 * user's own data, the handler builds on the query from DbAccess.GetResourceAccessQuery for the
 * session and employee, joins employees, and expects exactly one row. For a request about another
 * employee, it reads the employee directly by primary key.
 */
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Settings.DataAccess.WhereAbout.Models;
using WorkBook.Settings.DataAccess.WhereAbout.Queries;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Shared;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Settings.DataAccess.WhereAbout.Handlers;

public class GetEmployeeQueryHandler : Handler<GetEmployeeQuery, GetEmployeeQueryResult>
{
    private readonly IDbConnector _dbConnector;

    public GetEmployeeQueryHandler(IDbConnector dbConnector)
    {
        _dbConnector = dbConnector;
    }

    public override async Task<GetEmployeeQueryResult> Handle(GetEmployeeQuery command)
    {
        switch (command.IsOtherEmployeeDataRequest)
        {
            case false:
                // The access query is built from the user session and employee id, and the
                // employee join and filter are added onto it.
                var getEmployeeQuery = await DbAccess.GetResourceAccessQuery(_dbConnector, command.UserSessionId, command.EmployeeId);
                getEmployeeQuery.Join<Resource, EmployeeModel>((x, y)
                    => x.Id
                       == y.Id);
                getEmployeeQuery.Where<Resource, EmployeeModel>((_, y)
                    => y.Id == command.EmployeeId);
                // Single() throws when the query returns no rows or more than one row.
                var employeeResource = (await _dbConnector.Db.WBSelectAsync<Resource, EmployeeModel>(getEmployeeQuery))
                    .Single();

                return new GetEmployeeQueryResult(employeeResource.Id, employeeResource.TimeTrackingEnabled);
            default:
                // The direct primary key read does not go through the session-based access query.
                var employee = await _dbConnector.Db.SingleByIdAsync<EmployeeModel>(command.EmployeeId);
                return new GetEmployeeQueryResult(employee.Id, employee.TimeTrackingEnabled);
        }
    }
}

/// <summary>
/// Carries only the employee id and the TimeTrackingEnabled flag that both branches read.
/// </summary>
public class GetEmployeeQueryResult
{
    public GetEmployeeQueryResult(int employeeId, bool timeTrackingEnabled)
    {
        EmployeeId = employeeId;
        TimeTrackingEnabled = timeTrackingEnabled;
    }

    public int EmployeeId { get; set; }
    public bool TimeTrackingEnabled { get; set; }
}
