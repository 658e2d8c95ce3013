/*
 * Gives repository access to resource rows and checks whether any resource uses the given
 * initials.
 */
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.FinanceAdministration.DataAccess.Repositories.Resources;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Repository;

namespace WorkBook.FinanceAdministration.DataAccess.Repositories;

public class ResourceRepository : Repository<ResourceModel>, IResourceRepository
{
    public ResourceRepository(IDbConnector dbConnector) : base(dbConnector) { }

    public async Task<bool> ExistByInitials(string initials)
    {
        // No company or other filter is applied, so the initials are checked across every resource
        // row.
        var sqlExpression = Db.From<ResourceModel>().Where(x => x.Initials == initials);
        return await Db.ExistsAsync(sqlExpression);
    }
}
