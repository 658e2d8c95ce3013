/*
 * POST request that returns an unused voucher number to a company's creditor invoice sequence and
 * answers with a bool. CompanyId and VoucherNumber are meant to be the same pair that
 * CreditorInvoiceNewVoucherNumberRequest produced earlier, so the number is released in the
 * company it came from.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;

[Route("/finance/creditorinvoice/releasevouchernumber", Verbs = "POST", Summary = "Releases voucher number from the creditor invoice finance sequence. Call this request if you got a voucher number from CreditorInvoiceNewVoucherNumberRequest, but didn't use it anyway.")]
public class CreditorInvoiceReleaseVoucherNumberRequest : IReturn<bool>
{
	[ApiMember(Name = "CompanyId", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32", Description = "Company to release the creditor voucher number in")]
	public int CompanyId { get; set; }

	[ApiMember(Name = "VoucherNumber", IsRequired = true, ParameterType = "query", DataType = "String", Description = "Creditor voucher number to release")]
	public string VoucherNumber { get; set; }
}
