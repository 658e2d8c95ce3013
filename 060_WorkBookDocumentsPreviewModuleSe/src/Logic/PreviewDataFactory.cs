/*
 * Turns a stored file into a thumbnail. CreatePreviewData picks a format from the file extension
 * and downloads the file through the resolver. SVG bytes are returned untouched and small GIFs are
 * re-encoded with all their frames. Every other format is rendered by PreviewFileFactory into one
 * image, which is shrunk and saved as JPEG (image files) or PNG (documents and text). Each result
 * is a FilePreview holding a rewound MemoryStream plus ContentType, Extension and, for raster
 * output, ETag metadata. A second overload renders plain text to an image, and the Azure flag is
 * shared with PreviewFileFactory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using ImageMagick;
using ServiceStack;
using ServiceStack.Data;
using ServiceStack.Web;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Preview;

namespace WorkBook.Documents.Preview.Module.Services.Logic
{
   
    public class PreviewDataFactory : Services.ServiceLogic.IPreviewDataFactory
    {
        private readonly PreviewFileFactory _previewFactory;
        private readonly PelreTiaResolver _workBookResolver;
        /// <summary>
        /// Also handed to PreviewFileFactory; here it only matters for PDFs whose request sets
        /// SkipAzurePdf.
        /// </summary>
        private readonly bool _serverRunningAzure;
        /// <summary>
        /// JPEG quality used only when compress is true, which happens only for the Image format.
        /// </summary>
        private const int COMPRESS_QUALITY = 50;
        /// <summary>
        /// Size limit in bytes (2.5 × 1024 × 1024) below which a .gif is re-encoded with all its
        /// frames instead of being rendered as one still image.
        /// </summary>
        private const int GifMaxSize = 2621440; //2.5MB

        public PreviewDataFactory(PelreTiaResolver workBookResolver, IDbConnectionFactory dbConnectionFactory, IRequiresRequest requestProvider, bool serverRunningAzure)
        {
            _previewFactory = new PreviewFileFactory(dbConnectionFactory, requestProvider, serverRunningAzure);
            _workBookResolver = workBookResolver;
            _serverRunningAzure = serverRunningAzure;
        }

        /// <summary>
        /// Matching is exact on a lowercased extension that includes the dot; any other value,
        /// including the empty extension of a name without a dot, throws a plain Exception.
        /// </summary>
        private FileFormat GetFileFormat(string formatName)
        {
            switch (formatName)
            {
                case ".doc":
                    return FileFormat.Doc;
                case ".docx":
                    return FileFormat.OpenXml;
                case ".pdf":
                    return FileFormat.Pdf;
                case ".rtf":
                    return FileFormat.Rtf;
                case ".sql":
                case ".txt":
                case ".xml":
                case ".text":
                    return FileFormat.TextDocument;
                case ".bmp":
                case ".tif":
                case ".gif":
                case ".png":
                case ".jpg":
                case ".tiff":
                case ".jpeg":
                case ".heic":
                    return FileFormat.Image;
                case ".svg":
                    return FileFormat.Svg;
                default:
                    throw new Exception("Not supported file");
            }
        }

        public async Task<FilePreview> CreatePreviewData(PreviewThumbnailRequest request)
        {
            // A non-blank DownloadFileName wins over FileName, e.g. FileName "blob1" with
            // DownloadFileName "Report.PDF" yields ".pdf" and FileFormat.Pdf; the download itself
            // still uses FileName.
            var format = this.GetFileFormat(Path.GetExtension(string.IsNullOrWhiteSpace(request.DownloadFileName) ? request.FileName : request.DownloadFileName).ToLowerInvariant());
            switch (format)
            {
                case FileFormat.Doc:
                    // Documents are rendered to uncompressed PNG and shrunk with method 2 (Scale).
                    return await CreatePreviewDataForImage(request, format: format, compress: false, document: true, resizeMethod: 2);
                case FileFormat.OpenXml:
                    return await CreatePreviewDataForImage(request, format: format, compress: false, document: true, resizeMethod: 2);
                case FileFormat.Pdf:
                    // The PDF is rendered unless the server runs on Azure and the request sets
                    // SkipAzurePdf; in that one case break leads to an empty preview.
                    if(_serverRunningAzure==false || request.SkipAzurePdf == false)
                        return await CreatePreviewDataForImage(request, format: format, compress: false, document: true, resizeMethod: 2);
                    break;
                case FileFormat.Rtf:
                    return await CreatePreviewDataForImage(request, format: format, compress: false, document: true, resizeMethod: 2);
                case FileFormat.TextDocument:                    
                    // Text files follow the same uncompressed PNG path with Scale resizing as
                    // documents.
                    return await CreatePreviewDataForImage(request, format: format, compress: false, document: false, resizeMethod: 2);
                case FileFormat.Image:
                    // Image files use the short overload: JPEG at COMPRESS_QUALITY with Sample
                    // resizing.
                    return await CreatePreviewDataForImage(request);
                case FileFormat.Svg:
                    // SVG is not rasterized and is returned as downloaded.
                    return await CreatePreviewDataForSvg(request);
                default:
                    return FilePreview.CreateEmpty();
            }

            // Reached only through the Azure PDF skip above.
            return FilePreview.CreateEmpty();
        }

        public Task<FilePreview> CreatePreviewData(string text)
        {
            return Task.FromResult(CreatePreviewDataForString(text));
        }

        /// <summary>
        /// Downloads the file by FileName with DirectDownload set and returns its bytes labeled
        /// image/svg+xml, with no resizing and no ETag. A missing or non-200 result becomes an HTTP
        /// 500 error.
        /// </summary>
        private async Task<FilePreview> CreatePreviewDataForSvg(PreviewThumbnailRequest request)
        {
            using (var fileResult = await _workBookResolver.ResolveAsync<HttpResult>(new DocumentsFileRequest
                   {
                       Id = request.Id,
                       DirectoryPath = request.DirectoryPath,
                       FileName = request.FileName,
                       DirectDownload = true
                   }, HttpMethods.Get))
            {
                if (fileResult == null || fileResult.StatusCode != HttpStatusCode.OK)
                {
                    throw new HttpError(HttpStatusCode.InternalServerError, "500", "Unable to download file");
                }
                // The bytes are copied into a separate MemoryStream so they remain usable after
                // the HttpResult is disposed, then rewound so readers start at byte 0.
                var resultStream = new MemoryStream();
                await fileResult.WriteToAsync(resultStream);
                resultStream.Seek(0, SeekOrigin.Begin);
                return FilePreview.Create(resultStream, new Dictionary<string, string> { { "ContentType", "image/svg+xml" }, { "Extension", ".svg" } });
            }
        }

        private async Task<FilePreview> CreatePreviewDataForImage(PreviewThumbnailRequest request)
        {
            return await CreatePreviewDataForImage(request, format: FileFormat.Image, compress: true);
        }

        /// <summary>
        /// Raster path. It validates the request, downloads the file, derives an ETag, then either
        /// re-encodes a small GIF or renders through PreviewFileFactory, shrinks and encodes.
        /// resizeMethod 1 or any unknown value selects Sample, 2 Scale, 3 Thumbnail and 4 Resize.
        /// </summary>
        private async Task<FilePreview> CreatePreviewDataForImage(PreviewThumbnailRequest request, FileFormat format, bool compress, bool document = false, int resizeMethod = 1)
        {
            if (request.FileName == null)
                throw new ArgumentNullException(nameof(request.FileName));
            if (request.Id <= 0)
                throw new ArgumentOutOfRangeException(nameof(request.Id), request.Id, "Storage Provider id cannot be null");
            // Missing dimensions default to 150x150 and are written back onto the request object
            // itself.
            request.Width ??= 150;
            request.Height ??= 150;
            using (var fileResult = await _workBookResolver.ResolveAsync<HttpResult>(new DocumentsFileRequest
                   {
                       Id = request.Id,
                       FileName = request.FileName,
                       DirectoryPath = request.DirectoryPath,
                       DirectDownload = true
                   }, HttpMethods.Get))
            {
                if (fileResult == null || fileResult.StatusCode != HttpStatusCode.OK)
                {
                    throw new HttpError(HttpStatusCode.InternalServerError, "500", "Unable to download file");
                }

                // An ETag from the storage response is preferred; TryGetValue leaves etag null
                // when the header is absent.
                fileResult.Headers.TryGetValue("ETag", out var etag);
                
                // The body is buffered so it can be hashed, measured by Length and read again by
                // ImageMagick.
                using (var responseStream = await fileResult.ResponseStream.CopyToNewMemoryStreamAsync())
                {
                    if (string.IsNullOrEmpty(etag))
                    {
                        // Without a storage ETag, an MD5 of the content is used unless
                        // request.Cache is true; in that case etag stays null and is sent as an
                        // empty string.
                        if (request.Cache.GetValueOrDefault() == false)
                            etag = Md5Hasher.Hash(responseStream); 

                    }
                    // Only a FileName ending in lowercase ".gif" under the limit takes this path;
                    // a larger GIF is rendered as a single frame, resized and saved as JPEG.
                    if (request.FileName.EndsWith(".gif") && responseStream.Length < GifMaxSize)
                    {
                        var gifResult = new MemoryStream();

                        // Reading into a collection keeps every frame, so animation survives; no
                        // resizing happens on this path.
                        using (var imageList = new MagickImageCollection(responseStream))
                        {                           
                            imageList.Write(gifResult, MagickFormat.Gif);
                        }
                        gifResult.Seek(0, SeekOrigin.Begin);

                        return FilePreview.Create(gifResult, new Dictionary<string, string> { { "ContentType", "image/gif" }, { "Extension", ".gif" }, { "ETag", etag ?? "" } });
                    }
                    using (var image = await _previewFactory.CreatePreview(responseStream, format))
                    {
                        // A null image, e.g. a PDF whose processor never supplied a page, yields
                        // an empty preview.
                        if (image == null)
                            return FilePreviewEmpty.CreateEmpty();
                        // Resizing and quality changes are applied to a clone; both images are
                        // disposed by their using blocks.
                        using (var magick = image.Clone())
                        {
                            // A negative requested size means the source dimension is kept.
                            var maxWidth = (uint)(request.Width < 0 ? (int)magick.Width : request.Width.Value);
                            var maxHeight = (uint)(request.Height < 0 ? (int)magick.Height : request.Height.Value);
                            // The image is never enlarged: if either limit exceeds the source, the
                            // geometry becomes the source size. Source 800x600 with limits 150x150
                            // gives geometry 150x150, while source 100x400 gives 100x400.
                            var geometry = maxWidth > magick.Width || maxHeight > magick.Height ? new MagickGeometry(magick.Width, magick.Height) : new MagickGeometry(maxWidth, maxHeight);
                            var outputStream = new MemoryStream();
                            // Resizing happens only when the source exceeds the geometry in both
                            // dimensions. ImageMagick fits the image inside the box keeping aspect
                            // ratio, so 800x600 becomes about 150x113 and 100x400 is left as is.
                            if (magick.Width > geometry.Width && magick.Height > geometry.Height)
                            {
                                switch (resizeMethod)
                                {
                                    case 1:
                                    default:
                                        magick.Sample(geometry);
                                        break;
                                    case 2:
                                        magick.Scale(geometry);
                                        break;
                                    case 3:
                                        magick.Thumbnail(geometry);
                                        break;
                                    case 4:
                                        magick.Resize(geometry);
                                        break;
                                }
                            }

                            string contentType, extension;
                            // compress is true only for image files, so they become JPEG;
                            // documents and text become lossless PNG.
                            if (compress)
                            {
                                magick.Quality = COMPRESS_QUALITY;
                                contentType = "image/jpeg";
                                extension = ".jpeg";
                                magick.Write(outputStream, MagickFormat.Jpeg);
                            }
                            else
                            {
                                contentType = "image/png";
                                extension = ".png";
                                magick.Write(outputStream, MagickFormat.Png);
                            }
                            // Rewound for the consumer; the stream is handed over inside the
                            // FilePreview and is not disposed here.
                            outputStream.Seek(0, SeekOrigin.Begin);

                            return FilePreview.Create(outputStream, new Dictionary<string, string> { { "ContentType", contentType }, { "Extension", extension }, { "ETag", etag ?? "" } });
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Renders the text, or "N/A" when it is null or empty, through PreviewFileFactory and
        /// returns it as an in-memory stream without an ETag.
        /// </summary>
        private FilePreview CreatePreviewDataForString(string text)
        {
            if (text.IsNullOrEmpty()) text = "N/A";
            using (var image = _previewFactory.CreatePreview(text))
            {
                var outputStream = new MemoryStream();
                image.Write(outputStream, MagickFormat.Png);
                outputStream.Seek(0, SeekOrigin.Begin);
                return FilePreview.Create(outputStream, new Dictionary<string, string> { { "ContentType", "image/jpeg" }, { "Extension", ".jpeg" } });
            }
        }
    }
}
