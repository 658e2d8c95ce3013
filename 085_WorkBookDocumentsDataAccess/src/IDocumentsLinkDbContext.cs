/*
 * Declares the asynchronous data-access contract for document links: finding documents by storage
 * provider and relative path or id, creating link records with a validity window, login flag and
 * download limit, auditing link actions, and reading a link and its download count.
 */
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents;

namespace WorkBook.Documents.DataAccess;

public interface IDocumentsLinkDbContext
{
    Task<Document> GetDocument(int storageProviderId, string fullRelativePath);
    Task<DocumentLink> CreateLinkRecord(Guid documentLinkId, int documentId, string? description, DateTime validFrom, DateTime validTo, bool loginRequired, int maxDownloads, string? ipAddress, string? userAgent, int userId);
    Task AddAuditRecord(Guid documentLinkId, int auditAction, string? ipAddress, string? userAgent, int userId);
    /// <summary>
    /// Nullable result, unlike GetDocument, so callers must handle an unknown Guid.
    /// </summary>
    Task<DocumentLink?> GetDocumentLink(Guid id);
    Task<long> GetDownloadCount(Guid id);
    Task<Document?> GetDocumentById(int documentId);
    Task<List<Document>> GetDocuments(int storageProviderId, string fullRelativePath, bool onlyPublic);
}
