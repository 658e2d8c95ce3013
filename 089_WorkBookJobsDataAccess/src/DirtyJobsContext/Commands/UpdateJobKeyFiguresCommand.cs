/*
 * Request that carries business-model JobKeyFiguresCurrency rows to
 * UpdateJobKeyFiguresCommandHandler, which writes their key-figure columns to rows matched by job
 * and currency.
 */
using WorkBook.Jobs.BusinessModel.DirtyJobsContext;
using WorkBook.Jobs.DataAccess.DirtyJobsContext.Handlers;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Jobs.DataAccess.DirtyJobsContext.Commands;

public class UpdateJobKeyFiguresCommand : IRequest<UpdateJobKeyFiguresCommandResult>
{
    public UpdateJobKeyFiguresCommand(IReadOnlyCollection<JobKeyFiguresCurrency> jobKeyFiguresCurrencies)
    {
        JobKeyFiguresCurrencies = jobKeyFiguresCurrencies;
    }

    public IReadOnlyCollection<JobKeyFiguresCurrency> JobKeyFiguresCurrencies { get; }
}
