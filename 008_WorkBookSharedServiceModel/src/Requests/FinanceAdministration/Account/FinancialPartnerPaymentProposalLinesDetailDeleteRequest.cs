/*
 * Removes a voucher from payment lines with a DELETE and returns a bool. The voucher is addressed
 * by four ids: company, payment, proposal and settlement. None of them appears in the route path,
 * so ServiceStack fills them from the query string or body, and each is a plain int that binds as
 * 0 when left out.
 */
using ServiceStack;
using WorkBook.Shared.Constants;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;

[Api("Delete voucher on payment lines")]
[Route("/finance/creditor/paymentproposal/lines/detail", "DELETE")]
public class FinancialPartnerPaymentProposalLinesDetailDeleteRequest : IReturn<bool>
{
    [ApiMember(Name = "CompanyId", Description = "The company id of the creditor.",
        IsRequired = true, DataType = "integer", Format = "int32")]
    public int CompanyId { get; set; }

    [ApiMember(Name = "FinancialPartnerPayId", Description = "Id of the FinancialPartnerPayment",
        IsRequired = true, DataType = "integer", Format = "int32")]
    public int FinancialPartnerPayId { get; set; }

    [ApiMember(Name = "FinancialPartnerProposalId", Description = "Id of the FinancialPartnerProposal",
        IsRequired = true, DataType = "integer", Format = "int32")]
    public int FinancialPartnerProposalId { get; set; }

    [ApiMember(Name = "FinancialPartnerSettleId", Description = "Id of the FinancialPartnerSettlement",
        IsRequired = true, DataType = "integer", Format = "int32")]
    public int FinancialPartnerSettleId { get; set; }
}
