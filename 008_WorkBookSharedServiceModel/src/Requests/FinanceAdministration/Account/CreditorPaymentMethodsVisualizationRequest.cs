/*
 * Returns all payment methods as PaymentMethodVisualization entries, optionally scoped by a
 * financial partner payment id.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account {
    [Route("/finance/creditor/visualization/paymentmethods", "GET", Summary = "Get all payment methods.")]
    public class CreditorPaymentMethodsVisualizationRequest : IReturn<List<PaymentMethodVisualization>> {
        /// <summary>
        /// Nullable, so an unset value stays null and can be told apart from a real id.
        /// </summary>
        [ApiMember(Name = "FinancialPartnerPaymentId", DataType = "integer", Format = "int32", ParameterType = "Body",
            IsRequired = false, Description = "The id of the payment")]
        public int? FinancialPartnerPaymentId { get; set; }
    }
}
