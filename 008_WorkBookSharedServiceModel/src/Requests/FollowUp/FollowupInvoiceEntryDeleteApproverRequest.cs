/*
 * DELETE request that removes one approver from a sales invoice entry. Both the entry Id and the
 * approver's ResourceId come from path segments, so the route only matches when both are present.
 * A bool is returned.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
	[Route("/FollowUp/invoice/{Id}/approver/{ResourceId}", "DELETE", Summary = "delete approver")]
	public class FollowupInvoiceEntryDeleteApproverRequest : IReturn<bool>
	{
		[ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the entry that you wish to delete an approver from.")]
		public int Id { get; set; }

		[ApiMember(Name = "ResourceId", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the approver to delete from the invoice entry")]
		public int ResourceId { get; set; }
	}
}
