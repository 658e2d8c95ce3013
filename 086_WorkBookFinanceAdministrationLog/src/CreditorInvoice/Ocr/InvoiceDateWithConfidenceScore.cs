/*
 * Holds one extracted invoice date with a confidence score from 0 to 1. The attributes shape the
 * generated JSON schema, so the Description text serves as the extraction instructions.
 */
using System.ComponentModel.DataAnnotations;
using Json.Schema.Generation;

namespace WorkBook.FinanceAdministration.Logic.CreditorInvoice.Ocr;

[AdditionalProperties(false)]
public record InvoiceDateWithConfidenceScore
{
    /// <summary>
    /// Value is kept as a string, so an empty string can be returned when no date is found.
    /// DataType only tags the schema.
    /// </summary>
    [DataType(DataType.DateTime)]
    [Description("The date the invoice was issued by the creditor or vendor. Re-format date to match YYYY-MM-DD based on CountryDateFormat." +
                 " If the date is missing or cannot be determined, return null or an empty string. Do not fabricate or guess any date.")]
    public required string Value { get; init; }
    [Description("Confidence score for the InvoiceDate")]
    [Range(minimum: 0, maximum: 1)]
    public required float ConfidenceScore { get; init; }
}
