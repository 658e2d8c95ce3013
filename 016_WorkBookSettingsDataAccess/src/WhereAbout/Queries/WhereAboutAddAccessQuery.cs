/*
 * Asks whether the session user may add whereabouts. The employee may be left null.
 */
using WorkBook.Settings.DataAccess.WhereAbout.Handlers;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Settings.DataAccess.WhereAbout.Queries;

public class WhereAboutAddAccessQuery : IRequest<WhereAboutAddAccessQueryResult>
{
    public WhereAboutAddAccessQuery(int userSessionUserId, int? employeeId)
    {
        EmployeeId = employeeId;
        UserSessionUserId = userSessionUserId;
    }

    public int? EmployeeId { get; }

    public int UserSessionUserId { get; }
}
