/*
 * Patches a payment proposal line by sending field-name and value pairs as strings in a nullable
 * dictionary, and returns a FinancialPartnerPaymentProposal.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;


[Route("/finance/creditor/paymentproposal/lines", "PATCH", Summary = "Patch a payment proposal line.")]
public class FinancialPartnerPaymentLinesPatchRequest : IReturn<FinancialPartnerPaymentProposal>
{
    public Dictionary<string, string>? Patch { get; set; }
}
