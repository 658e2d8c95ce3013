/*
 * DELETE request that removes all subinvoices under the main invoice in the path and returns a
 * bool for the outcome.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Invoices
{
	[Route("/job/invoice/{Id}/subinvoices", "Delete", Summary = "Delete all the subinvoice")]
	public class InvoiceDeleteAllSubInvoicesRequest:IReturn<bool>
	{
		[ApiMember(
			Name = "Id",
			DataType = "integer",
			Format = "int32",
			IsRequired = true,
			ParameterType = "Query",
			Description = "The id of the main invoice")]
		public int Id { get; set; }
	}
}
