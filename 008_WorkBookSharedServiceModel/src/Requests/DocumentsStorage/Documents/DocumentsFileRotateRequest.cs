/*
 * Describes a POST request that rotates a stored image and sends the result back as an HttpResult
 * download. Every field travels in the body. The ETag guards the rotation, so a client must have
 * downloaded the file first and send the tag it received.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents
{
    [Route(
         "/Documents/Rotate",
         Verbs = "POST",
         Summary = "Rotates and downloads a given document. Only certain image file types are supported.")]
    public class DocumentsFileRotateRequest : IReturn<HttpResult>
    {
        [ApiMember(ParameterType = "body", IsRequired = true, Description = "Id of the storage provider to access")]
        public int Id { get; set; }

        [ApiMember(ParameterType = "body", IsRequired = true, Description = "Relative path to the directory")]
        public string DirectoryPath { get; set; }

        [ApiMember(ParameterType = "body", IsRequired = true, Description = "Name of file in the directory")]
        public string FileName { get; set; }

        /// <summary>
        /// Optional; it only changes the name the client sees for the download and does not rename
        /// the stored file.
        /// </summary>
        [ApiMember(ParameterType = "body", Description = "Name that the download request should use when servering to the client")]
        public string DownloadFileName { get; set; }

        /// <summary>
        /// Works as an optimistic-concurrency check: if the file changed after the client's last
        /// download, the tags differ and the rotation is refused.
        /// </summary>
        [ApiMember(ParameterType = "body", IsRequired = true, Description = "The entity tag (ETag) header value of the file the last time it was downloaded. This is required and must match the current file, otherwise it cannot be rotated.")]
        public string ETag { get; set; }
    }
}
