/*
 * Fetches one settlement visualization by the id in the route path. It returns the same type as
 * the GET on paymentproposal/settlement/{Id} but is reached through the vizulization path segment.
 */
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;

[Api("A single creditor settlement")]
[Route("/finance/creditor/paymentproposal/vizulization/settlement/{Id}", "GET")]
public class FinancialPartnerPaymentProposalVizulizationSettlementRequest
    : IReturn<FinancialPartnerPaymentProposalSettlementVizulization>
{
    [ApiMember(Name = "Id", Description = "Id of the FinancialPartnerProposalSettlement",
        IsRequired = true, DataType = "integer", Format = "int32")]
    public int Id { get; set; }
}
