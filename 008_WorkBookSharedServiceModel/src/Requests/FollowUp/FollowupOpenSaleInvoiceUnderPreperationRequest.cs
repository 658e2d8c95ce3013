/*
 * Request for a single open sales invoice that is under preparation or awaiting approval; the
 * route names no verb, so ServiceStack accepts it on any HTTP method, and Id comes from the path.
 */
using ServiceStack;

using WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
	[Route("/followup/opensalesinvoice/{Id}", Summary = "Get a distinct sales invoice which is under preperation or for approval.")]
	public class FollowupOpenSaleInvoiceUnderPreperationRequest : IReturn<FollowupSalesInvoicesOpen>
	{
		[ApiMember(Name = "Id", Description = "The Id of the sales invoice you wish to view the info of", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path")]
		public int Id { get; set; }
	}
}
