/*
 * Declares ServiceStack request DTOs for syncing documents and their stored content. They list
 * added, modified or deleted items, fetch or delete one DocumentContent, and read one storage
 * provider. The added and modified listings share BaseRequest's optional filters and return lists
 * of Document.
 */
using System.Collections.Generic;
using ServiceStack;

namespace WorkBook.Agent.Logic
{
    /// <summary>
    /// Abstract filter base; AddedDocumentsRequest and ModifiedDocumentsRequest add nothing beyond
    /// their routes.
    /// </summary>
    public abstract class BaseRequest : IReturn<List<Document>>
    {
        [ApiMember(Name = "Deleted", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? Deleted { get; set; }

        [ApiMember(Name = "AllowedDocumentSize", ParameterType = "query", DataType = "long", IsRequired = false)]
        public long? AllowedDocumentSize { get; set; }

        [ApiMember(Name = "AllowedMimeTypes", ParameterType = "query", DataType = "list<string>", IsRequired = false)]
        public string[] AllowedMimeTypes { get; set; }
    }

    [Route("/documents/added", "GET", Summary = "Gets all added Documents")]
    public class AddedDocumentsRequest : BaseRequest { }

    [Route("/documents/modified", "GET", Summary = "Gets all modified Documents")]
    public class ModifiedDocumentsRequest : BaseRequest { }


    /// <summary>
    /// Carries its own size filter rather than deriving from BaseRequest, and returns content rows
    /// instead of documents.
    /// </summary>
    [Route("/documents/deleted/contents", "GET", Summary = "Gets all DocumentContent where Document is deleted")]
    public class DeletedDocumentContentsRequest : IReturn<List<DocumentContent>>
    {
        [ApiMember(Name = "AllowedDocumentSize", ParameterType = "query", DataType = "long", IsRequired = false)]
        public long? AllowedDocumentSize { get; set; }
    }

    [Route("/document/content/{Id}/delete", "DELETE", Summary = "Deletes a DocumentContent by Id")]
    public class DocumentContentDeleteRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "int", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Looked up by DocumentId sent in the query, whereas the delete request above takes the
    /// content row's own Id in the path.
    /// </summary>
    [Route("/document/content", "GET", Summary = "Gets a DocumentContent by Id")]
    public class DocumentContentRequest : IReturn<DocumentContent>
    {
        [ApiMember(Name = "DocumentId", ParameterType = "query", DataType = "int", IsRequired = true)]
        public int DocumentId { get; set; }
    }

    /// <summary>
    /// Sets its verbs through the named Verbs property rather than the constructor argument used
    /// elsewhere; either way the route answers only GET.
    /// </summary>
    [Route("/Documents/storage/provider/{Id}", Summary = "Get a single storage providers", Verbs="GET")]
    public class StorageProviderRequest : IReturn<StorageProvider>
    {
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "int", IsRequired = true, Description = "Id of the storage provider you want")]
        public int Id { get; set; }
    }
}
