/*
 * Declares a POST that adds creation approvers for one record picked by the {Id} path segment, and
 * answers with a bool telling whether it succeeded.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.ApprovalFlow
{
    [Route("/FollowUp/debtorcreation/{Id}/updateapprovers", "POST", Summary = "Add approvers for debtor/creditor creation to a specific debtor/creditor")]
    public class DebtorCreationApproverUpdateRequest : IReturn<bool>
    {
        /// <summary>
        /// Bound from the {Id} route segment; it is a plain int, so it is never null.
        /// </summary>
        [ApiMember(Name = nameof(Id), ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true,
            Description = "Id of the debtor")]
        public int Id { get; set; }
    }
}
