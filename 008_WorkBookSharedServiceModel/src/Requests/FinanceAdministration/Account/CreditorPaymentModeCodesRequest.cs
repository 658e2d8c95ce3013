/*
 * Lists creditor payment mode codes: either all of them or only those for one payment mode type.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account {
    [Route("/finance/creditor/paymentmodecodes", "GET", Summary = "Get all payment mode codes or all for a specific type.")]
    public class CreditorPaymentModeCodesRequest : IReturn<List<PaymentModeCreditorCode>> {
        /// <summary>
        /// Null, the default when omitted, means no type filter, as the description states. Any
        /// value narrows the list to that type.
        /// </summary>
        [ApiMember(Name = "PaymentModeTypeId", DataType = "integer", Format = "int32", ParameterType = "Body",
            IsRequired = false, Description = "Filter by payment mode type id. If none is provided, returns everything")]
        public int? PaymentModeTypeId { get; set; }
    }
}
