/*
 * Holds invoice fields read by OCR after validation, set once through init accessors: creditor,
 * invoice number with its confidence score, date, currency and total, credit-note flag, payment
 * and bank details, purchase order result and line details.
 */
using System.Collections.Generic;

namespace WorkBook.FinanceAdministration.Logic.CreditorInvoice.Ocr;

public record ValidatedOcrData
{
    public int CompanyId { get; init; }
    public int CreditorId { get; init; }
    public InvoiceNumberWithConfidenceScore InvoiceNumber { get; init; }
    public ValidatedInvoiceDate InvoiceDate { get; init; }
    public int CurrencyId { get; init; }
    public decimal? TotalCurrencyAmount { get; init; }
    public bool IsCreditNote { get; init; }
    public int? PaymentModeId { get; init; }
    public int? PaymentMethodId { get; init; }
    public string? PaymentCreditorNumber { get; init; }
    public string? BankRegistrationNumber { get; init; }
    public string? BankAccountNumber { get; init; }
    public string? IBANNumber { get; init; }
    public string? SwiftNumber { get; init; }
    /// <summary>
    /// A null value means no purchase order result was set, which is distinct from an Invalid
    /// result carrying an error message.
    /// </summary>
    public ValidatedPurchaseOrder? PurchaseOrder { get; init; }
    public IReadOnlyCollection<ValidatedOcrDetailsData>? Details { get; init; }
}
