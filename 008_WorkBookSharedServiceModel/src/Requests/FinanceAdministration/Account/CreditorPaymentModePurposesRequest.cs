/*
 * Lists creditor payment mode purposes in the same way as the codes list request, with the same
 * filter and the same rule that null means all.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account {
    [Route("/finance/creditor/paymentmodepurposes", "GET", Summary = "Get all payment mode purposes or all for a specific type.")]
    public class CreditorPaymentModePurposesRequest : IReturn<List<PaymentModeCreditorPurpose>> {
        /// <summary>
        /// Left null, every purpose is returned; when set, only purposes of that payment mode type
        /// are returned.
        /// </summary>
        [ApiMember(Name = "PaymentModeTypeId", DataType = "integer", Format = "int32", ParameterType = "Body",
            IsRequired = false, Description = "Filter by payment mode type id. If none is provided, returns everything")]
        public int? PaymentModeTypeId { get; set; }
    }
}
