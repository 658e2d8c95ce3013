/*
 * Reads payment schedule rows through the shared Repository base and its Db connection, adding a
 * lookup by pipeline id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Pipelines.DataAccess.Models;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Repository;

namespace WorkBook.Pipelines.DataAccess.Repositories.PipelinePaymentSchedule;

public class PipelinePaymentScheduleRepository : Repository<PipelinePaymentScheduleModel>,
    IPipelinePaymentScheduleRepository
{
    public PipelinePaymentScheduleRepository(IDbConnector dbConnector) : base(dbConnector)
    {
    }

    public async Task<IList<PipelinePaymentScheduleModel>> GetByPipelineAsync(int pipelineId)
    {
        // WhereAsync matches the PipelineId column by equality, so an id with no rows gives an
        // empty list, and without ordering the rows come back in no set order.
        return await Db.WhereAsync<PipelinePaymentScheduleModel>("PipelineId", pipelineId);
    }
}
