/*
 * Patches one payment proposal settlement with string field-value pairs and returns the
 * settlement. It differs from the DELETE on the same path only by its PATCH verb.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;

[Route("/finance/creditor/paymentproposal/settlement", "PATCH", Summary = "Patch a payment proposal settlement.")]
public class FinancialPartnerPaymentProposalSettlementPatchRequest : IReturn<FinancialPartnerPaymentProposalSettlement>
{
    public Dictionary<string, string> Patch { get; set; } = null!;
}
