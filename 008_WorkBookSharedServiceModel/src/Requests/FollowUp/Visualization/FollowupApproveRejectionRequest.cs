/*
 * Records a decision on a rejected entry and returns a boolean. Both the entry type and the entry
 * id come from path segments, and the decision comes from the query string.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp.Visualization
{
    [OpenApiExport]
    [Route("/followup/rejected/{EntryType}/{Id}", "POST", Summary = "Accept that an entry has been rejected.")]
    public class FollowupApproveRejectionRequest : IReturn<bool>
    {
        [ApiMember(DataType = "integer", Format = "int32", ParameterType = "path", IsRequired = true, Name = "Id")]
        public int Id { get; set; }

        /// <summary>
        /// An integer code taken from the path. Its values are defined outside this message.
        /// </summary>
        [ApiMember(DataType = "integer", Format = "int32", ParameterType = "path", IsRequired = true, Name = "EntryType")]
        public int EntryType { get; set; }

        /// <summary>
        /// A plain bool, so a missing query value deserializes as false.
        /// </summary>
        [ApiMember(DataType = "boolean", ParameterType = "query", IsRequired = true, Name = "Approve")]
        public bool Approve { get; set; }
    }
}
