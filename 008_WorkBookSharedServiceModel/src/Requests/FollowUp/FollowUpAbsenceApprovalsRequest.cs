/*
 * Carries the ids of the absence requests to approve in one POST. IReturn<bool> tells typed
 * clients that the reply is a single boolean for the whole batch, not one result per id.
 */
using System.Collections.Generic;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
    [Route("/followup/administration/absence/approval", "POST", Summary = "Approve a list of absence requests")]
    public class FollowUpAbsenceApprovalsRequest : IReturn<bool>
    {
        [ApiMember(Name = "Ids", ParameterType = "query", DataType = "array",
            IsRequired = true, Description = "The Ids of the record you want to approve")]
        public List<int> Ids { get; set; }
    }
}
