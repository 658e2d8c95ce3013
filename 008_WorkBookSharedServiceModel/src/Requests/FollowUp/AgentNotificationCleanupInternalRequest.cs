using ServiceStack;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
    /// <summary>
    /// Request to delete notifications and tasks for agents from follow ups.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class AgentNotificationCleanupInternalRequest : IReturn<bool>, IPost
    {
        /// <summary>
        /// Restricted to in-process calls and hidden from metadata, so only server code can send
        /// this request.
        /// </summary>
        public int NotificationType { get; set; }
        public List<int> FollowupResourceIds { get; set; }
    }
}
