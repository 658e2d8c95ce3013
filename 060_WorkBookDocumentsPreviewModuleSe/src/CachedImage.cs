/*
 * Record stored in the disk cache for one thumbnail: image bytes, content type, extension and
 * ETag.
 */
namespace WorkBook.Documents.Preview.Module.Services
{
    public sealed class CachedImage
    {
        public string? ContentType { get; set; }
        public string? Extension { get; set; }
        public byte[] Data { get; set; }
        public string ETag { get; set; }
    }
}
