/*
 * Patches a company's creditor payment proposal setup and returns the updated setup view.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account {
    [ApiAttribute("Patch a creditor payment proposal setup.")]
    [Route("/finance/creditor/company/{CompanyId}/paymentmode", "PATCH",
        Summary = "Patches a single creditor payment proposal setup.")]
    public class CreditorPaymentProposalPatchRequest : IReturn<CreditorPaymentProposalSetupVisualization> {
        [ApiMember(
            Name = "CompanyId",
            Description = "The ID of the company that has the creditor payment mode.",
            IsRequired = true,
            DataType = "integer",
            Format = "int32"
            )]
        public int CompanyId { get; set; }
        /// <summary>
        /// Holds field names mapped to new text values. The route carries only CompanyId, so the
        /// record to change has to be identified inside this map.
        /// </summary>
        [ApiMember(DataType = "object", IsRequired = true, Description = "The patch object for the update", Name ="Patch")]
        public Dictionary<string, string> Patch { get; set; }
    }
}
