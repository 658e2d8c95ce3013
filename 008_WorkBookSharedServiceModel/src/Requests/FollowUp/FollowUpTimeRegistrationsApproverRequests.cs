/*
 * Fetches one time registration approver as an Employee. The approver is chosen by the {Id}
 * segment at the end of the route.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
    [Route("/followup/administration/timeregistration/approver/employee/{Id}", "GET", Summary = "get a single approver for the administration timeregistration")]
    public class FollowUpTimeRegistrationsApproverRequests : IReturn<Employee>
    {
        [ApiMember(Name = "Id", ParameterType = "query", DataType = "integer",
            Format = "int32", IsRequired = true, Description = "the Id of the approver you want")]
        public int Id { get; set; }
    }
}
