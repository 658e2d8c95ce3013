/*
 * Carries one request: the source task whose chain of links is re-pointed, and the task id to set
 * as the new origin.
 */
namespace WorkBook.Tasks.Logic.TaskLinkDeleteRequest
{
    public class RefreshTaskLinkOriginParams
    {
        public int SourceTaskId { get; private set; }

        public int NewOriginTaskId { get; private set; }

        public RefreshTaskLinkOriginParams(int sourceTaskId, int newOriginTaskId)
        {
            SourceTaskId = sourceTaskId;
            NewOriginTaskId = newOriginTaskId;
        }
    }
}
