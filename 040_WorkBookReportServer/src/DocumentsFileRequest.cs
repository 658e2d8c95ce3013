/*
 * Defines one request DTO that ServiceStack binds for HEAD, GET and DELETE on a single stored
 * file, with the reply typed as raw bytes.
 */
using ServiceStack;

namespace WorkBook.Report.Server
{
    /// <summary>
    /// The trailing asterisk makes DirectoryPath a wildcard, so it takes every remaining path
    /// segment including slashes; for /Documents/3/a/b, Id is 3 and DirectoryPath is a/b.
    /// </summary>
    [Route("/Documents/{Id}/{DirectoryPath*}", "HEAD", Summary = "Retrives headers for the file")]
    [Route("/Documents/{Id}/{DirectoryPath*}", "GET", Summary = "Download the file")]
    [Route("/Documents/{Id}/{DirectoryPath*}", "DELETE", Summary = "Delete the file")]
    public class DocumentsFileRequest : IReturn<byte[]>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", IsRequired = true, Description = "Id of the storage provider to access")]
        public int Id { get; set; }

        [ApiMember(Name = "DirectoryPath", ParameterType = "path", DataType = "string", IsRequired = true, Description = "Relative path to the directory")]
        public string DirectoryPath { get; set; }

        /// <summary>
        /// The file name is read from the query string, separate from the path segments captured by
        /// the route.
        /// </summary>
        [ApiMember(Name = "FileName", ParameterType = "query", DataType = "string", IsRequired = true, Description = "Name of file in the directory")]
        public string FileName { get; set; }

        [ApiMember(Name = "DownloadFileName", ParameterType = "query", DataType = "string", IsRequired = false, Description = "Name that the download request should use when servering to the client")]
        public string DownloadFileName { get; set; } = null;

        /// <summary>
        /// Defaults to false when the request leaves it out.
        /// </summary>
        [ApiMember(Name = "DeleteFilePermantly", ParameterType = "body", DataType = "boolean", IsRequired = false, Description = "if set to true it will delete the file permanently completely without using backup.")]
        public bool DeleteFilePermantly { get; set; } = false;
    }
}
