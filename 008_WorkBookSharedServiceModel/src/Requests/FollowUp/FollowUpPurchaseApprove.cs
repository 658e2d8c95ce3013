/*
 * Defines two approval messages for a purchase order. The public one is routed over HTTP and can
 * carry a comment and an approver. The internal one has no route and is restricted to in-process
 * calls. It carries only the order id and a switch for the approval notification, so code inside
 * the service host can approve without going through the HTTP endpoint.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
    [OpenApiExport]
    [Route("/FollowUp/purchaseorder/{Id}/approve", "POST", Summary = "Purchase follow-up Appprove")]
    public class FollowUpPurchaseApproveRequest : IReturn<bool>
    {
        /// <summary>
        /// Bound from the {Id} segment of the route, so every matching URL supplies it.
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true,
             Description = "Purchase order record id")]
        public int Id { get; set; }

        /// <summary>
        /// Added to the approval message posted in the purchase order's conversation.
        /// </summary>
        [ApiMember(Name = "Comment", ParameterType = "body", DataType = "string", IsRequired = false, Description = "Comment to the approval")]
        public string Comment { get; set; }

        /// <summary>
        /// The approver the approval is made for; the current user when omitted.
        /// </summary>
        [ApiMember(Name = "ResourceId", ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = false, Description = "Approver resource id; defaults to the current user")]
        public int? ResourceId { get; set; }
    }

    /// <summary>
    /// AccessTo InProcess limits this message to calls made from inside the running host.
    /// VisibilityTo None keeps it out of the metadata and API listings.
    /// </summary>
    [Restrict(
        AccessTo = RequestAttributes.InProcess,
        VisibilityTo = RequestAttributes.None)]
    public class FollowUpPurchaseApproveInternalRequest : IReturn<bool>
    {
        /// <summary>
        /// There is no route, so this value is set on the object by the in-process caller rather
        /// than parsed from a URL.
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true,
             Description = "Purchase order record id")]
        public int Id { get; set; }
        
        [ApiMember(Description = "Skips the notification for JobPurchaseOrderSentToApproval which is vital for webhooks. Defaults to true.")]
        public bool? SkipApprovalNotification { get; set; }
    }
}
