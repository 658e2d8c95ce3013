/*
 * Declares the DELETE request that removes one role from an approval type. It takes the record id
 * from the {Id} route segment and answers with a boolean.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Company
{
    [Route("/settings/company/approvalrole/{Id}", "DELETE", Summary = "Delete a role from an approval type")]
    public class ApprovalRoleDeleteRequest : IReturn<bool>
    {
        [ApiMember(Description = "Record id", IsRequired = true)]
        public int Id { get; set; }
    }
}
