/*
 * GET request for one after-invoice record of an invoice. The route fills both keys from the path,
 * and typed ServiceStack clients receive a single JobExpendituresAfterInvoice.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Invoices
{
	[Route("/job/invoice/{InvoiceId}/virtualization/afterinvoice/{Id}", "GET", Summary = "Gets data for a single afterinvoice record")]
	public class AfterInvoiceCheckRequest : IReturn<JobExpendituresAfterInvoice>
	{
		[ApiMember(
			Name = "Id",
			DataType = "integer",
			Format = "int32",
			IsRequired = true,
			ParameterType = "Query",
			Description = "The id of the record")]
		public int Id { get; set; }

		/// <summary>
		/// Both keys are path segments, so the route only matches when an invoice id and a record
		/// id are both present.
		/// </summary>
		[ApiMember(
			Name = "InvoiceId",
			DataType = "integer",
			Format = "int32",
			IsRequired = true,
			ParameterType = "Query",
			Description = "The id of the invoice")]
		public int InvoiceId { get; set; }
	}
}
