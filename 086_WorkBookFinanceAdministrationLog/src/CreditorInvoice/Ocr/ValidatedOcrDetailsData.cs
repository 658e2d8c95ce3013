/*
 * Holds one invoice line taken from validated OCR data: its amount and an optional description.
 */
namespace WorkBook.FinanceAdministration.Logic.CreditorInvoice.Ocr;

public record ValidatedOcrDetailsData
{
    public decimal LineAmount { get; init; }
    public string? LineDescription { get; init; }
}
