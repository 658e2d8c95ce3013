/*
 * Provides pipeline row access wholly through the shared generic Repository base, adding nothing
 * beyond passing the connector on.
 */
using WorkBook.Pipelines.DataAccess.Models;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Repository;

namespace WorkBook.Pipelines.DataAccess.Repositories.Pipeline;

public class PipelineRepository : Repository<PipelineModel>, IPipelineRepository
{
    public PipelineRepository(IDbConnector dbConnector) : base(dbConnector)
    {
    }
}
