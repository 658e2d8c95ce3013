/*
 * A request for the projects of one customer, whose id is taken from the {Id} segment of the
 * route. The response is typed as a list of ProjectForTimeEntryVisualization.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry
{
    [Route("/personalexpense/timeentry/allowed/projects/customer/{Id}")]
    public class TimeEntryAllowedProjectsRequest : IReturn<List<ProjectForTimeEntryVisualization>>
    {
        [ApiMember(Name = "Id", Description = "Id of the customer to get job list for.", IsRequired = false, DataType = "integer", Format = "int32")]
        public int Id { get; set; }
    }
}
