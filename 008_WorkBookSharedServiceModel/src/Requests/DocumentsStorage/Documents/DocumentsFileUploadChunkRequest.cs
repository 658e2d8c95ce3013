/*
 * Describes one step of a chunked multipart upload. The client sends the file in pieces, and each
 * call returns a string token that the next call passes back as ContinuationToken. Two routes
 * accept the same request: one carries Id and DirectoryPath in the URL, and one takes them from
 * the query or form. The DirectoryPath* wildcard captures the remaining path segments, slashes
 * included.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents
{
    [Route(
        "/Documents/Upload/Chunk/",
        "PUT, POST, PATCH",
        Summary = "Upload content to the file, the request should be a multipart form upload in chunked parts and continue using the returned token")]
    [Route(
        "/Documents/Upload/Chunk/{Id}/{DirectoryPath*}",
        "PUT, POST, PATCH",
        Summary = "Upload content to the file, the request should be a multipart form upload in chunked parts and continue using the returned token")]
    [AgentRequest]
    [AcceptsFormData]
    public class DocumentsFileUploadChunkRequest : IReturn<string>
    {
        [ApiMember(
            Name = "Id",
            ParameterType = "path",
            DataType = "integer",
            IsRequired = true,
            Description = "Id of the storage provider to access"
        )]
        public int Id { get; set; }

        [ApiMember(
            Name = "DirectoryPath",
            ParameterType = "path",
            DataType = "string",
            IsRequired = true,
            Description = "Relative path to the directory")]
        public string DirectoryPath { get; set; }

        [ApiMember(
            Name = "FileName",
            ParameterType = "query",
            DataType = "string",
            IsRequired = true,
            Description = "Name of file in the directory")]
        public string FileName { get; set; }

        /// <summary>
        /// Left empty on the first chunk; each later chunk sends the token returned by the previous
        /// call so the pieces join into one file.
        /// </summary>
        [ApiMember(
            Name = "ContinuationToken",
            ParameterType = "query",
            DataType = "string",
            IsRequired = false,
            Description = "The token returned from the previous request")]
        public string ContinuationToken { get; set; }

        /// <summary>
        /// Byte offset where this chunk is written. For a 10485760-byte file sent in 4194304-byte
        /// chunks, the calls send Index 0, 4194304 and 8388608.
        /// </summary>
        [ApiMember(
            Name = "Index",
            ParameterType = "query",
            DataType = "interger",
            IsRequired = true,
            Description = "Starting index of the file write")]
        public int Index { get; set; }

        /// <summary>
        /// Total size of the whole file, not of this chunk; every call for the same file sends the
        /// same value. As an int, it cannot exceed int.MaxValue bytes.
        /// </summary>
        [ApiMember(
            Name = "Size",
            ParameterType = "query",
            DataType = "interger",
            IsRequired = true,
            Description = "The total size of the file")]
        public int Size { get; set; }
    }
}
