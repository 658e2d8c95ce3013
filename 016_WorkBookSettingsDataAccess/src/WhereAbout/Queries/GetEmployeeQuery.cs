/*
 * Asks for an employee's data on behalf of the session user.
 */
using WorkBook.Settings.DataAccess.WhereAbout.Handlers;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Settings.DataAccess.WhereAbout.Queries;

public class GetEmployeeQuery : IRequest<GetEmployeeQueryResult>
{
    public GetEmployeeQuery(int userSessionId, int employeeId)
    {
        EmployeeId = employeeId;
        UserSessionId = userSessionId;
    }

    public int EmployeeId { get; set; }

    public int UserSessionId { get; set; }

    /// <summary>
    /// False when the session user asks for their own data. For example, session 7 asking about
    /// employee 5 gives true, and 7 asking about 7 gives false.
    /// </summary>
    public bool IsOtherEmployeeDataRequest => EmployeeId != UserSessionId;
}
