/*
 * Holds the types for a document's stored text content and for three query results about
 * documents: revision history rows, lock status, and a financial partner's document directories.
 * DocumentContent is a table row (DocumentsContent) that is also routed as the request body for
 * PUT and POST to /document/content, and its DocumentId points at a Document's Id. The other three
 * classes carry no primary key.
 */
using System;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document
{
    using ServiceStack;
    using ShouldSerialize;
    using Attributes;

    [AgentRequest]
    [Route("/document/content", Verbs = "PUT, POST")]
    [Alias("DocumentsContent")]

    public class DocumentContent : ShouldSerializeFields
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(Document), "Id")]
        public int DocumentId { get; set; }

        public string Content { get; set; }

        public DateTime? LastModified { get; set; }

        public bool Public { get; set; }
    }

    [DatabaseTable(false)]
    public class DocumentRevisionDTO
    {
        public int RevisionId { get; set; }

        public int ActionId { get; set; }

        [ForeignKeyInformation(typeof(Resources.Resource), nameof(Resources.Resource.Id))]
        public int? ResourceId { get; set; }

        public string ResourceName { get; set; }

        public DateTime Timestamp { get; set; }

        public string SubjectText { get; set; }

    }

    [DatabaseTable(false)]
    public class DocumentLockStatusDTO
    {
        /// <summary>
        /// OrmLite fills this property from a result column named RessNavn, so a query feeding this
        /// type must select that name.
        /// </summary>
        [Alias("RessNavn")]
        public string LockedByResourceName { get; set; }
    }

    [DatabaseTable(false)]
    public class FinancialPartnerDocumentDirectoryDTO
    {
        public int StorageProviderId { get; set; }
        public string DirectoryPath { get; set; }
        public string TemplateDirectoryPath { get; set; }

        public string VirtualFolderRoot { get; set; }
    }

}
