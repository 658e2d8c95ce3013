using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    /// <summary>
    ///  This is overridden by custom implementations.
    /// </summary>
    [RequiredRole("Agent")]
    public class TaskPredecessorNotifyRequest : IReturn<bool>
    {
        /// <summary>
        /// Only sessions holding the Agent role may send this request.
        /// </summary>
        public int AgentId { get; set; }

        /// <summary>
        /// The comment posted on each successor task's conversation (055's TaskPredecessorNotifyRequestExecutor reads it).
        /// </summary>
        public string Message { get; set; }
    }
}
