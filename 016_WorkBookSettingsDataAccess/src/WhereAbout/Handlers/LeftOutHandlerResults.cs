using System.Collections.Generic;
using WorkBook.Settings.BusinessModel;

namespace WorkBook.Settings.DataAccess.WhereAbout.Handlers;

// The results of the where-about queries whose handler files stay out of the build (other versions of the
// handlers: GetEmployeeTimeEntryAndWhereaboutQueryHandler.cs, GetEmployeeWhereAboutsQueryHandler.cs; their handlers
// are written from their callers in the .Sql.cs files beside them).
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

public class GetEmployeeWhereAboutsQueryResult
{
    public GetEmployeeWhereAboutsQueryResult(IReadOnlyCollection<EmployeeWhereAbout> employeeWhereAbouts)
    {
        EmployeeWhereAbouts = employeeWhereAbouts;
    }

    public IReadOnlyCollection<EmployeeWhereAbout> EmployeeWhereAbouts { get; }
}
