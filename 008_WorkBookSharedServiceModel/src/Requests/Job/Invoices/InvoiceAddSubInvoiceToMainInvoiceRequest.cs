/*
 * POST request that adds subinvoices to the main invoice in the path and returns a bool for the
 * outcome.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Invoices
{
	[Route("/job/invoice/{Id}/subinvoice/consolidated", "Post", Summary = "Add subinvoices to main invoice")]
	public class InvoiceAddSubInvoiceToMainInvoiceRequest:IReturn<bool>
	{
		[ApiMember(
			Name = "Id",
			DataType = "integer",
			Format = "int32",
			IsRequired = true,
			ParameterType = "Query",
			Description = "The id of the main invoice")]
		public int Id { get; set; }
		/// <summary>
		/// Chooses how the invoice data is gathered; as a plain int it is 0 when the query omits
		/// it.
		/// </summary>
		[ApiMember(
			Name = "Method",
			DataType = "integer",
			Format = "int32",
			IsRequired = true,
			ParameterType = "Query",
			Description = "The method on how to get the invoice data (enum 713)")]
		public int Method { get; set; }
	}
}
