/*
 * GET request asking which currency a creditor defaults to within a given company. The answer is a
 * bare int. Both ids are query parameters, and because they are non-nullable they bind as 0 when
 * absent.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;

[Route("/finance/creditorinvoice/currecncycheck", Verbs = "Get", Summary = "Gets the default currency for a creditor.")]
public class CreditorInvoiceDefaultCurrencyRequest : IReturn<int>
{
	[ApiMember(Name = "CompanyId", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32", Description = "the selected companyId")]
	public int CompanyId { get; set; }

	[ApiMember(Name = "CreditorId", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32", Description = "Creditor id you want the currency from")]
	public int CreditorId { get; set; }
}
