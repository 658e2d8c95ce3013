/*
 * Reads department rows through the shared repository base built on the injected database
 * connector. GetInactiveDepartmentIds narrows a given id set to the departments whose Active flag
 * is false.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.FinanceAdministration.DataAccess.Models.FinanceAccount;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Repository;

namespace WorkBook.FinanceAdministration.DataAccess.Repositories;

public class DepartmentRepository : Repository<FinanceAccountSubTypeState>, IDepartmentRepository
{
    public DepartmentRepository(IDbConnector dbConnector) : base(dbConnector) { }

    public async Task<HashSet<int>> GetInactiveDepartmentIds(HashSet<int> ids)
    {
        // One query filters on the given ids and on Active being false, and selects only Id. For
        // ids {3, 7, 9} where only 7 is inactive, the result is {7}. Ids with no department row
        // are left out.
        var sqlExpression = Db
            .From<DepartmentModel>()
            .WBIn(x => x.Id, ids)
            .Where(x => !x.Active)
            .Select(x => x.Id);

        return (await Db.WBSelectAsync<DepartmentModel, int>(sqlExpression)).ToWBHashSet();
    }
}
