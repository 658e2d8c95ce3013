/*
 * Carries the ids of several time registrations to approve in one POST. The reply is one boolean
 * for the whole list, like the other administration approval messages.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
    [Route("/followup/administration/timeregistration/approval", "POST", Summary = "approve a list of records")]
    public class FollowUpTimeRegistrationsApprovalRequests : IReturn<bool>
    {
        [ApiMember(Name = "Ids", ParameterType = "query", DataType = "array",
             IsRequired = true, Description = "The id of the record(s) you want to approve")]
        public List<int> Ids { get; set; }
    }
}
