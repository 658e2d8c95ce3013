/*
 * Uploading base64 file data returns a document id, and GetDocument later fetches the typed result
 * for that id.
 */
using System.Threading.Tasks;
using WorkBook.AI.Interfaces;

namespace WorkBook.AI.Interfaces.OCR;

public interface IOcrClient
{
    Task<OcrResponse> UploadBase64FileAsync<T>(string base64FileData, Authentication options);

    Task<OcrResponse<T>> GetDocument<T>(string documentId, Authentication options);
}
