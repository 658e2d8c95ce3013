/*
 * Lists the settlement visualizations of one payment proposal. Neither id appears in the route.
 * The proposal id is a plain int, while FinancialPartnerPaymentPayId is nullable, so a request may
 * omit it and leave it null.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;

[Api("A list of the creditor settlements")]
[Route("/finance/creditor/paymentproposal/settlements", "GET")]
public class FinancialPartnerPaymentProposalSettlementsRequest
    : IReturn<List<FinancialPartnerPaymentProposalSettlementVizulization>>
{
    [ApiMember(Name = "FinancialPartnerProposalId", Description = "Id of the FinancialPartnerProposal",
        IsRequired = true, DataType = "integer", Format = "int32")]
    public int FinancialPartnerProposalId { get; set; }

    [ApiMember(Name = "FinancialPartnerPaymentPayId", Description = "Id of the FinancialPartnerPayment",
        IsRequired = false, DataType = "integer", Format = "int32")]
    public int? FinancialPartnerPaymentPayId { get; set; }
}
