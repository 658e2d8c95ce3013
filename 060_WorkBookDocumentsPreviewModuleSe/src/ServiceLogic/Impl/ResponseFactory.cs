/*
 * Builds every HTTP result for the thumbnail endpoint. It handles fresh or cached previews with
 * cache headers, 304 replies for matching ETags, error previews rendered from messages, and
 * redirects to static file-type icons. It shares the disk cache and stamper with the service, so
 * on a cache hit it can backfill a missing ETag and stamp bytes before sending them.
 */
using System;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using System.Web;
using WorkBook.Documents.Preview.Module.Services.Logic;
using WorkBook.RestEngine.Interface;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Preview;
using WorkBook.Shared.Web;
using ServiceStack;
using ServiceStack.Text;
using ServiceStack.Web;

namespace WorkBook.Documents.Preview.Module.Services.ServiceLogic.Impl
{
    public class ResponseFactory:IResponseFactory
    {
        /// <summary>
        /// A provider rather than a stored response, so the current response is read when an error
        /// result is built.
        /// </summary>
        private readonly Func<IResponse> _httpResponseProvider;
        private readonly IRequiresRequest _requestProvider;
        private readonly IPreviewDataFactory _previewDataFactory;
        private readonly PelreTiaResolver _resolver;
        private readonly IMessageProvider _messageProvider;
        private readonly IDiskCacheClient _cacheClient;
        private readonly IStamper _stamper;

        public ResponseFactory(Func<IResponse> httpResponseProvider, IRequiresRequest requestProvider, IPreviewDataFactory previewDataFactory, PelreTiaResolver resolver, IMessageProvider messageProvider, IDiskCacheClient cacheClient, IStamper stamper)
        {
            _httpResponseProvider = httpResponseProvider;
            _requestProvider = requestProvider;
            _previewDataFactory = previewDataFactory;
            _resolver = resolver;
            _messageProvider = messageProvider;
            _cacheClient = cacheClient;
            _stamper = stamper;
        }
        public async Task<HttpResult> HandleErrors(Exception ex, PreviewThumbnailRequest request)
        {
            switch (ex)
            {
                case HttpError httpError :
                    // A not-found HTTP error gets the localized "file was not found" text; other
                    // HTTP errors show their own message in the preview image.
                    if (httpError.ErrorCode == "NotFound")
                    {
                        return await CreateErrorResponse(request, await _previewDataFactory.CreatePreviewData(_messageProvider.GetMessage(MessageEnum.FileWasNotFound)));
                    }
                    return await CreateErrorResponse(request, await _previewDataFactory.CreatePreviewData(ex.Message));
                // Only the access-denied message exception is rendered as a preview; other message
                // exceptions fall to the default branch.
                case WorkBookMessageException wex when (MessageEnum)wex.MessageEnum == MessageEnum.NoAccessRights:
                    return await CreateErrorResponse(request, await _previewDataFactory.CreatePreviewData(_messageProvider.GetMessage(MessageEnum.NoAccessRights)));
                
                default:
                    // Any other exception yields the static icon redirect for the requested file's
                    // extension.
                    return await CreateStaticThumbnail(Path.GetExtension(request.FileName));
            }
        }

        /// <summary>
        /// Returns a preview image generated from an error message, with browser caching disabled
        /// so the error is not kept once the cause is fixed.
        /// </summary>
        public Task<HttpResult> CreateErrorResponse(PreviewThumbnailRequest request, FilePreview errorPreview)
        {
            HttpHelpers.DisableCaching(_httpResponseProvider());
            return Task.FromResult(new HttpResult(errorPreview.PreviewStream, errorPreview.Properties["ContentType"] ?? "")
            {
                Headers =
                {
                    { "Content-Disposition", "attachment; filename=\"{0}\"".Fmt(HttpUtility.UrlPathEncode(Path.ChangeExtension(string.IsNullOrWhiteSpace(request.DownloadFileName) ? request.FileName : request.DownloadFileName, errorPreview.Properties["Extension"]))) }
                }
            });
        }

        /// <summary>
        /// Dots are stripped before the file-type lookup, so ".pdf" is sent as "pdf"; the result is
        /// a 302 redirect to that type's coloured SVG icon.
        /// </summary>
        public async Task<HttpResult> CreateStaticThumbnail(string extension)
        {
            var fileType =
                await _resolver.ResolveAsync<FileType>(new FileTypeRequest() {Extension = extension.Replace(".", string.Empty)});
            return HttpResult.Redirect(
                new Uri($"/images/SVG/coloured/{fileType.Icon}.svg", UriKind.Relative).ToString(),
                HttpStatusCode.Found);
        }

        public Task<HttpResult> CreateCacheResult(
            PreviewThumbnailRequest request, 
            bool createdFromCache, 
            string cacheKey, 
            Stream stream, 
            string? contentType, 
            string? extension, 
            string? etag = null, 
            bool cacheInBrowser = true)
        {
            var result = new HttpResult(stream, contentType);
            // Removes any Cache-Control header already on the response so that only the one set on
            // this result applies.
            _requestProvider.Request.Response.RemoveHeader(HttpHeaders.CacheControl);
            // Cache defaults to true when the request omits it. Browser caching also requires that
            // no stamp was applied.
            if (request.Cache.GetValueOrDefault(true) && cacheInBrowser)
            {
                // Cacheable responses are private, kept for 365 days and carry the ETag for later
                // conditional requests.
                result.CacheControl = CacheControl.Private;
                result.MaxAge = TimeSpan.FromDays(365);
                result.ETag = etag;
            }
            else
            {
                // Non-cacheable responses still send a non-empty ETag.
                result.CacheControl = CacheControl.NoCache | CacheControl.NoStore;
                if (!string.IsNullOrEmpty(etag))
                {
                    result.ETag = etag;
                }
            }
            result.Headers.Add(HttpHeaders.ContentDisposition, "attachment; filename=\"{0}\"".Fmt(HttpUtility.UrlPathEncode(Path.ChangeExtension(string.IsNullOrWhiteSpace(request.DownloadFileName) ? request.FileName : request.DownloadFileName, extension))));
            // Reports whether the bytes came from the disk cache and under which key, so callers
            // can see cache behaviour.
            result.Headers.Add("X-Cache-Hit", createdFromCache.ToString());
            result.Headers.Add("X-Cache-Key", cacheKey);
            return Task.FromResult(result);
        }

        /// <summary>
        /// Serves a disk-cache hit. The cached bytes are unstamped, so stamping is applied again on
        /// every hit that needs it.
        /// </summary>
        public async Task<HttpResult> CreateDiskCachedResponse(string fileKey, CachedImage cacheData, PreviewThumbnailRequest request)
        {
            var needsStamping = await _stamper.NeedsStamping(request);

            // Answers 304 only when no stamp is needed and the client's ETag matches; a stamped
            // response always resends the body.
            if (needsStamping is false && _requestProvider.Request.ETagMatch(cacheData.ETag))
            {
                return HttpResult.NotModified(null, null, null, cacheData.ETag);
            }

            // Entries saved without an ETag get one computed from their bytes and are written
            // back, so later hits can answer with 304.
            if(string.IsNullOrEmpty(cacheData.ETag))
            {
                var etag = Md5Hasher.Hash(cacheData.Data);
                cacheData.ETag = JsonSerializer.SerializeToString(etag);
                await _cacheClient.SetAsync(fileKey, cacheData);
            }
            
            var memoryStream = new MemoryStream(cacheData.Data);
            var stampedStream = needsStamping switch
            {
                true => await _stamper.Stamp(memoryStream, request.DirectoryPath, request.FileName, request.Id),
                false => memoryStream
            };
            return await CreateCacheResult(request,
                createdFromCache: true,
                fileKey,
                stampedStream,
                contentType: cacheData.ContentType,
                extension: cacheData.Extension ?? Path.GetExtension(request.DownloadFileName ?? request.FileName),
                etag: cacheData.ETag,
                cacheInBrowser: !needsStamping);
        }
    }
}
