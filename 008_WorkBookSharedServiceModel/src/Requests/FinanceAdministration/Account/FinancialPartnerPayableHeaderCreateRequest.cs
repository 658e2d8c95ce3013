/*
 * Creates a new creditor payment proposal header through a PUT and returns its new integer id.
 * Company, payment mode, currency and the fixed-date flag are plain value types, so an omitted
 * value binds as 0 or false. The date, group and account fields are nullable and stay null when
 * the client leaves them out.
 */
using System;
using ServiceStack;
using WorkBook.Shared.Constants;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;

/// <summary>
/// Shares its path with the DELETE request for payment proposals, so the PUT verb alone routes a
/// call here.
/// </summary>
[Api("Create a new creditor payment")]
[Route("/finance/creditor/paymentproposal", "PUT")]
public class FinancialPartnerPayableHeaderCreateRequest : IReturn<int>
{
    [ApiMember(Name = "CompanyId", Description = "The company id of the creditor.",
        IsRequired = true, DataType = "integer", Format = "int32")]
    public int CompanyId { get; set; }

    [ApiMember(Name = "PaymentModeId", Description = "The chosen payment mode",
        IsRequired = true, DataType = "integer", Format = "int32")]
    public int PaymentModeId { get; set; }

    /// <summary>
    /// An omitted CurrencyId binds as 0, not -1, so a client that wants every currency must send -1
    /// explicitly.
    /// </summary>
    [ApiMember(Name = "CurrencyId", Description = "The chosen currency (-1 = all)",
        IsRequired = true, DataType = "integer", Format = "int32")]
    public int CurrencyId { get; set; }

    /// <summary>
    /// Both dates are nullable DateTime values sent as date-time strings, so a missing value stays
    /// null instead of becoming DateTime.MinValue.
    /// </summary>
    [ApiMember(Name = "PaymentUntilDate", Description = "The date on which the payments ends",
        IsRequired = false, DataType = "string", Format = "date-time")]
    public DateTime? PaymentUntilDate { get; set; }

    [ApiMember(Name = "FirstPaymentDate", Description = "The date of the first payment",
        IsRequired = false, DataType = "string", Format = "date-time")]
    public DateTime? FirstPaymentDate { get; set; }

    [ApiMember(Name = "PaymentGroupId", Description = "The group of the payment",
        IsRequired = false, DataType = "integer", Format = "int32")]
    public int? PaymentGroupId { get; set; }

    [ApiMember(Name = "FinancialPartnerAccountId", Description = "The creditor account",
        IsRequired = false, DataType = "integer", Format = "int32")]
    public int? FinancialPartnerAccountId { get; set; }

    [ApiMember(Name = "FixPaymentDate", Description = "Changes 'First payment date' to 'Fixed payment date'.",
        IsRequired = true, DataType = "boolean")]
    public bool FixPaymentDate { get; set; }
}
