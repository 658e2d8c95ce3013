/*
 * Identifies a file to run OCR on, with its company and user; the storage provider and directory
 * can still be changed after creation.
 */
namespace WorkBook.FinanceAdministration.Logic.CreditorInvoice.Ocr;

public record OcrParameters
{
    public required string FileName { get; init; }
    public required int CompanyId { get; init; }
    public required int UserId { get; init; }
    public int StorageProviderId { get; set; }
    public string? DirectoryPath { get; set; }
}
