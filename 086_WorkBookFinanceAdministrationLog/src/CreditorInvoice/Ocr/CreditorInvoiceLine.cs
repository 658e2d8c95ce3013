using System.Text.Json.Serialization;
using Json.Schema.Generation;

namespace WorkBook.FinanceAdministration.Logic.CreditorInvoice.Ocr;

/// <summary>
/// Represents a single line item on a creditor (vendor) invoice.
/// </summary>
[AdditionalProperties(false)]
public record CreditorInvoiceLine
{
    /// <summary>
    /// A description of the product or service being invoiced. This may be
    /// multiline and includes model numbers, specs, or notes.
    /// </summary>
    [Description("A textual description of a single item or service listed on the invoice. " +
                 "Typically found in the invoice line items section, this field provides " +
                 "details about the product or service supplied. Descriptions can be multiline, " +
                 "may include model numbers, specifications, or additional notes. " +
                 "IMPORTANT: Always preserve the original language of the description exactly as it appears " +
                 "on the invoice. Do not translate, paraphrase, or alter the language in any way.")]
    public required string LineDescription { get; init; }

    /// <summary>
    /// The total amount for this specific line item. This is typically the product of
    /// quantity × unit price.
    /// </summary>
    [Description("The total amount for a single invoice line item, calculated as " +
                 "quantity multiplied by unit price. Typically found in the invoice " +
                 "line items section, labeled as 'Amount', 'Line Total', or 'Total'.")]
    public required float LineAmount { get; init; }
}
