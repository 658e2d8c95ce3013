/*
 * Extends the generic repository contract for payment schedule rows with one lookup returning
 * every schedule row of a single pipeline.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Pipelines.DataAccess.Models;
using WorkBook.Shared.DataAccess.Repository;

namespace WorkBook.Pipelines.DataAccess.Repositories.PipelinePaymentSchedule;

public interface IPipelinePaymentScheduleRepository : IRepository<PipelinePaymentScheduleModel>
{
    Task<IList<PipelinePaymentScheduleModel>> GetByPipelineAsync(int pipelineId);
}
