/*
 * Rejects one subsistence entry, chosen by the {Id} route segment, and returns a boolean. The
 * reason for the rejection travels with the request as a required comment.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
    [Route("/FollowUp/subsistence/{Id}/reject", "POST", Summary = "Subsistence follow-up reject entry")]
    public class FollowUpSubsistencesRejectRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true,
             Description = "Id of the entry to reject")]
        public int Id { get; set; }

        [ApiMember(Name = "Comment", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true,
             Description = "Comment as to why the entry was rejected")]
        public string Comment { get; set; }
    }
}
