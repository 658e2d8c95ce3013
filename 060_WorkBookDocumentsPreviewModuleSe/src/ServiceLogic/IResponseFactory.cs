/*
 * Contract for turning previews into HttpResult responses. It covers results from cache or fresh
 * data with content type, extension, optional ETag and browser caching. It also builds responses
 * from a CachedImage under a file key, error responses from an error preview, static thumbnails
 * per extension, and responses for exceptions.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Preview;

namespace WorkBook.Documents.Preview.Module.Services.ServiceLogic
{
    public interface IResponseFactory
    {
        Task<HttpResult> CreateCacheResult(PreviewThumbnailRequest request, bool createdFromCache, string cacheKey, Stream stream, string contentType,
            string extension, string etag = null, bool cacheInBrowser = true);
        Task<HttpResult> CreateDiskCachedResponse(string fileKey, CachedImage cacheData, PreviewThumbnailRequest request);
        Task<HttpResult> CreateErrorResponse(PreviewThumbnailRequest request, Logic.FilePreview errorPreview);
        Task<HttpResult> CreateStaticThumbnail(string extension);
        Task<HttpResult> HandleErrors(Exception ex, PreviewThumbnailRequest request);
    }
}
