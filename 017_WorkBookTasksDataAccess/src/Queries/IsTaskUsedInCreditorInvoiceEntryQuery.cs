/*
 * Request and result for the check of whether a task is used in a creditor invoice entry. The
 * query holds only the task id and the result a single Exists flag.
 */
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Tasks.DataAccess.Queries;

public class IsTaskUsedInCreditorInvoiceEntryQuery : IRequest<IsTaskUsedInCreditorInvoiceEntryQueryResult>
{
    public IsTaskUsedInCreditorInvoiceEntryQuery(int taskId)
    {
        TaskId = taskId;
    }

    public int TaskId { get; }
}
    
public class IsTaskUsedInCreditorInvoiceEntryQueryResult
{
    public IsTaskUsedInCreditorInvoiceEntryQueryResult(bool exists)
    {
        Exists = exists;
    }
    
    public bool Exists { get; }
}
