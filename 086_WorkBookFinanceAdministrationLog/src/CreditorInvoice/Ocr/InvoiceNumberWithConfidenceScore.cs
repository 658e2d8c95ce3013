/*
 * Holds one extracted invoice number with a confidence score from 0 to 1. The record has the same
 * shape as the date record, so both fields appear in the generated JSON schema in the same way.
 */
using System.ComponentModel.DataAnnotations;
using Json.Schema.Generation;

namespace WorkBook.FinanceAdministration.Logic.CreditorInvoice.Ocr;

/// <summary>
/// Closes the generated schema, so any property other than Value and ConfidenceScore is rejected.
/// </summary>
[AdditionalProperties(false)]
public record InvoiceNumberWithConfidenceScore
{
    /// <summary>
    /// The value is kept verbatim as a string, so separators such as '/' in '1234/56' survive.
    /// </summary>
    [Description("A unique alphanumeric identifier assigned to the invoice by the creditor or vendor. " +
                 "Typically located near labels such as 'Invoice Number', 'Invoice No.', 'Inv. No.', " +
                 "'Invoice #', CN # or CR #. The value may include separators (e.g., dashes or slashes) or special formatting used by the vendor (e.g., HTML-like tags). Example formats include: 'INV-20230815', '1234/56'. " +
                 "OCR systems should: (1) Locate common invoice number labels. (2) Extract the string immediately following or adjacent to the label, excluding the label text itself. (3) Preserve the exact extracted string without the label.")]
    public required string Value { get; init; }
    [Description("Confidence score for the InvoiceNumber")]
    [Range(minimum: 0, maximum: 1)]
    public required float ConfidenceScore { get; init; }
}
