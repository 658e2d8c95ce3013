/*
 * Request and result for the check of whether a task is used on a purchase order. Only the task id
 * goes in and only an Exists flag comes out.
 */
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Tasks.DataAccess.Queries;

public class IsTaskUsedOnPurchaseOrderQuery : IRequest<IsTaskUsedOnPurchaseOrderQueryResult>
{
    public IsTaskUsedOnPurchaseOrderQuery(int taskId)
    {
        TaskId = taskId;
    }

    public int TaskId { get; }
}
    
public class IsTaskUsedOnPurchaseOrderQueryResult
{
    public IsTaskUsedOnPurchaseOrderQueryResult(bool exists)
    {
        Exists = exists;
    }
    
    public bool Exists { get; }
}
