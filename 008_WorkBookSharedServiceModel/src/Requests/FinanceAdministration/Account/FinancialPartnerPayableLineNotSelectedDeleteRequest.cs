/*
 * Deletes every line of a payment proposal that is not marked as selected and returns a bool. Only
 * the proposal Id is sent, bound from the route path.
 */
using ServiceStack;
using WorkBook.Shared.Constants;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;

[Api("Delete a all creditor payment lines that arent selected")]
[Route("/finance/creditor/paymentproposal/{Id}/unselected/lines", "DELETE")]
public class FinancialPartnerPayableLineNotSelectedDeleteRequest : IReturn<bool>
{
    [ApiMember(Name = "Id", Description = "Id of the FinancialPartnerPayment",
        IsRequired = true, DataType = "integer", Format = "int32")]
    public int Id { get; set; }
}
