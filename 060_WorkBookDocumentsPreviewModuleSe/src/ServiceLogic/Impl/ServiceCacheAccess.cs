/*
 * Reads and writes preview thumbnails in the disk cache. The key is built from the document
 * identity and the thumbnail size. Reads and writes both honour the request's Cache flag, which
 * defaults to true.
 */
using System.IO;
using System.Threading.Tasks;
using WorkBook.Documents.Preview.Module.Services.Logic;
using WorkBook.RestEngine.Interface;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Preview;
using WorkBook.Utility.Abstractions;
using ServiceStack;
using ServiceStack.IO;

namespace WorkBook.Documents.Preview.Module.Services.ServiceLogic.Impl
{
    public class ServiceCacheAccess:IServiceCacheAccess
    {
        private readonly IDiskCacheClient _diskCache;
        
        private const int DEFAULT_WIDTH = 150;
        private const int DEFAULT_HEIGHT = 150;

        public ServiceCacheAccess(IDiskCacheClient diskCache)
        {
            _diskCache = diskCache;
        }
        /// <summary>
        /// Width and height default to 150 and are appended without a separator. For Id 7,
        /// DirectoryPath "docs", FileName "a.pdf", a null CacheKey and no size, the key is
        /// "ThumbnailImage_7_docs_a.pdf_150150".
        /// </summary>
        public string GetCacheKey(PreviewThumbnailRequest request)
        {
            return "ThumbnailImage_" + request.Id + "_" + request.DirectoryPath + "_" + request.FileName + "_" +
                   request.CacheKey
                   + request.Width.GetValueOrDefault(DEFAULT_WIDTH) + request.Height.GetValueOrDefault(DEFAULT_HEIGHT);
        }
        public async Task<Result<CachedImage>> TryReadFromCache(PreviewThumbnailRequest request, string fileKey)
        {
            // With Cache set to false, the cache is bypassed and the call reports a miss.
            if (request.Cache.GetValueOrDefault(true))
            {
                var cachedImage = await _diskCache.GetAsync<CachedImage>(fileKey);
                // An entry without Data counts as a miss, so a new preview is generated.
                if (cachedImage?.Data != null)
                {
                    return Result.Success(cachedImage);
                }
            }
            return Result.Error<CachedImage>("Cannot read cached image.");
        }

        public async Task<bool> TrySaveToCache(PreviewThumbnailRequest request, string fileKey, FilePreview filePreview)
        {
            if (request.Cache.GetValueOrDefault(true) && !(filePreview is FilePreviewEmpty))
            {
                await _diskCache.AddAsync(fileKey, new CachedImage()
                {
                    ContentType = filePreview.Properties["ContentType"],
                    Extension = filePreview.Properties["Extension"],
                    Data = filePreview.PreviewStream.ToBytes(),
                    ETag = filePreview.Properties["ETag"]
                });
                // ToBytes reads the stream to its end, so it is rewound here before the same
                // stream is sent in the response.
                filePreview.PreviewStream.Seek(0, SeekOrigin.Begin);
                return true;
            }
            return false;
        }
    }
}
