/*
 * Declares ServiceStack request DTOs for single-file operations on a storage provider: download,
 * header lookup and delete on one route, an existence check, a chunked upload and a move or copy
 * body. Each names the file by provider Id, directory path and file name. Uploads run as a series
 * of calls. Each chunk request carries the continuation token returned by the previous one,
 * together with its write offset and the file's total size.
 */
using ServiceStack;

namespace WorkBook.Agent.Logic
{
    /// <summary>
    /// The three Route attributes bind the same path to GET, HEAD and DELETE, so one DTO serves all
    /// three and the HTTP verb selects the operation; the file name travels in the query, not in
    /// the wildcard path.
    /// </summary>
    [Route("/Documents/{Id}/{DirectoryPath*}", "GET", Summary = "Download the file")]
    [Route("/Documents/{Id}/{DirectoryPath*}", "HEAD", Summary = "Retrives headers for the file")]
    [Route("/Documents/{Id}/{DirectoryPath*}", "DELETE", Summary = "Delete the file")]
    public class DocumentsFileRequest : IReturn<byte[]>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", IsRequired = true, Description = "Id of the storage provider to access")]
        public int Id { get; set; }

        [ApiMember(Name = "DirectoryPath", ParameterType = "path", DataType = "string", IsRequired = true, Description = "Relative path to the directory")]
        public string DirectoryPath { get; set; }

        [ApiMember(Name = "FileName", ParameterType = "query", DataType = "string", IsRequired = true, Description = "Name of file in the directory")]
        public string FileName { get; set; }

        [ApiMember(Name = "DownloadFileName", ParameterType = "query", DataType = "string", IsRequired = false, Description = "Name that the download request should use when servering to the client")]
        public string DownloadFileName { get; set; }

        /// <summary>
        /// Non-nullable, so leaving it out yields false, the delete that keeps a backup.
        /// </summary>
        [ApiMember(Name = "DeleteFilePermantly", ParameterType = "body", DataType = "bool", IsRequired = false, Description = "if set to true it will delete the file permanently completely without using backup.")]
        public bool DeleteFilePermantly { get; set; }
    }

    /// <summary>
    /// The route has no {Id} or {DirectoryPath} segments, so despite their 'path' parameter type,
    /// all three values have to arrive as query or form values.
    /// </summary>
    [Route("/Documents/FileExists", "GET", Summary = "Check if a file exists or not.")]
    public class FileExistsRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", IsRequired = true, Description = "Id of the storage provider to access")]
        public int Id { get; set; }

        [ApiMember(Name = "DirectoryPath", ParameterType = "path", DataType = "string", IsRequired = true, Description = "Relative path to the directory")]
        public string DirectoryPath { get; set; }

        [ApiMember(Name = "FileName", ParameterType = "query", DataType = "string", IsRequired = true, Description = "Name of file in the directory")]
        public string FileName { get; set; }
    }

    /// <summary>
    /// The first route takes every value from the query or form, and the second binds Id and a
    /// wildcard DirectoryPath from the URL. The string returned is the continuation token for the
    /// next chunk.
    /// </summary>
    [Route("/Documents/Upload/Chunk/", "PUT, POST, PATCH", Summary = "Upload content to the file, the request should be a multipart form upload in chunked parts and continue using the returned token")]
    [Route("/Documents/Upload/Chunk/{Id}/{DirectoryPath*}", "PUT, POST, PATCH", Summary = "Upload content to the file, the request should be a multipart form upload in chunked parts and continue using the returned token")]
    public class DocumentsFileUploadChunkRequest : IReturn<string>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", IsRequired = true, Description = "Id of the storage provider to access")]
        public int Id { get; set; }

        [ApiMember(Name = "DirectoryPath", ParameterType = "path", DataType = "string", IsRequired = true, Description = "Relative path to the directory")]
        public string DirectoryPath { get; set; }

        [ApiMember(Name = "FileName", ParameterType = "query", DataType = "string", IsRequired = true, Description = "Name of file in the directory")]
        public string FileName { get; set; }

        /// <summary>
        /// Left out on the first chunk; each later chunk passes back the string returned by the
        /// previous call.
        /// </summary>
        [ApiMember(Name = "ContinuationToken", ParameterType = "query", DataType = "string", IsRequired = false, Description = "The token returned from the previous request")]
        public string ContinuationToken { get; set; }

        /// <summary>
        /// Byte offset where this chunk starts, e.g. a 2500-byte file in 1000-byte chunks is sent
        /// as Index 0, 1000 and 2000, each with Size 2500. Both are int, so offsets and sizes are
        /// capped at int.MaxValue bytes.
        /// </summary>
        [ApiMember(Name = "Index", ParameterType = "query", DataType = "interger", IsRequired = true, Description = "Starting index of the file write")]
        public int Index { get; set; }

        [ApiMember(Name = "Size", ParameterType = "query", DataType = "interger", IsRequired = true, Description = "The total size of the file")]
        public int Size { get; set; }
    }

    /// <summary>
    /// Has no Route attribute and returns nothing; it describes a move or copy whose target comes
    /// from request headers rather than the query.
    /// </summary>
    public class DocumentsFileModifyRequest : IReturnVoid
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", IsRequired = true, Description = "Id of the storage provider to access")]
        public int Id { get; set; }

        [ApiMember(Name = "DirectoryPath", ParameterType = "path", DataType = "string", IsRequired = true, Description = "Relative path to the directory")]
        public string DirectoryPath { get; set; }

        [ApiMember(Name = "FileName", ParameterType = "query", DataType = "string", IsRequired = true, Description = "Name of the source file in the directory")]
        public string FileName { get; set; }

        /// <summary>
        /// The directory must be part of the path, and for a copy the new file name must be too.
        /// </summary>
        [ApiMember(Name = "Destination", ParameterType = "header", DataType = "string", IsRequired = true, Description = "Relative path of the new file destination, this path MUST include the directory, when copying the destination file name must be included")]
        public string Destination { get; set; }

        /// <summary>
        /// Null keeps the file on the provider given by Id; a value moves or copies it to another
        /// provider.
        /// </summary>
        [ApiMember(Name = "DestinationProviderId", ParameterType = "header", DataType = "integer", IsRequired = false, Description = "New storage provider for the file, if not defined it will be asumed that you wish to use Id.")]
        public int? DestinationProviderId { get; set; }
    }

}
