/*
 * Describes an upload where the raw request body is the file content. Id and DirectoryPath come
 * from the route, and FileName comes from the query.
 */
using ServiceStack;
using ServiceStack.Web;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents
{
    [Route(
        "/Documents/Upload/Simple/{Id}/{DirectoryPath*}",
        "PUT, POST, PATCH",
        Summary = "Upload content to the file, the request body should be the file")]
    public class DocumentsFileUploadSimpleRequest : IRequiresRequestStream, IReturnVoid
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
        /// The stream is the live request body and can only be read forward once; the handler must
        /// read it before the request ends.
        /// </summary>
        [ApiMember(
            Name = "RequestStream",
            ParameterType = "body",
            DataType = "file",
            IsRequired = true,
            Description = "Multipart form upload / file")]
        public System.IO.Stream RequestStream { get; set; }
    }
}
