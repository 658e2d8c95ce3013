/*
 * POST request that switches the invoice in the path to the currency in the path and returns the
 * updated Invoice.
 */
using ServiceStack;

using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Invoices
{
	[Route("/job/invoice/{Id}/change/currency/{CurrencyId}", "POST", Summary = "Updates the currency of the invoice")]
	public class InvoiceChangeCurrencyRequest : IReturn<Invoice>
	{
		[ApiMember(
			Name = "Id",
			DataType = "integer",
			Format = "int32",
			IsRequired = true,
			ParameterType = "Query",
			Description = "The id of the invoice")]
		public int Id { get; set; }

		[ApiMember(
			Name = "CurrencyId",
			DataType = "integer",
			Format = "int32",
			IsRequired = true,
			ParameterType = "Query",
			Description = "The id of the currency")]
		public int CurrencyId { get; set; }

		/// <summary>
		/// Nullable, so an omitted value differs from false. The route has no {ConvertLines}
		/// segment, so the value arrives from the query or body, and null leaves the documented
		/// default in place.
		/// </summary>
		[ApiMember(
			Name ="ConvertLines",
			DataType ="boolean",
			IsRequired =false,
			ParameterType ="Path",
			Description= "Determines if the lines of the invoice should be converted (Default true)"
			)]
		public bool? ConvertLines { get; set; }
	}
}
