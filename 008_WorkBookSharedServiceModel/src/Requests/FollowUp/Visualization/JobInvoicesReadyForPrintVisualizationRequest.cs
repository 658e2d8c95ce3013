/*
 * Declares two requests for invoices ready for print. One has no properties and returns an
 * enumerable of all such rows. The other puts an invoice id in the route and returns a single row
 * of the same DTO type.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp.Visualization
{
	[Route("/followup/job/invoices/visualization/readyforprint", "GET")]
	public class JobInvoicesReadyForPrintVisualizationRequest : IReturn<IEnumerable<JobInvoicesReadyForPrintVisualization>>
	{
	}

	[Route("/followup/job/invoice/visualization/readyforprint/{Id}")]
	public class JobInvoiceReadyForPrintVisualizationRequest : IReturn<JobInvoicesReadyForPrintVisualization>
	{
		[ApiMember(Name = "Id", DataType = "integer", Format = "int32", Description = "The id of the invoice to get the invoice data off.", ParameterType = "Path")]
		public int Id { get; set; }
	}
}
