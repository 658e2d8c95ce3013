/*
 * Declares a POST that adds approvers to one HMRCObligation record, chosen by the {Id} path
 * segment, and answers with a bool.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.ApprovalFlow
{
    [Route("/FollowUp/hmrcobligation/{Id}/updateapprovers", "POST", Summary = "Add approvers for a specific HMRCObligation")]
    public class HMRCObligationApproverUpdateRequest : IReturn<bool>
    {
        /// <summary>
        /// Taken from the {Id} route segment as a plain int.
        /// </summary>
        [ApiMember(Name = nameof(Id), ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true,
            Description = "Id of the HMRCObligation record")]
        public int Id { get; set; }
    }
}
