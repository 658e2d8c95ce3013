/*
 * Carries the identifiers of a task link to delete, and builds a key from the two task ids when no
 * id is supplied.
 */
namespace WorkBook.Tasks.Module.Services.TaskLinkDeleteRequest
{
    internal class TaskLinkInternalDeleteParam
    {
        public string Id { get; private set; }
        public int SourceTaskId { get; private set; }
        public int TargetTaskId { get; private set; }

        public TaskLinkInternalDeleteParam(string id, int sourceTaskId, int targetTaskId)
        {
            // A null or empty id is replaced by the joined task ids; for example, source 12 and
            // target 34 give "12_34".
            Id = string.IsNullOrEmpty(id) ? $"{sourceTaskId}_{targetTaskId}" : id;
            SourceTaskId = sourceTaskId;
            TargetTaskId = targetTaskId;
        }
    }
}
