using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents;
using ServiceStack.OrmLite;

namespace WorkBook.Documents.DataAccess
{
    /// <summary>
    /// Reads and writes go through the injected connector's shared connection.
    /// </summary>
    public class DocumentsLinkDbContext : IDocumentsLinkDbContext
    {
        private readonly IDbConnector _dbConnector;

        public DocumentsLinkDbContext(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector ?? throw new ArgumentNullException(nameof(dbConnector));
        }

        /// <summary>
        /// Deleted rows are skipped. SingleAsync returns the first matching row or null when none
        /// exists; it does not fail on duplicates.
        /// </summary>
        public async Task<Document> GetDocument(int storageProviderId, string fullRelativePath)
        {
            var q = _dbConnector.Db.From<Document>();
            q.Where(x => x.StorageProviderId == storageProviderId && x.FullRelativePath == fullRelativePath &&
                         x.Deleted == null);
            return await _dbConnector.Db.SingleAsync(q);
        }

        /// <summary>
        /// Creates a record for a document link
        /// </summary>
        /// <param name="documentLinkId">Document link id</param>
        /// <param name="documentId">Document id</param>
        /// <param name="description">Description for what the document link is valid for</param>
        /// <param name="validFrom">Datetime when the link is valid from</param>
        /// <param name="validTo">Datetime when the link will expire</param>
        /// <param name="loginRequired">Are users required to login?</param>
        /// <param name="maxDownloads">How many times can the document be downloaded with the link?</param>
        /// <param name="ipAddress">Ip address of the user creating the link</param>
        /// <param name="userAgent">Useragent of the user creating the link</param>
        /// <param name="userId">Userid of the user creating the link</param>
        /// <returns>The created document link</returns>
        public async Task<DocumentLink> CreateLinkRecord(Guid documentLinkId, int documentId, string description, DateTime validFrom,
            DateTime validTo, bool loginRequired, int maxDownloads, string ipAddress, string userAgent, int userId)
        {
            // The link row and its Created audit entry are written in one transaction, so a link
            // never exists without its creation log, nor the log without the link.
            return await this._dbConnector.CreateTransactionAsync(async () =>
            {
                //create document link
                DocumentLink documentLink = new DocumentLink()
                {
                    Id = documentLinkId,
                    DocumentId = documentId,
                    Description = description,
                    ValidFrom = validFrom,
                    ValidTo = validTo,
                    LoginRequired = loginRequired,
                    MaxDownloads = maxDownloads
                };

                await _dbConnector.Db.InsertAsync(documentLink);

                //create an audit record for the created action
                await AddAuditRecord(documentLinkId, (int)DocumentLinkLog.DocumentLinkAction.Created,
                    ipAddress, userAgent, userId);

                return documentLink;

            });
        }

        /// <summary>
        /// Date is always set to the current UTC time here, not taken from the caller. UserId is
        /// written as given even for anonymous requests.
        /// </summary>
        public async Task AddAuditRecord(Guid documentLinkId, int auditAction, string ipAddress,
            string userAgent, int userId)
        {
            await _dbConnector.Db.InsertAsync(new DocumentLinkLog()
            {
                // The document link id
                DocumentLinkId = documentLinkId,
                // The action performed on the document link
                Action = auditAction,
                // The Date of this documents link log entry
                Date = DateTime.UtcNow,
                // IP address of the request
                IPAddress = ipAddress,
                // User agent of the request
                UserAgent = userAgent,
                // User identifier of the user, when logged in
                UserId = userId
            });
        }

        /// <summary>
        /// Returns null for an unknown id; validity window and login rules are not checked here.
        /// </summary>
        public async Task<DocumentLink> GetDocumentLink(Guid id)
        {
            var q = _dbConnector.Db.From<DocumentLink>();
            q.Where(x => x.Id == id);
            return await _dbConnector.Db.SingleAsync(q);
        }

        /// <summary>
        /// Downloads are not stored on the link; they are counted from Downloaded audit entries, so
        /// every served download must add one for MaxDownloads to be enforced by callers.
        /// </summary>
        public async Task<long> GetDownloadCount(Guid id)
        {
            var q = _dbConnector.Db.From<DocumentLinkLog>();
            q.Where(x=>x.DocumentLinkId==id && x.Action==(int)DocumentLinkLog.DocumentLinkAction.Downloaded);
            return await _dbConnector.Db.CountAsync(q);
        }

        /// <summary>
        /// Unlike the path lookups, this reads by primary key only, so a soft-deleted document is
        /// still returned.
        /// </summary>
        public async Task<Document> GetDocumentById(int documentId)
        {
            return await _dbConnector.Db.SingleByIdAsync<Document>(documentId);
        }

        /// <summary>
        /// Gets documents in a path, includes only files
        /// </summary>
        /// <param name="storageProviderId">Storageprovider</param>
        /// <param name="fullRelativePath">Relative path</param>
        /// <param name="onlyPublic">True: only public files, false=public and private files</param>
        /// <returns>List of document records</returns>
        public async Task<List<Document>> GetDocuments(int storageProviderId, string fullRelativePath, bool onlyPublic)
        {
            var q = _dbConnector.Db.From<Document>();

            // Matches only entries strictly beneath the folder: the appended backslash keeps
            // "a\bc" out of a search for "a\b" and excludes the folder's own row. Subfolders at
            // any depth match, and their directory rows are dropped by the MIME type test.
            q.Where(x=>x.StorageProviderId==storageProviderId && x.FullRelativePath.StartsWith(fullRelativePath+"\\") &&
                     x.MimeType!= "application/directory" && x.Deleted==null);
            // Chained Where calls are combined with AND in OrmLite, narrowing the result rather
            // than widening it.
            if (onlyPublic)
            {
                q.Where(x => x.Public);
            }

            return await _dbConnector.Db.SelectAsync(q);
        }
    }
}
