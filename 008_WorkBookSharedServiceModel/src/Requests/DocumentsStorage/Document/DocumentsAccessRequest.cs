/*
 * Checks access to a file in a storage provider rather than to a stored document. Id names the
 * provider, and DirectoryPath plus FileName locate the file. Like DocumentAccessRequest, it is
 * hidden from metadata and declares no route. Here Upload is nullable, so a caller may leave the
 * read-or-write choice unset.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document
{
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class DocumentsAccessRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", ParameterType = "Query", DataType = "integer", Format = "int32", Description = "Storage Provider Id")]
        public int Id { get; set; }

        [ApiMember(Name = "FileName", ParameterType = "Query", DataType = "string", Description = "Name of the file in the directory path.")]
        public string FileName { get; set; }

        [ApiMember(Name = "DirectoryPath", ParameterType = "Query", DataType = "string", Description = "Directory path for attachments; e.g. ConversationsAttachments.")]
        public string DirectoryPath { get; set; }

        [ApiMember(Name = "Upload", ParameterType = "Query", DataType = "boolean", Description = "If the access to check for is write/delete", IsRequired = false)]
        public bool? Upload { get; set; }
    }
}
