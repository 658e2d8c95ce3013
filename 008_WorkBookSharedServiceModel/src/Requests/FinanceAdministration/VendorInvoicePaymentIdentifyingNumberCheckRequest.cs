/*
 * POST request asking whether a payment identifying number is valid for a payment method, answered
 * with a CreditorInvoicePaymentIdentifyingNumberCheckResponse. The method id is required, while
 * the identifying number and creditor number are optional strings that may arrive as null.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Responses;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;

[Route("/finance/vendorinvoice/paymentidentifyingnumbercheck", Summary = "Checks if it is a valid Paymentidentifying number.", Verbs = "POST")]
public class VendorInvoicePaymentIdentifyingNumberCheckRequest : IReturn<CreditorInvoicePaymentIdentifyingNumberCheckResponse>
{

	/// <summary>
	/// Non-nullable, so a missing method id binds as 0.
	/// </summary>
	[ApiMember(
			Name = "PaymentMethodId",
			IsRequired = true,
			Description = "Id of the payment method used on the vendor invoice.",
			DataType = "integer",
			ParameterType = "path",
			Format = "int32")]
	public int PaymentMethodId
	{
		get; set;
	}

	[ApiMember(
		Name = "PaymentIdentifyingNumber",
		IsRequired = false,
		Description = "Payment identifying number used on the vendor invoice.",
		DataType = "string",
		ParameterType = "Body")]
	public string PaymentIdentifyingNumber {
		get; set;
	}

	/// <summary>
	/// Shares its name with PaymentCreditorNumber on VendorInvoiceCreateRequest, so the same value
	/// can be checked here before creating the invoice.
	/// </summary>
	[ApiMember(
		Name = "PaymentCreditorNumber",
		IsRequired = false,
		Description = "Payment creditor number used on the vendor invoice.",
		DataType = "string",
		ParameterType = "Body")]
	public string PaymentCreditorNumber
	{
		get; set;
	}
}
