/*
 * Approves one subsistence entry, chosen by the {Id} route segment, and returns a boolean.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
    [Route("/FollowUp/subsistence/{Id}/approve", "POST", Summary = "Subsistence follow-up approve entry")]
    public class FollowUpSubsistenceApproveRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true,
             Description = "Id of the entry to approve")]
        public int Id { get; set; }
    }
}
