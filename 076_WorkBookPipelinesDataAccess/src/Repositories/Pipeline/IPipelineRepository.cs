/*
 * Pipeline repository contract; it adds nothing to the generic repository.
 */
using WorkBook.Pipelines.DataAccess.Models;
using WorkBook.Shared.DataAccess.Repository;

namespace WorkBook.Pipelines.DataAccess.Repositories.Pipeline;

public interface IPipelineRepository : IRepository<PipelineModel>
{
}
