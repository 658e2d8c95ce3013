/*
 * Fetches one creditor settlement visualization by its id, taken from the route path, so Id 15
 * requests /finance/creditor/paymentproposal/settlement/15.
 */
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;

[Api("A single creditor settlement")]
[Route("/finance/creditor/paymentproposal/settlement/{Id}", "GET")]
public class FinancialPartnerPaymentProposalSettlementRequest
    : IReturn<FinancialPartnerPaymentProposalSettlementVizulization>
{
    [ApiMember(Name = "Id", Description = "Id of the FinancialPartnerProposalSettlement",
        IsRequired = true, DataType = "integer", Format = "int32")]
    public int Id { get; set; }
}
