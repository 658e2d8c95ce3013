/*
 * Fetches one creditor payment mode code by id and returns a PaymentModeCreditorCode. The id is
 * not in the route template, so it is bound from the query string.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account {
    [Route("/finance/creditor/paymentmodecode", "GET", Summary = "Get a single payment mode code.")]
    public class CreditorPaymentModeCodeRequest : IReturn<PaymentModeCreditorCode> {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", ParameterType = "Body",
            IsRequired = true, Description = "Id of a specific payment mode code")]
        public int Id { get; set; }
    }
}
