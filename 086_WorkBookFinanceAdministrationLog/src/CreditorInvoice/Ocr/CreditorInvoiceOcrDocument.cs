using System.Collections.Generic;
using Json.Schema.Generation;

namespace WorkBook.FinanceAdministration.Logic.CreditorInvoice.Ocr;

/// <summary>
/// The invoice as the OCR service reads it from a voucher file: the T of IOcrClient.UploadBase64FileAsync / GetDocument
/// that CreditorInvoiceOcrLogic asks for. It joins the records beside it (invoice number and date with their confidence
/// scores, the creditor's address, the lines) with the fields that ValidatedOcrData and the invoice create take.
/// </summary>
[AdditionalProperties(false)]
public record CreditorInvoiceOcrDocument
{
    public required InvoiceNumberWithConfidenceScore InvoiceNumber { get; init; }

    public required InvoiceDateWithConfidenceScore InvoiceDate { get; init; }

    [Description("The name of the creditor or vendor that issued the invoice.")]
    public required string CreditorName { get; init; }

    [Description("The public registration number of the creditor or vendor (VAT or company registration number) as printed on the invoice, without country prefix or spaces.")]
    public required string CreditorPublicRegNumber { get; init; }

    public required CreditorAddress CreditorAddress { get; init; }

    [Description("The 3-letter ISO 4217 code of the invoice currency (e.g. 'DKK', 'EUR'). Return an empty string if it cannot be determined.")]
    public required string CurrencyCode { get; init; }

    [Description("The total amount of the invoice including VAT, in the invoice currency.")]
    public required float TotalAmount { get; init; }

    [Description("True if the document is a credit note rather than an invoice.")]
    public required bool IsCreditNote { get; init; }

    [Description("The creditor's payment reference number (creditor number of a payment slip), or an empty string.")]
    public required string PaymentCreditorNumber { get; init; }

    [Description("The bank registration (sort) number of the creditor's bank account, or an empty string.")]
    public required string BankRegistrationNumber { get; init; }

    [Description("The creditor's bank account number, or an empty string.")]
    public required string BankAccountNumber { get; init; }

    [Description("The creditor's IBAN, or an empty string.")]
    public required string IBANNumber { get; init; }

    [Description("The SWIFT/BIC code of the creditor's bank, or an empty string.")]
    public required string SwiftNumber { get; init; }

    public required List<CreditorInvoiceLine> Lines { get; init; }
}
