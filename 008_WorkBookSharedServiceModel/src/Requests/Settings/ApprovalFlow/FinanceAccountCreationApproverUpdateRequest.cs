/*
 * Declares a POST that adds creation approvers for one finance account, chosen by the {Id} path
 * segment, and answers with a bool.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.ApprovalFlow
{
    [Route("/FollowUp/financeaccountcreation/{Id}/updateapprovers", "POST", Summary = "Add approvers for finance account creation to a specific finance account")]
    public class FinanceAccountCreationApproverUpdateRequest : IReturn<bool>
    {
        /// <summary>
        /// Filled from the route; the route template and this property name must match for binding.
        /// </summary>
        [ApiMember(Name = nameof(Id), ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true,
            Description = "Id of the finance account")]
        public int Id { get; set; }
    }
}
