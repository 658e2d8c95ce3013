/*
 * POST request that adds an approver to a sales invoice entry and returns an int. Three routes map
 * here. The second carries ResourceId in the path, while the first and the /job/ variant leave it
 * to the query or body, so it binds to 0 if the client omits it.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
	[Route("/FollowUp/invoice/{Id}/approver", "POST", Summary = "Add approver ")]
	[Route("/FollowUp/invoice/{Id}/approver/resource/{ResourceId}", "POST", Summary = "Add approver")]
	[Route("/job/invoice/{Id}/approver", "POST", Summary = "Add approver ")]
	public class FollowupInvoiceEntryAddApproverRequest : IReturn<int>
	{
		[ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the entry that you wish to add an approver to.")]
		public int Id { get; set; }

		[ApiMember(Name = "ResourceId", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the approver to add to the invoice entry")]
		public int ResourceId { get; set; }
	}
}
