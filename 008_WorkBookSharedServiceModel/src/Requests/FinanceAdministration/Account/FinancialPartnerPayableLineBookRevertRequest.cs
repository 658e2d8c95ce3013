/*
 * Reverts a booked line on a payment proposal through a POST that returns a bool. The proposal Id
 * comes from the route path, while CompanyId and the optional Comment are read from the rest of
 * the request.
 */
using ServiceStack;
using WorkBook.Shared.Constants;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;

[Api("Revert a booked payment line")]
[Route("/finance/creditor/paymentproposal/{Id}/book/revert/line", "POST")]
public class FinancialPartnerPayableLineBookRevertRequest : IReturn<bool>
{
    [ApiMember(Name = "Id", Description = "Id of the FinancialPartnerPayment",
        IsRequired = true, DataType = "integer", Format = "int32")]
    public int Id { get; set; }

    [ApiMember(Name = "CompanyId", Description = "The company id of the creditor.",
        IsRequired = true, DataType = "integer", Format = "int32")]
    public int CompanyId { get; set; }

    /// <summary>
    /// Nullable, so the revert can be sent without any comment.
    /// </summary>
    [ApiMember(Description = "Rejection comment")]
    public string? Comment { get; set; }
}
