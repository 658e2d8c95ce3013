/*
 * Request and result for the check of whether a task is used on a user time sheet. The task id
 * goes in and an Exists flag comes out.
 */
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Tasks.DataAccess.Queries;

public class IsTaskUsedOnUserTimeSheetQuery : IRequest<IsTaskUsedOnUserTimeSheetQueryResult>
{
    public IsTaskUsedOnUserTimeSheetQuery(int taskId)
    {
        TaskId = taskId;
    }

    public int TaskId { get; }
}
    
public class IsTaskUsedOnUserTimeSheetQueryResult
{
    public IsTaskUsedOnUserTimeSheetQueryResult(bool exists)
    {
        Exists = exists;
    }
    
    public bool Exists { get; }
}
