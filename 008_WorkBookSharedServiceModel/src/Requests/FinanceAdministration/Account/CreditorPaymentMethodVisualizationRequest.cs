/*
 * Fetches one payment method by id as a PaymentMethodVisualization; the plural route beside it
 * returns the list form.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account {
    [Route("/finance/creditor/visualization/paymentmethod", "GET", Summary = "Get a single payment method.")]
    public class CreditorPaymentMethodVisualizationRequest : IReturn<PaymentMethodVisualization> {
        /// <summary>
        /// Not part of the route, so it is read from the query string; if omitted, it is 0.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", ParameterType = "Body",
            IsRequired = true, Description = "Id of a specific payment method")]
        public int Id { get; set; }
    }
}
