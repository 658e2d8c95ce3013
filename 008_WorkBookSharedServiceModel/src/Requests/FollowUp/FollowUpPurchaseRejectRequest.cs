/*
 * Rejects one purchase order and returns a boolean. The order comes from the path, and a comment
 * must be given.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
    [Route("/FollowUp/purchaseorder/{Id}/reject", "POST", Summary = "Purchase follow-up Reject")]
    public class FollowUpPurchaseRejectRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true,
             Description = "Purchase order record id")]
        public int Id { get; set; }
        
        /// <summary>
        /// Nullable, so a rejection can be sent without naming a resource.
        /// </summary>
        [ApiMember(Name = "ResourceId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false,
            Description = "Resource ID")]
        public int? ResourceId { get; set; }
        
        /// <summary>
        /// Marked required, unlike the comment on the approval message, where it is optional.
        /// </summary>
        [ApiMember(Name = "Comment", ParameterType = "query", DataType = "string", IsRequired = true, Description="Comment")]
        public string Comment { get; set; }
    }
}
