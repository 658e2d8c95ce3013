/*
 * Deletes a line from a payment proposal and returns a bool. The proposal Id is bound from the
 * {Id} route segment.
 */
using ServiceStack;
using WorkBook.Shared.Constants;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;

[Api("Delete a creditor payment line")]
[Route("/finance/creditor/paymentproposal/{Id}/line", "DELETE")]
public class FinancialPartnerPayableLineDeleteRequest : IReturn<bool>
{
    [ApiMember(Name = "Id", Description = "Id of the FinancialPartnerPayment",
        IsRequired = true, DataType = "integer", Format = "int32")]
    public int Id { get; set; }

    /// <summary>
    /// Both ids are nullable and optional, so when omitted they stay null rather than becoming 0,
    /// which keeps an absent value distinct from an id of 0.
    /// </summary>
    [ApiMember(Name = "FinancialPartnerAccountId", Description = "The creditor account",
        IsRequired = false, DataType = "integer", Format = "int32")]
    public int? FinancialPartnerAccountId { get; set; }

    [ApiMember(Name = "FinancialPartnerPaymentId", Description = "The id of the payment",
        IsRequired = false, DataType = "integer", Format = "int32")]
    public int? FinancialPartnerPaymentId { get; set; }
}
