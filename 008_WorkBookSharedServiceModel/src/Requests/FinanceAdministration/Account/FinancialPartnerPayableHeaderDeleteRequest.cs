/*
 * Deletes one creditor payment proposal by id and returns a bool. It shares the
 * /finance/creditor/paymentproposal path with the create request and is told apart only by the
 * DELETE verb.
 */
using ServiceStack;
using WorkBook.Shared.Constants;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;

[Api("Delete a creditor payment")]
[Route("/finance/creditor/paymentproposal", "DELETE")]
public class FinancialPartnerPayableHeaderDeleteRequest : IReturn<bool>
{
    [ApiMember(Name = "FinancialPartnerPayId", Description = "Id of the FinancialPartnerPayment",
        IsRequired = true, DataType = "integer", Format = "int32")]
    public int FinancialPartnerPayId { get; set; }
}
