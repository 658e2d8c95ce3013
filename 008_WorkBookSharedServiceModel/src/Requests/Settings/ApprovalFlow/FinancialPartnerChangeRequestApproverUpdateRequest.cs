/*
 * Declares a POST that adds approvers for pending field changes on one creditor or debtor, chosen
 * by the {Id} path segment, and answers with a bool.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.ApprovalFlow
{
    [Route("/FollowUp/financialpartner/changerequest/{Id}/updateapprovers", "POST", Summary = "Add approvers for creditor/debtor field changes to a specific creditor/debtor")]
    public class FinancialPartnerChangeRequestApproverUpdateRequest : IReturn<bool>
    {
        /// <summary>
        /// One Id covers both creditors and debtors, so the handler has to tell the two account
        /// kinds apart by other means.
        /// </summary>
        [ApiMember(Name = nameof(Id), ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true,
            Description = "Id of the creditor or debtor")]
        public int Id { get; set; }
    }
}
