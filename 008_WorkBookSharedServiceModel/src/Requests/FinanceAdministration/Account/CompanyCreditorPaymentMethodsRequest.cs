/*
 * Fetches a company's creditor payment methods, optionally limited to active ones, as
 * PaymentModeCreditorCompany records.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account {
    [Route("/finance/creditor/company/{CompanyId}/paymentmethods", "GET", Summary = "Gets the payment methods for a company with the given id.")]
    public class CompanyCreditorPaymentMethodsRequest : IReturn<List<PaymentModeCreditorCompany>>     {
        /// <summary>
        /// Filled from the {CompanyId} route segment.
        /// </summary>
        [ApiMember(
            Name = "CompanyId",
            Description = "The ID of the company that you wish to get the payment methods for.",
            IsRequired = true,
            DataType = "integer",
            Format = "int32"
            )]
        public int CompanyId { get; set; }

        /// <summary>
        /// Not in the route, so it comes from the query string. Because it is a non-nullable bool,
        /// leaving it out gives false, which the description treats as returning everything.
        /// </summary>
        [ApiMember(
            Name = "Active",
            Description = "Only get the active payment methods or everything - If not provided, defaults to false.",
            IsRequired = true,
            DataType = "boolean"
            )]
        public bool Active { get; set; }
    }
}
