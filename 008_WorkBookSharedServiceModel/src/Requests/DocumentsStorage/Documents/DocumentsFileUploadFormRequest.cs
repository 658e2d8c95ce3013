/*
 * Describes a single-call multipart form upload into a directory of a storage provider. The file
 * arrives as form data rather than in chunks, and nothing is returned.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents
{
    /// <summary>
    /// The trailing DirectoryPath* wildcard takes every remaining URL segment, so nested paths such
    /// as a/b/c reach DirectoryPath whole.
    /// </summary>
    [Route(
        "/Documents/Upload/Form/{Id}/{DirectoryPath*}",
        "PUT, POST, PATCH",
        Summary = "Upload content to the file, the request should be a multipart form upload")]
    [AcceptsFormData]
    public class DocumentsFileUploadFormRequest : IReturnVoid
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

        /// <summary>
        /// Name the uploaded content is stored under; it is taken from the query, not from the
        /// multipart part's own file name.
        /// </summary>
        [ApiMember(
            Name = "FileName",
            ParameterType = "query",
            DataType = "string",
            IsRequired = true,
            Description = "Name of file in the directory")]
        public string FileName { get; set; }
    }
}
