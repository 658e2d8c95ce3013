/*
 * POST request that takes an invoice number as a string and returns a suggested next invoice
 * number as a long, derived by the handler from the number given.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;

[Route("/finance/invoice/suggest/number", Summary = "Get the next invoice number based on the given invoice number.", Verbs = "POST")]
public class VendorInvoiceNextInvoiceNumberRequest : IReturn<long>
{
	[ApiMember(Name = "InvoiceNumber", IsRequired = true, ParameterType = "Body", DataType = "String", Description = "The Invoice number you want to get a suggestion for.")]
	public string InvoiceNumber { get; set; }
}
