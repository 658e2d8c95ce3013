/*
 * In-process-only POST request, hidden from ServiceStack metadata, carrying a notification type,
 * follow-up resource ids and a comment, with a bool reply.
 */
using System.Collections.Generic;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
    [Restrict(
        VisibilityTo = RequestAttributes.None,
        AccessTo = RequestAttributes.InProcess
    )]
    public class AgentNotificationConversationInternalRequest : IReturn<bool>, IPost
    {
        public int NotificationType { get; set; }
        public List<int> FollowupResourceIds { get; set; }
        public string Comment { get; set; }
    }

}
