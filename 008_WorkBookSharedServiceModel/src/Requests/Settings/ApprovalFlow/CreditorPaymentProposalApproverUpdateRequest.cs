/*
 * Declares a POST that adds approvers to one payment proposal and answers with a bool.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.ApprovalFlow
{
    [Route("/FollowUp/payment/proposal/updateapprovers", "POST", Summary = "Add approvers for a specific payment proposal")]
    public class CreditorPaymentProposalApproverUpdateRequest : IReturn<bool>
    {
        /// <summary>
        /// Unlike the sibling update requests, the route has no {Id} segment, so this id comes from
        /// the request body.
        /// </summary>
        [ApiMember(Name = nameof(Id), ParameterType = "body", DataType = "integer", Format = "int32", IsRequired = true,
            Description = "Id of the payment proposal record")]
        public int Id { get; set; }
    }
}
