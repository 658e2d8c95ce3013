using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization
{
    /// <summary>
    /// Gets the visual approvers from record id.
    /// </summary>
    [Route("/personalexpense/timeentry/{Id}/visualization/approvers", "GET", Summary = "Gets the approvers and their approval status from the provided time entry record ID.")]
    public class TimeEntryApproversVisualizationRequest : IReturn<List<TimeEntryApproverVisualization>>
    {
        /// <summary>
        /// The record id of the time entry.
        /// </summary>
        [ApiMember(Name = nameof(Id), Description = "The time entry record id to get all approvers and their approval status from.", IsRequired = true, DataType = "Integer", ParameterType = "Path")]
        public int Id { get; set; }
    }
}
