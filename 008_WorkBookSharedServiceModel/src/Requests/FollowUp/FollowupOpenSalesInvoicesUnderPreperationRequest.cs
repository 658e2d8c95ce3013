/*
 * Request listing open sales invoices that are under preparation or awaiting approval, as
 * FollowupSalesInvoicesOpen items; with no verb on the route it answers any HTTP method, and
 * ResourceId is an optional query filter.
 */
using System.Collections.Generic;

using ServiceStack;

using WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
	[Route("/followup/opensalesinvoices", Summary = "Get sales invoices which are under preperation or for approval")]
	public class FollowupOpenSalesInvoicesUnderPreperationRequest : IReturn<List<FollowupSalesInvoicesOpen>>
	{
		[ApiMember(Name = "ResourceId", Description = "Filter by responsible resource id.", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Query")]
		public int? ResourceId { get; set; }
	}
}
