/*
 * Pairs a task link id with the task id that becomes that link's new origin. Both values are set
 * only by the constructor.
 */
namespace WorkBook.Tasks.DataAccess.TaskLinkDeleteRequest;

public class UpdateTaskLinkOriginParams
{
    public string TaskLinkId { get; private set; }
    public int NewOriginTaskId { get; private set; }

    public UpdateTaskLinkOriginParams(string taskLinkId, int newOriginTaskId)
    {
        TaskLinkId = taskLinkId;
        NewOriginTaskId = newOriginTaskId;
    }
}
