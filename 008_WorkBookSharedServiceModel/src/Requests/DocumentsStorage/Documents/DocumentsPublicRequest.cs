/*
 * Describes a POST that switches public sharing on or off for either a directory or a single file
 * in it. Every field travels in the body, and nothing is returned.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents
{
    /// <summary>
    /// Modify the public sharing status of a document or directory
    /// </summary>
    [Route(
        "/Documents/Public",
        Summary = "Modify the public sharing status of a document or directory",
        Verbs = "POST")]
    public class DocumentsPublicRequest : IReturnVoid
    {
        [ApiMember(
            Name = "Id",
            ParameterType = "body",
            DataType = "integer",
            IsRequired = true,
            Description = "Id of the storage provider to access"
        )]
        public int Id { get; set; }

        [ApiMember(
            Name = "DirectoryPath",
            ParameterType = "body",
            DataType = "string",
            IsRequired = true,
            Description = "Relative path to the directory")]
        public string DirectoryPath { get; set; }

        /// <summary>
        /// Optional. This one optional field lets the same request point at either a directory
        /// (DirectoryPath alone) or a file in that directory.
        /// </summary>
        [ApiMember(
            Name = "FileName",
            ParameterType = "body",
            DataType = "string",
            IsRequired = false,
            Description = "Name of file in the directory")]
        public string FileName { get; set; }

        /// <summary>
        /// A plain bool, so a body that leaves it out deserializes to false and turns sharing off
        /// rather than leaving it unchanged.
        /// </summary>
        [ApiMember(
            Name = "Public",
            ParameterType = "body",
            DataType = "boolean",
            IsRequired = true,
            Description = "The new status for the document or directory in question")]
        public bool Public { get; set; }
    }
}
