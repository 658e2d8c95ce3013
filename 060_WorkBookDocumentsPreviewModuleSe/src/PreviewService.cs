/*
 * Serves thumbnail previews for stored documents. Each request is checked for access and then
 * looked up in the disk cache by a key built from the request. On a hit the cached bytes are
 * returned, stamped if needed. On a miss a preview is generated, its missing properties are filled
 * in, it is cached unstamped, and then it may be stamped before it is returned. If no preview can
 * be built, the service redirects to a static file-type icon. Any exception is turned into an
 * error response by the response factory.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using System.Web;
using WorkBook.Documents.Preview.Module.Services.Logic;
using WorkBook.Documents.Preview.Module.Services.ServiceLogic;
using WorkBook.Documents.Preview.Module.Services.ServiceLogic.Impl;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Preview;
using WorkBook.Shared.Web;
using WorkBook.Utility.Abstractions;
using ServiceStack;
using ServiceStack.Data;
using ServiceStack.Web;

namespace WorkBook.Documents.Preview.Module.Services
{
    [Authenticate]
    public class PreviewService : WorkBookService
    {
        internal IPreviewDataFactory PreviewDataFactory { get; set; }
        internal IAccessCheck AccessCheck { get; set; }
        internal IServiceCacheAccess CacheAccess { get; set; }
        internal IResponseFactory ResponseFactory { get; set; }
        internal IStamper Stamper { get; set; }

        /// <summary>
        /// The service itself is passed for several roles, including resolver, message provider,
        /// configuration getter and in-process executor. The Response lambda defers reading the
        /// HTTP response until it is needed. Stamper is built per service instance, so its memoized
        /// stamping decision lasts only as long as this instance.
        /// </summary>
        public PreviewService()
        {
            PreviewDataFactory = new PreviewDataFactory(this, TryResolve<IDbConnectionFactory>(), this, ServerRunningAzure);
            CacheAccess = new ServiceCacheAccess(DiskCache);
            Stamper = new Stamper(this, this, this);
            ResponseFactory = new ResponseFactory(() => Response, this, PreviewDataFactory, this, this, DiskCache, Stamper);
            AccessCheck = new AccessCheck(this, this);
        }

        public async Task<HttpResult> Get(PreviewThumbnailRequest request)
        {
            if (request.FileName == null) throw new ArgumentNullException(nameof(request.FileName));
            // Despite the message, this rejects zero and negative ids, not null.
            if (request.Id <= 0) throw new ArgumentOutOfRangeException(nameof(request.Id), request.Id, "Storage Provider id cannot be null");
            
            try
            {
                // Throws on denied access; the catch below turns that into an error preview
                // instead of a failure.
                await CheckAccess(request);
                var cacheKey = GetCacheKey(request);
                // The read is skipped and reported as a miss when request.Cache is false.
                var imgCacheResult = await TryReadFromCache(request, cacheKey);
                if (imgCacheResult.IsSuccess)
                {
                    var cacheData = imgCacheResult.Value;
                    return await CreateDiskCachedResponse(cacheKey, cacheData, request);
                }

                var previewResult = await TryCreateFilePreview(request);
                if (previewResult.IsSuccess)
                {
                    var filePreview = previewResult.Value;
                    // Caching happens before stamping so the stored bytes stay unstamped; the save
                    // also rewinds the stream for the response.
                    await TrySaveToCache(request, cacheKey, filePreview);
                    // Returns true when the stream was replaced by a stamped one; that response is
                    // then marked no-cache, so browsers never keep a stamped copy.
                    var shouldCacheInBrowser = await TryTemporaryStamp(filePreview, request);
                    return await CreateCacheResult(request,
                        createdFromCache: false,
                        cacheKey,
                        stream: filePreview.PreviewStream,
                        contentType: filePreview.Properties["ContentType"],
                        extension: filePreview.Properties["Extension"],
                        etag: filePreview.Properties["ETag"],
                        cacheInBrowser: !shouldCacheInBrowser);
                }

                // Reached when the preview factory returned the empty marker: the client is
                // redirected to an icon for the file's extension.
                return await CreateStaticThumbnail(Path.GetExtension(request.FileName));
            }
            catch (Exception ex)
            {
                // Catches access-denied, not-found and all other exceptions alike; ResponseFactory
                // chooses an error preview or the static icon.
                return await HandleErrors(ex, request);
            }
        }

        private async Task CheckAccess(PreviewThumbnailRequest request)
        {
            await AccessCheck.Validate(request);
        }

        private string GetCacheKey(PreviewThumbnailRequest request)
        {
            return CacheAccess.GetCacheKey(request);
        }

        private async Task<Result<CachedImage>> TryReadFromCache(PreviewThumbnailRequest request, string fileKey)
        {
            return await CacheAccess.TryReadFromCache(request, fileKey);
        }

        private async Task<HttpResult> CreateDiskCachedResponse(string fileKey, CachedImage cacheData, PreviewThumbnailRequest request)
        {
            return await ResponseFactory.CreateDiskCachedResponse(fileKey, cacheData, request);
        }

        private async Task<Result<FilePreview>> TryCreateFilePreview(PreviewThumbnailRequest request)
        {
            var preview = await CreateFilePreview(request);
            // Converts the empty marker into an error Result so Get can branch on IsSuccess.
            if (preview is FilePreviewEmpty)
            {
                return Result.Error<FilePreview>("Cannot create file preview.");
            }
            return Result.Success(preview)!;
        }

        private async Task<HttpResult> HandleErrors(Exception ex, PreviewThumbnailRequest request)
        {
            return await ResponseFactory.HandleErrors(ex, request);
        }

        private async Task<HttpResult> CreateStaticThumbnail(string extension)
        {
            return await ResponseFactory.CreateStaticThumbnail(extension);
        }

        private async Task<bool> TrySaveToCache(PreviewThumbnailRequest request, string fileKey, FilePreview filePreview)
        {
            return await CacheAccess.TrySaveToCache(request, fileKey, filePreview);
        }

        private async Task<bool> TryTemporaryStamp(FilePreview filePreview, PreviewThumbnailRequest request)
        {
            return await Stamper.TryTemporaryStamp(filePreview, request);
        }

        /// <summary>
        /// Fills in any properties the preview factory left out, so the cache and the response can
        /// read ContentType, Extension and ETag with the indexer.
        /// </summary>
        private async Task<FilePreview> CreateFilePreview(PreviewThumbnailRequest request)
        {
            var preview = await PreviewDataFactory.CreatePreviewData(request);
            if (preview is FilePreviewEmpty) return preview;
            
            if (!preview.Properties.ContainsKey("ContentType"))
            {
                // The MIME type comes from the download name when given, otherwise from the stored
                // file name; for example "report.pdf" resolves through its ".pdf" extension.
                preview.Properties.Add("ContentType", WorkBook.StorageProvider.MimeTypes.Resolve(Path.GetExtension(request.DownloadFileName ?? request.FileName)));
            }

            if (!preview.Properties.ContainsKey("Extension"))
            {
                preview.Properties.Add("Extension", Path.GetExtension(request.DownloadFileName ?? request.FileName));
            }

            // An ETag is computed when the key is missing or its value is null or empty. A
            // non-empty ETag from the factory is kept as is.
            if (!preview.Properties.ContainsKey("ETag") || (preview.Properties.TryGetValue("ETag", out var prop) && string.IsNullOrEmpty(prop)))
            {
                // Hashes the whole preview stream; Md5Hasher rewinds it afterwards so the bytes
                // can still be cached and sent.
                var etag = Md5Hasher.Hash(preview.PreviewStream);
                
                if (!preview.Properties.ContainsKey("ETag"))
                {
                    preview.Properties.Add("ETag", etag);
                }
                else
                {
                    preview.Properties["ETag"] = etag;
                }
            }

            return preview;
        }

        private async Task<HttpResult> CreateCacheResult(
            PreviewThumbnailRequest request, 
            bool createdFromCache, 
            string cacheKey, 
            Stream stream, 
            string? contentType, 
            string? extension, 
            string? etag = null, 
            bool cacheInBrowser = true)
        {
            return await ResponseFactory.CreateCacheResult(request, createdFromCache, cacheKey, stream, contentType, extension, etag, cacheInBrowser);
        }
    }
}
