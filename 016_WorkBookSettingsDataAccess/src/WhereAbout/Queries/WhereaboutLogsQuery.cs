using System;
using WorkBook.Settings.DataAccess.WhereAbout.Handlers;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Settings.DataAccess.WhereAbout.Queries;

/// <summary>
/// Request for the change log of one where-about entry within a period.
/// </summary>
public class WhereaboutLogsQuery : IRequest<WhereaboutLogsQueryResult>
{
    /// <summary>
    /// CurrentEmployeeId is not assigned here and stays 0 unless set inside this assembly.
    /// </summary>
    public WhereaboutLogsQuery(int employeeId, int CurrentEmployeeId, int employeeWhereaboutId, DateTime from, DateTime to)
    {
        EmployeeWhereaboutId = employeeWhereaboutId;
        From = from;
        To = to;
        EmployeeId = employeeId;
    }

    public int EmployeeWhereaboutId { get; set; }

    public DateTime From { get; set; }

    public DateTime To { get; set; }

    public int EmployeeId { get; set; }

    public int CurrentEmployeeId { get; internal set; }

    /// <summary>
    /// The resource the entry is assigned to; null when none is given (WhereaboutLogsQueryHandler then marks every row ETC).
    /// </summary>
    public int? AssignedToResourceId { get; set; }
}
