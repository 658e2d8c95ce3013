using System.Collections.Generic;
using WorkBook.Settings.BusinessModel;

namespace WorkBook.Settings.DataAccess.WhereAbout.Handlers;

// The results of the where-about queries whose handler files stay out of the build (other versions of the
// handlers: GetEmployeeTimeEntryAndWhereaboutQueryHandler.cs,
// GetEmployeeWhereAboutQueryHandler.cs, GetEmployeeWhereAboutsQueryHandler.cs, WhereaboutLogsQueryHandler.cs).
// The queries and their callers use these result classes, which stood only in those files; they are the same
// classes, one copy each. Remove a class from here when its handler file comes back into the build.

public class GetEmployeeTimeEntryAndWhereaboutQueryResult
{
    public GetEmployeeTimeEntryAndWhereaboutQueryResult(IReadOnlyCollection<TimeEntryAndWhereaboutHours> list)
    {
        Result = list;
    }

    public IReadOnlyCollection<TimeEntryAndWhereaboutHours> Result { get; }
}

public class GetEmployeeWhereAboutQueryResult
{
    public GetEmployeeWhereAboutQueryResult(EmployeeWhereAbout employeeWhereAbout)
    {
        EmployeeWhereAbout = employeeWhereAbout;
    }

    public EmployeeWhereAbout EmployeeWhereAbout { get; }
}

public class GetEmployeeWhereAboutsQueryResult
{
    public GetEmployeeWhereAboutsQueryResult(IReadOnlyCollection<EmployeeWhereAbout> employeeWhereAbouts)
    {
        EmployeeWhereAbouts = employeeWhereAbouts;
    }

    public IReadOnlyCollection<EmployeeWhereAbout> EmployeeWhereAbouts { get; }
}

public class WhereaboutLogsQueryResult
{
    public IReadOnlyCollection<EmployeeWhereAbout> EmployeeWhereAbouts { get; }

    public WhereaboutLogsQueryResult(IReadOnlyCollection<EmployeeWhereAbout> employeeWhereAbouts)
    {
        EmployeeWhereAbouts = employeeWhereAbouts;
    }
}
