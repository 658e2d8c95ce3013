/*
 * Adds a payment mode of a given type to a company and returns the resulting payment proposal
 * setup view. This is the same shape that the setup GET and patch requests return.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account {
    [RetryOnDeadlock]
    [ApiAttribute("Put a single creditor company payment mode based on payment mode type.")]
    [Route("/finance/creditor/company/{CompanyId}/paymentmode/", "PUT",
        Summary = "Inserts a single new record into PaymentModeCreditorCompany based on a payment mode type.")]
    public class PaymentModeCreditorCompanyPutRequest : IReturn<CreditorPaymentProposalSetupVisualization> {
        [ApiMember(
            Name = "CompanyId",
            Description = "The ID of the company to add the payment mode to.",
            IsRequired = true,
            DataType = "integer",
            Format = "int32"
            )]
        public int CompanyId { get; set; }

        /// <summary>
        /// Not a route placeholder, so it is read from the query string or body rather than from
        /// the path.
        /// </summary>
        [ApiMember(DataType ="integer", Format ="int32", IsRequired =true, 
            Description = "The id of the type to add", Name = "TypeId")]
        public int TypeId { get; set; }
    }
}
