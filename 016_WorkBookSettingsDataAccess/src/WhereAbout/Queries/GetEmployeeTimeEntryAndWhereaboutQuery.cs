/*
 * Asks for one employee's time entries and whereabouts within a date window. The window is given
 * by a lookup start date and end date. All three values are fixed at construction.
 */
using System;
using WorkBook.Settings.DataAccess.WhereAbout.Handlers;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Settings.DataAccess.WhereAbout.Queries;

public class GetEmployeeTimeEntryAndWhereaboutQuery : IRequest<GetEmployeeTimeEntryAndWhereaboutQueryResult>
{
    public GetEmployeeTimeEntryAndWhereaboutQuery(int employeeId, DateTime lookUpStartDate, DateTime lookUpEndDate)
    {
        EmployeeId = employeeId;
        LookUpStartDate = lookUpStartDate;
        LookUpEndDate = lookUpEndDate;
    }

    public int EmployeeId { get; }

    public DateTime LookUpStartDate { get; }

    public DateTime LookUpEndDate { get; }
}
