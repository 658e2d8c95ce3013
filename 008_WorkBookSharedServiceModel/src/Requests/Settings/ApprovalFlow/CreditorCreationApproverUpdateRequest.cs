/*
 * Declares a POST that adds approvers for creation of one creditor, picked by the {Id} path
 * segment, and answers with a bool.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.ApprovalFlow
{
    [Route("/FollowUp/creditorcreation/{Id}/updateapprovers", "POST", Summary = "Add approvers for creditor creation to a specific creditor")]
    public class CreditorCreationApproverUpdateRequest : IReturn<bool>
    {
        /// <summary>
        /// Bound from the route segment {Id}, so renaming this property breaks the route binding.
        /// </summary>
        [ApiMember(Name = nameof(Id), ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true,
            Description = "Id of the creditor")]
        public int Id { get; set; }
    }
}
