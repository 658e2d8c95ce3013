/*
 * Contract for the preview cache: derives a key from a request, reads a CachedImage wrapped in a
 * Result for a file key, and reports whether saving a FilePreview succeeded.
 */
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Preview;
using WorkBook.Utility.Abstractions;

namespace WorkBook.Documents.Preview.Module.Services.ServiceLogic
{
    public interface IServiceCacheAccess
    {
        string GetCacheKey(PreviewThumbnailRequest request);

        Task<Result<CachedImage>> TryReadFromCache(PreviewThumbnailRequest request, string fileKey);

        Task<bool> TrySaveToCache(PreviewThumbnailRequest request, string fileKey, Logic.FilePreview filePreview);
    }
}
