/*
 * Asks for the ids of employees in a company, seen from a given user. The active filter may be
 * left null.
 */
using System.Collections.Generic;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Settings.DataAccess.WhereAbout.Queries;

public class GetWhereAboutsEmployeesListQuery : IRequest<IReadOnlyCollection<int>>
{
    public GetWhereAboutsEmployeesListQuery(int userId, int companyId, bool? active)
    {
        UserId = userId;
        CompanyId = companyId;
        IsActive = active;
    }

    public int UserId { get; set; }

    public int CompanyId { get; set; }

    public bool? IsActive { get; set; }
}
