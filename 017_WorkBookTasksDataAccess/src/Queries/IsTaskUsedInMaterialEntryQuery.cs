/*
 * Request and result for the check of whether a task is used in a material entry. A task id goes
 * in and a single Exists flag comes out.
 */
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Tasks.DataAccess.Queries;

public class IsTaskUsedInMaterialEntryQuery : IRequest<IsTaskUsedInMaterialEntryQueryResult>
{
    public IsTaskUsedInMaterialEntryQuery(int taskId)
    {
        TaskId = taskId;
    }

    public int TaskId { get; }
}
    
public class IsTaskUsedInMaterialEntryQueryResult
{
    public IsTaskUsedInMaterialEntryQueryResult(bool exists)
    {
        Exists = exists;
    }
    
    public bool Exists { get; }
}
