/*
 * Asks for an employee's whereabouts. The query carries an optional entry Id and optional from and
 * to bounds; any of them may be left null.
 */
using System;
using WorkBook.Settings.DataAccess.WhereAbout.Handlers;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Settings.DataAccess.WhereAbout.Queries;

public class GetEmployeeWhereAboutsQuery : IRequest<GetEmployeeWhereAboutsQueryResult>
{
    public GetEmployeeWhereAboutsQuery(int employeeId, int? id, DateTime? from, DateTime? to)
    {
        EmployeeId = employeeId;
        Id = id;
        From = from;
        To = to;
    }

    public int EmployeeId { get; }

    public int? Id { get; }

    public DateTime? From { get; }

    public DateTime? To { get; }
}
