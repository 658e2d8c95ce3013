using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Preview
{
    /// <summary>
    /// Catch-all DirectoryPath (the * suffix) lets the path contain slashes, so nested folders map
    /// into one string. No verb is given, so any verb matches. Width and Height default to 200
    /// pixels when null, and Cache defaults to true when null. Change CacheKey to get a fresh
    /// preview.
    /// </summary>
    [Api(Description = "Will either return a thumbnail or redirect to an thumbnail")]
    [Route("/Preview/Thumbnail/{Id}/{DirectoryPath*}")]
    public class PreviewThumbnailRequest : IReturn<HttpResult>
    {
        /// <summary>
        /// Storage provider id for a document in the provided DirectoryPath.
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "Path", Description = "Storage Provider Id")]
        public int Id { get; set; }

        /// <summary>
        /// Default value: null
        /// Name of the file in the the directory path.
        /// Stored in the format AttachmentId_Filename.
        /// </summary>
        [ApiMember(Name = "FileName", ParameterType = "Query", Description = "Name of the file in the directory path. Stored in the format AttachmentId_Filename.")]
        public string FileName { get; set; }

        /// <summary>
        /// Default value: null
        /// Directory path for attachments; e.g. ConversationsAttachments.
        /// </summary>
        [ApiMember(Name = "DirectoryPath", ParameterType = "Path", Description = "Directory path for attachments; e.g. ConversationsAttachments.")]
        public string DirectoryPath { get; set; }

        /// <summary>
        /// Default value: null
        /// Image width.
        /// If it's null it defaults to 200 pixels.
        /// </summary>
        [ApiMember(Name = "Width", ParameterType = "Query", Description = "Image width; if null, defaults to 200 pixels.")]
        public int? Width { get; set; }

        /// <summary>
        /// Default value: null
        /// Image height.
        /// If it's null it defaults to 200 pixels.
        /// </summary>
        [ApiMember(Name = "Height", ParameterType = "Query", Description = "Image height; if null, defaults to 200 pixels.")]
        public int? Height { get; set; }

        /// <summary>
        /// Default value: null (true)
        /// If the request should be cached affects both server and client.
        /// </summary>
        [ApiMember(Name = "Cache", ParameterType = "Query", Description = "If the request should be cached affects both server and client. (Default: true)")]
        public bool? Cache { get; set; }

        /// <summary>
        /// Default value: null
        /// A unique key used as a cache breaker for the preview, this could be the last modified date
        /// </summary>
        [ApiMember(Name = "CacheKey", ParameterType = "Query", Description = "A unique key used as a cache breaker for the preview, this could be the last modified date")]
        public string CacheKey { get; set; }

        /// <summary>
        /// Default value: null
        /// The filename that the file should be downloaded with, also used to detect the file type if present
        /// </summary>
        [ApiMember(Name = "DownloadFileName", ParameterType = "Query", Description = "The filename that the file should be downloaded with, also used to detect the file type if present")]
        public string DownloadFileName { get; set; }

        /// <summary>
        /// Default value: false
        /// Skip preview of PDF Documents. Made for Azure
        /// </summary>
        [ApiMember(Name = "SkipAzurePdf", ParameterType = "Query", Description = "Skip preview of PDF Documents. Made for Azure")]
        public bool SkipAzurePdf { get; set; }
    }
}
