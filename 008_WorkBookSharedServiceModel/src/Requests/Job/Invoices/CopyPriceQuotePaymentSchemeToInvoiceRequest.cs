/*
 * POST or PUT request that copies selected price quote payment schemes onto the invoice in the
 * path and reports the outcome as a bool.
 */
using System.Collections.Generic;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Invoices
{
	[Route("/job/invoice/{Id}/copy/paymentscheme", "PUT,POST", Summary = "Copy a price quote payment scheme to invoice.")]
	public class CopyPriceQuotePaymentSchemeToInvoiceRequest : IReturn<bool>
	{
		/// <summary>
		/// Nullable, but the route supplies it from the {Id} segment whenever the route matches.
		/// </summary>
		[ApiMember(
			Name = "Id",
			IsRequired = true,
			DataType = "integer",
			Format = "int32",
			ParameterType = "Path",
			Description = "The invoice id")]
		public int? Id { get; set; }

		/// <summary>
		/// A list, so every scheme id to copy can be sent in one call.
		/// </summary>
		[ApiMember(
			Name = "PaymentId",
			IsRequired = true,
			DataType = "integer",
			Format = "int32",
			ParameterType = "query",
			Description = "Payment Scheme Ids"
			)]
		public List<int> PaymentId { get; set; }
		
		[ApiMember(
			Name = "InvouceText",	
			IsRequired = true,
			DataType = "String",
			ParameterType = "query",
			Description = "Invoice line text"
			)]
		public string InvouceText { get; set; }

		/// <summary>
		/// A plain int, so it reaches the service as 0 when the query leaves it out.
		/// </summary>
		[ApiMember(
			Name ="ActivityId",
			IsRequired = true,
			DataType = "integer",
			Format = "int32",
			ParameterType = "query",
			Description = "Activity Id"
			)]
		public int ActivityId { get; set; }
	}
}
