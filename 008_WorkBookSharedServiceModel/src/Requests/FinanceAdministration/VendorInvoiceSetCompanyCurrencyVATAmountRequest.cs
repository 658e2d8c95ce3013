/*
 * POST request that sets a creditor invoice's total VAT in company currency and returns the
 * updated CreditorInvoice. Per the route summary, the amount is reached by adjusting the exchange
 * rate, so a later currency change can overwrite it. Only invoices in certain statuses of
 * companies using the European VAT method qualify.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;

[Route("/finance/vendorinvoice/{Id}/vat/manual",
	   Verbs = "POST",
	   Summary = "Set the total VAT amount in company currency for a specific creditor invoice. Note that this is achieved by modifying the exchange rate, which could be overwritten by other actions such as changing the currency. The creditor invoice must be status 40 or 50 and belong to a company using the European VAT sales tax method.")]
public class VendorInvoiceSetCompanyCurrencyVATAmountRequest : IReturn<CreditorInvoice>
{
	[ApiMember(
		IsRequired = true,
		Description = "Id of the voucher to set the company VAT amount on.",
		ParameterType = "path")]
	public int Id
	{
		get; set;
	}

	/// <summary>
	/// Sent as a query parameter. Being a non-nullable decimal, it binds as 0 when omitted.
	/// </summary>
	[ApiMember(
		IsRequired = true,
		Description = "The new VAT amount in company currency.",
		ParameterType = "query")]
	public decimal VATAmount
	{
		get; set;
	}
}
