/*
 * Deletes material calculations and their data rows through OrmLite on the injected connector's
 * connection, each method issuing a single delete statement by id.
 */
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Job.Materials;
using ServiceStack.OrmLite;

namespace WorkBook.Jobs.DataAccess;

public class MaterialDbContext : IMaterialDbContext
{

    private readonly IDbConnector _dbConnector;

    public MaterialDbContext(IDbConnector dbConnector)
    {
        _dbConnector = dbConnector;
    }

    public async Task DeleteMaterialCalculationData(int materialCalculationId)
    {
        // Removes every data row of the calculation; the calculation row itself is deleted
        // separately by DeleteMaterialCalculation.
        await _dbConnector.Db.DeleteAsync<MaterialCalculationData>(x => x.MaterialCalculationId == materialCalculationId);
    }

    public async Task DeleteMaterialCalculation(int id)
    {
        await _dbConnector.Db.DeleteAsync<MaterialCalculation>(x => x.Id == id);
    }
}
