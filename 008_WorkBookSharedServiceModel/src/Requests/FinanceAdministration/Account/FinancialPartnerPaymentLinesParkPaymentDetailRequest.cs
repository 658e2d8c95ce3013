/*
 * Parks a single payment detail line and returns a bool. The line is identified by a proposal id
 * and a settlement id under a company. The park reason travels as an integer code in OnHold and
 * the explanatory text in Info, and all four values are marked required in the API metadata.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;

/// <summary>
/// Request for parking an individual payment detail line.
/// </summary>
[Route("/finance/creditor/paymentproposal/lines/parkpaymentdetail", "POST", Summary = "Park a payment detail line.")]
public class FinancialPartnerPaymentLinesParkPaymentDetailRequest : IReturn<bool>
{
    [ApiMember(Name = "CompanyId", Description = "The company id of the creditor.",
        IsRequired = true, DataType = "integer", Format = "int32")]
    public int CompanyId { get; set; }

    [ApiMember(Name = "FinancialPartnerProposalId", Description = "Id of the FinancialPartnerProposal",
        IsRequired = true, DataType = "integer", Format = "int32")]
    public int FinancialPartnerProposalId { get; set; }

    [ApiMember(Name = "FinancialPartnerSettleId", Description = "Id of the FinancialPartnerSettlement",
        IsRequired = true, DataType = "integer", Format = "int32")]
    public int FinancialPartnerSettleId { get; set; }

    /// <summary>
    /// An int code rather than an enum, so any integer binds and an omitted one becomes 0.
    /// </summary>
    [ApiMember(Name = "OnHold", Description = "Choice of reason to park the payment proposal voucher",
        IsRequired = true, DataType = "integer", Format = "int32")]
    public int OnHold { get; set; }

    /// <summary>
    /// Initialised with null! to satisfy nullable analysis, yet a client that omits Info still
    /// leaves it null at runtime.
    /// </summary>
    [ApiMember(Name = "Info", Description = "Info text for parking the payment proposal voucher",
        IsRequired = true, DataType = "string")]
    public string Info { get; set; } = null!;
}
