/*
 * Returns, as a plain string, a payment identification number built for a creditor from the
 * template in the chosen payment method settings.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account {
    [Route("/finance/creditorinvoice/generate/paymentidentificationnumber", "GET", Summary = "Gets a generated Payment identification number, as defined in the chosen creditor settings.")]
    public class CreditorInvoiceGeneratePaymentIdentificationNumberRequest : IReturn<string> {
        /// <summary>
        /// This GET has no route placeholders, so none of these values are bound from the path.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, Description = "Creditor ID.", DataType = "integer", Format = "int32",
            ParameterType = "Body")]
        public int Id { get; set; }

        /// <summary>
        /// Optional but non-nullable, so an omitted id arrives as 0.
        /// </summary>
        [ApiMember(Name = "PaymentMethodId", IsRequired = false, Description = "The payment method that contains the template.", DataType = "Integer",
            ParameterType = "Body")]
        public int PaymentMethodId { get; set; }

        /// <summary>
        /// Used only when the template has an invoice-number part; otherwise it can stay null.
        /// </summary>
        [ApiMember(Name = "InvoiceNumber", IsRequired = false, Description = "An invoice number to fill-up the invoice number template part of the payment identification number, only used if it is configured in the template.", DataType = "String",
            ParameterType = "Body")]
        public string InvoiceNumber { get; set; }
    }
}
