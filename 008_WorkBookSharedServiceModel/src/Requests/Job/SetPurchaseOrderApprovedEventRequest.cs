using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job
{
    /// <summary>
    /// Raises the approved event of a purchase order once its approval is complete. Written from its caller, the
    /// follow-up purchase order approval (062 FollowUpService.2.cs); in-process only, as the internal approve request.
    /// Handled by 062's FollowUpService (FollowUpService.PurchaseOrderApprovedEvent.cs), written from the same caller.
    /// </summary>
    [Restrict(AccessTo = RequestAttributes.InProcess, VisibilityTo = RequestAttributes.None)]
    public class SetPurchaseOrderApprovedEventRequest : IReturn<bool>
    {
        /// <summary>
        /// The purchase order.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Skips the approval notification (the internal approve request's flag of the same name).
        /// </summary>
        public bool SkipApprovalNotification { get; set; }

        /// <summary>
        /// Skips sending the order on to SAP.
        /// </summary>
        public bool SkipSendSapOrder { get; set; }

        /// <summary>
        /// Skips the stop check.
        /// </summary>
        public bool SkipStopCheck { get; set; }
    }
}
