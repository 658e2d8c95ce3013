/*
 * Deletes the unused settlement lines of a payment proposal and returns a bool. It shares its path
 * with the settlement PATCH request and is selected by the DELETE verb. The account id is nullable
 * and may be left out.
 */
using ServiceStack;
using WorkBook.Shared.Constants;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;

[Api("Delete non used payment proposal settle lines")]
[Route("/finance/creditor/paymentproposal/settlement", "DELETE")]
public class FinancialPartnerPaymentProposalSettlementDeleteRequest : IReturn<bool>
{
    [ApiMember(Name = "FinancialPartnerPayId", Description = "Id of the FinancialPartnerPayment",
        IsRequired = true, DataType = "integer", Format = "int32")]
    public int FinancialPartnerPayId { get; set; }

    [ApiMember(Name = "FinancialPartnerAccountId", Description = "Id of the FinancialPartner",
        IsRequired = false, DataType = "integer", Format = "int32")]
    public int? FinancialPartnerAccountId { get; set; }
}
