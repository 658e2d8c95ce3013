/*
 * Carries the ids of several personal expense records to approve in one POST. The reply is one
 * boolean for the whole list, the same shape as the material and mileage approval messages.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
    [Route("/followup/administration/personalexpense/approval", "POST", Summary = "approve a list of records")]
    public class FollowUpPersonalExpenseApprovalRequests : IReturn<bool>
    {
        [ApiMember(Name = "Ids", ParameterType = "query", DataType = "array",
            IsRequired = true, Description = "The id of the record(s) you want to approve")]
        public List<int> Ids { get; set; }
    }
}
