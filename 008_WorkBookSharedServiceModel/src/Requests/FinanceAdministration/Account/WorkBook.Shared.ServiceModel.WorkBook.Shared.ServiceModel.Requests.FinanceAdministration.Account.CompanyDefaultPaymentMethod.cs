/*
 * Returns a company's default creditor payment method as a single PaymentModeCreditorCompany, the
 * same record type the company payment methods list request returns.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account {
    [ApiAttribute("Get a company's default payment method.")]
    [Route("/finance/creditor/company/{CompanyId}/default/paymentmethod", "GET",
        Summary = "Gets the default creditor payment method from the company with the given id")]
    public class CompanyDefaultPaymentMethodRequest :  IReturn<PaymentModeCreditorCompany >{
        /// <summary>
        /// Bound from the {CompanyId} segment.
        /// </summary>
        [ApiMember(
            Name = "CompanyId",
            Description = "The ID of the company that you wish to get the default creditor payment method from.",
            IsRequired = true,
            DataType = "integer",
            Format = "int32"
            )]
        public int CompanyId { get; set; }
    }
}
