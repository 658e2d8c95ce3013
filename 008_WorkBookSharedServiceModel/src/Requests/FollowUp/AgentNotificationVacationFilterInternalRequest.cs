/*
 * In-process-only GET request, hidden from metadata, that sends follow-up resource ids and is
 * typed to return a list of ints.
 */
using System.Collections.Generic;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
    [Restrict(
        VisibilityTo = RequestAttributes.None,
        AccessTo = RequestAttributes.InProcess
    )]
    public class AgentNotificationVacationFilterInternalRequest : IReturn<List<int>>, IGet
    {
        public List<int> FollowupResourceIds { get; set; }
    }

}
