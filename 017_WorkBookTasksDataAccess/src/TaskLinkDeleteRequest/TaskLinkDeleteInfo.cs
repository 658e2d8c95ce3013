/*
 * One task link selected for deletion: its string id, target and source task ids, and optional
 * origin task id.
 */
namespace WorkBook.Tasks.DataAccess.TaskLinkDeleteRequest;

public class TaskLinkDeleteInfo
{
    public string Id { get; set; } = null!;
    public int TargetTaskId { get; set; }
    public int SourceTaskId { get; set; }
    public int? OriginTaskId { get; set; }
}
