/*
 * POST request that draws the next voucher number from a company's creditor invoice finance
 * sequence and returns it as a string. CreditorInvoiceReleaseVoucherNumberRequest is its pair: it
 * hands back a number that was drawn but never used.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;

[Route("/finance/creditorinvoice/newvouchernumber", Verbs = "POST", Summary = "Get a new voucher number from the creditor invoice finance sequence. If the number is not used anyway, release it with CreditorInvoiceReleaseVoucherNumberRequest.")]
public class CreditorInvoiceNewVoucherNumberRequest : IReturn<string>
{
	[ApiMember(Name = "CompanyId", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32", Description = "Company to get a new creditor voucher number for")]
	public int CompanyId { get; set; }
}
