/*
 * Describes a GET that reports whether a named file exists in a directory of a storage provider
 * and returns a bool.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents
{
    [Route(
        "/Documents/FileExists",
        "GET",
        Summary = "Check if a file exists or not.")]
    [AgentRequest]
    public class FileExistsRequest : IReturn<bool>
    {
        /// <summary>
        /// Together with DirectoryPath and FileName, this forms the same three-part location used
        /// by the upload and modify requests.
        /// </summary>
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
    }
}
