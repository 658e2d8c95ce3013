/*
 * Request for a reporting-currency update. It carries the referenced object ids together with the
 * DirtyRefType that goes with them.
 */
using WorkBook.Jobs.BusinessModel.DirtyJobsContext;
using WorkBook.Jobs.DataAccess.DirtyJobsContext.Handlers;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Jobs.DataAccess.DirtyJobsContext.Commands;

public class RunReportingCurrencyUpdateCommand : IRequest<RunReportingCurrencyUpdateCommandResult>
{
    public RunReportingCurrencyUpdateCommand(IReadOnlyCollection<int> refObjectsIds, int? currencyId,
        DirtyRefType refType)
    {
        RefObjectsIds = refObjectsIds;
        CurrencyId = currencyId;
        RefType = refType;
    }


    public IReadOnlyCollection<int> RefObjectsIds { get; }
    /// <summary>
    /// This value is nullable and stored without a default, so the handler receives null when no
    /// currency is given.
    /// </summary>
    public int? CurrencyId { get; }
    public DirtyRefType RefType { get; }
}
