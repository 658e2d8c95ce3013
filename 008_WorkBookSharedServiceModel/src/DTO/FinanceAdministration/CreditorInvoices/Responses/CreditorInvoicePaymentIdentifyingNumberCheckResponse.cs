/*
 * Carries a payment identifying number together with a payment creditor number as one result.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Responses
{
	[DatabaseTable(false)]
	public class CreditorInvoicePaymentIdentifyingNumberCheckResponse
	{
		public string PaymentIdentifyingNumber { get; set; }

		public string PaymentCreditorNumber { get; set; }
	}
}
