/*
 * One link row from the recursive link walk: its id, target and source.
 */
namespace WorkBook.Tasks.DataAccess.TaskLinkDeleteRequest;

public class TaskLinkInfo
{
    public string Id { get; set; } = null!;
    public int TargetTaskId { get; set; }
    public int SourceTaskId { get; set; }
}
