/*
 * Holds one task's backlog priority value before and after a change.
 */
namespace WorkBook.Tasks.DataAccess;

public class TaskBacklogPriorityChangeItem
{
    public int TaskId { get; set; }
    public long NewBacklogPriorityValue { get; set; }
    public long OldBacklogPriorityValue { get; set; }
}
