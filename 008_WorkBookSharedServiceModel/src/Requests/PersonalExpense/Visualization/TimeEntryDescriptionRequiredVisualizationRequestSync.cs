/*
 * Declares a hidden, synchronous request asking whether a time entry description is required,
 * looked up by entry, task or job id and returning a TimeEntryDescriptionRequiredVisualization. It
 * declares no route, and its Obsolete attribute points callers to the async request.
 */
using System.ComponentModel.DataAnnotations;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization
{
    [Restrict(VisibilityTo = RequestAttributes.None)]
    [System.Obsolete("Use async version - TimeEntryDescriptionRequiredVisualizationRequest - when possible")]
    public class TimeEntryDescriptionRequiredVisualizationRequestSync : IReturn<TimeEntryDescriptionRequiredVisualization>
    {
        public int? Id { get; set; }

        public int? TaskId { get; set; }

        public int? JobId { get; set; }
    }
}
