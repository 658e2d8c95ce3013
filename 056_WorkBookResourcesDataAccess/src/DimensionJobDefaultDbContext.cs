/*
 * Reassigns job dimension defaults from one resource to another. The four methods differ only in
 * the DimensionNumber they filter on. Each also requires ReferenceType 2 and the old resource in
 * DimensionDetailId, then writes the new resource ID into DimensionDetailId through a
 * parameterized update.
 */
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Dimension;

namespace WorkBook.Resources.DataAccess;

public class DimensionJobDefaultDbContext(IDbConnector dbConnector) : IDimensionJobDefaultDbContext
{
    public async Task UpdateDimensionJobAccountManagers(int fromResourceId, int toResourceId)
    {
        // DimensionNumber and ReferenceType narrow the update because the same DimensionDetailId
        // value can occur under other dimensions or reference types. Those rows must keep their
        // value.
        var query = dbConnector.Db.From<DimensionJobDefault>()
            .Where(x => x.DimensionNumber == 21 && x.ReferenceType == 2 && x.DimensionDetailId == fromResourceId);
        
        // When fromResourceId equals toResourceId, the matched rows are written back with the same
        // value.
        await dbConnector.Db.ParameterizeUpdateAsync(new { DimensionDetailId = toResourceId }, query);
    }

    public async Task UpdateDimensionProductionManagers(int fromResourceId, int toResourceId)
    {
        var query = dbConnector.Db.From<DimensionJobDefault>()
            .Where(x => x.DimensionNumber == 30 && x.ReferenceType == 2 && x.DimensionDetailId == fromResourceId);
        
        await dbConnector.Db.ParameterizeUpdateAsync(new { DimensionDetailId = toResourceId }, query);
    }

    /// <summary>
    /// Calling all four methods with the same pair moves the resource in each of dimensions 21, 30,
    /// 20 and 29. Each call is a separate statement.
    /// </summary>
    public async Task UpdateDimensionProjectManagers(int fromResourceId, int toResourceId)
    {
        var query = dbConnector.Db.From<DimensionJobDefault>()
            .Where(x => x.DimensionNumber == 20 && x.ReferenceType == 2 && x.DimensionDetailId == fromResourceId);
        
        await dbConnector.Db.ParameterizeUpdateAsync(new { DimensionDetailId = toResourceId }, query);
    }

    public async Task UpdateDimensionSalesManagers(int fromResourceId, int toResourceId)
    {
        var query = dbConnector.Db.From<DimensionJobDefault>()
            .Where(x => x.DimensionNumber == 29 && x.ReferenceType == 2 && x.DimensionDetailId == fromResourceId);
        
        await dbConnector.Db.ParameterizeUpdateAsync(new { DimensionDetailId = toResourceId }, query);
    }
}
