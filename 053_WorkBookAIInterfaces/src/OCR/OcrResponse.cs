/*
 * Upload replies carry the document id; fetch replies carry a status and typed data.
 */
namespace WorkBook.AI.Interfaces.OCR;

public record OcrResponse(string RawMessage, string DocumentId);

public record OcrResponse<T>(string RawMessage, string Status, T Data);
