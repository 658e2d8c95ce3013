/*
 * Declares the request types for reading, patching and deleting DocumentContent records and for
 * listing the contents whose documents are deleted. Both GET lookups take an int Id from the path,
 * but they differ in what it names: one route reads it as a content id, the other as a document
 * id.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents
{
    /// <summary>
    /// The delete is exposed as a DELETE on a path ending in /delete, not on the plain content path
    /// that the GET by Id uses.
    /// </summary>
    [AgentRequest]
    [Route("/document/content/{Id}/delete", Verbs = "DELETE", Summary = "Deletes a DocumentContent by Id")]
    public class DocumentContentDeleteRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    [AgentRequest]
    [Route("/document/content/{Id}", Verbs = "GET", Summary = "Gets a DocumentContent by Id")]
    public class DocumentContentByIdRequest : IReturn<DocumentContent>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    [AgentRequest]
    [Route("/document/{Id}/content", Verbs = "GET", Summary = "Gets a DocumentContent by DocumentId")]
    public class DocumentContentRequest : IReturn<DocumentContent>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    [AgentRequest]
    [Route("/document/content", Verbs = "PATCH", Summary = "Updates a DocumentContent")]
    public class DocumentContentPatchRequest : IReturn<DocumentContent>
    {
        /// <summary>
        /// Maps field names to new values, all as strings, so typed values travel as text in this
        /// request.
        /// </summary>
        [ApiMember(Name = "Patch", ParameterType = "query", DataType = "Dictionary<string, string>", IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }
    }

    [AgentRequest]
    [Route("/documents/deleted/contents", Verbs = "GET", Summary = "Gets all DocumentContent where Document is deleted")]
    public class DeletedDocumentContentsRequest : IReturn<List<DocumentContent>>
    {
        /// <summary>
        /// Nullable, so the size filter can be left out entirely.
        /// </summary>
        [ApiMember(Name = "AllowedDocumentSize", ParameterType = "query", DataType = "long", IsRequired = false)]
        public long? AllowedDocumentSize { get; set; }
    }
}
