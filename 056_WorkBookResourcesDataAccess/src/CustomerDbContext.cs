/*
 * Hands the finance manager role on customer company permissions from one resource to another with
 * a single parameterized update filtered by the old resource ID.
 */
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Resources.DataAccess;

public class CustomerDbContext(IDbConnector dbConnector) : ICustomerDbContext
{
    public async Task UpdateFinanceManagers(int fromResourceId, int toResourceId)
    {
        var query = dbConnector.Db.From<CustomerCompanyPermission>()
            .Where(x => x.FinanceManagerId == fromResourceId);
        
        // The anonymous object supplies only FinanceManagerId, so the update writes that column
        // alone.
        await dbConnector.Db.ParameterizeUpdateAsync(new { FinanceManagerId = toResourceId }, query);
    }
}
