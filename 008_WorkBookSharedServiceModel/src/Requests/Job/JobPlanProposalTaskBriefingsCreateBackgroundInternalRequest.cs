/*
 * Request accepted only over a message queue and left out of metadata. It pairs one plan id with
 * task briefings and is answered with a bool.
 */
using System.Collections.Generic;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    [Restrict(RequestAttributes.MessageQueue), ExcludeMetadata]
    public class JobPlanProposalTaskBriefingsCreateBackgroundInternalRequest : IReturn<bool>
    {
        public List<JobPlanTaskBriefing> TaskBriefings { get; set; }

        public int PlanId { get; set; }
    }

    /// <summary>
    /// Value type holding one task id and its briefing text. Each list entry is a copy, not a
    /// shared reference.
    /// </summary>
    public struct JobPlanTaskBriefing
    {
        public int TaskId { get; set; }
        public string Briefing { get; set; }
    }
}
