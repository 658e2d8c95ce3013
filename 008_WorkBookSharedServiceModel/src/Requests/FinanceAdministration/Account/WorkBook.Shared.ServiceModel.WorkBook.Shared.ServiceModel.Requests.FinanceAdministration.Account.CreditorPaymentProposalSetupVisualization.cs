/*
 * Fetches everything needed to set up a creditor payment proposal for one payment mode record of a
 * company. It uses the same template as the delete request and differs only by verb.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account {
    [ApiAttribute("Get the data relevant to the creditor payment proposal setup options.")]
    [Route("/finance/creditor/company/{CompanyId}/paymentmode/{Id}", "GET",
        Summary = "Gets all the data relevant to setting up a creditor payment proposal.")]
    public class CreditorPaymentProposalSetupVisualizationRequest : IReturn<CreditorPaymentProposalSetupVisualization>{
        [ApiMember(
            Name = "CompanyId",
            Description = "The ID of the company that has the creditor payment mode.",
            IsRequired = true,
            DataType = "integer",
            Format = "int32"
            )]
        public int CompanyId { get; set; }

        /// <summary>
        /// Taken from the {Id} segment. The description calls it a record id, so it selects a
        /// payment mode record, not a payment mode type as TypeId does on the put request.
        /// </summary>
        [ApiMember(
            Name = "Id",
            Description = "The record ID in PayModeCrComp for which to get the data.",
            IsRequired = true,
            DataType = "integer",
            Format = "int32"
            )]
        public int Id { get; set; }
    }
}
