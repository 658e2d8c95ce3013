/*
 * Narrows an OrmLite query to the employees the session user may access. It can also pin the query
 * to one employee. The query must already include the EmployeeCompanyModel and EmployeeModel
 * tables for these column references to resolve.
 */
using ServiceStack.OrmLite;
using WorkBook.Settings.DataAccess.WhereAbout.Models;

namespace WorkBook.Settings.DataAccess.WhereAbout;

internal static class WhereAboutAccess
{
    internal static SqlExpression<T> GetAccessQuery<T>(
        SqlExpression<T> accessQuery, int userSessionUserId, int? employeeId = null)
        where T : IWhereAboutAccessibility
    {
        // This is added as a separate Where, so OrmLite ANDs it with the access rule below.
        if (employeeId.HasValue)
        {
            accessQuery.Where<EmployeeCompanyModel, EmployeeModel>(
                (ec, e) => e.Id == employeeId);
        }

        // && binds tighter than ||. Access is granted either by the user's own link row with
        // AllowFinance, or by AllowTime when the user is the employee or one of the employee's
        // three manager-style resources.
        accessQuery.Where<EmployeeCompanyModel, EmployeeModel>(
            (ec, e) => ec.EmployeeId == userSessionUserId && ec.AllowFinance ||
                ec.AllowTime && (e.Id == userSessionUserId || e.ManagerResourceId == userSessionUserId ||
                e.TimeSheetApproverResourceId == userSessionUserId || e.TrafficManagerResourceId == userSessionUserId));

        return accessQuery;
    }
}
