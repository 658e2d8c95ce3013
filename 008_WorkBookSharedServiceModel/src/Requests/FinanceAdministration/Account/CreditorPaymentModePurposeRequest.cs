/*
 * Fetches one creditor payment mode purpose by id and returns a PaymentModeCreditorPurpose. The id
 * is read from the query string because the route has no placeholder.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account {
    [Route("/finance/creditor/paymentmodepurpose", "GET", Summary = "Get a single payment mode purpose.")]
    public class CreditorPaymentModePurposeRequest : IReturn<PaymentModeCreditorPurpose> {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", ParameterType = "Body",
            IsRequired = true, Description = "Id of a specific payment mode code")]
        public int Id { get; set; }
    }
}
