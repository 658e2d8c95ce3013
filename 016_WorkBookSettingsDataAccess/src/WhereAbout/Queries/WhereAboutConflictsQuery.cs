/*
 * Carries the range and identity data for checking an employee's whereabout against conflicts. The
 * end date is optional. An existing entry's id can be passed in.
 */
using System;
using WorkBook.Settings.DataAccess.WhereAbout.Handlers;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Settings.DataAccess.WhereAbout.Queries;

public class WhereAboutConflictsQuery : IRequest<WhereAboutConflictsQueryResult>
{
    public WhereAboutConflictsQuery(DateTime from, DateTime? to, bool? allDay, int? employeeWhereaboutId, int employeeId)
    {
        From = from;
        To = to;
        // A null allDay is stored as false, so AllDay is never null.
        AllDay = allDay ?? false;
        EmployeeWhereaboutId = employeeWhereaboutId;
        EmployeeId = employeeId;
    }

    /// <summary>
    /// From, To and AllDay have internal setters, so code in this assembly can change them after
    /// construction.
    /// </summary>
    public DateTime From { get; internal set; }

    public DateTime? To { get; internal set; }

    public bool AllDay { get; internal set; }

    public int? EmployeeWhereaboutId { get; }

    public int EmployeeId { get; }
}
