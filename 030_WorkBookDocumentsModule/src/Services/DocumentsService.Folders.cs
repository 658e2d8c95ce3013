using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents;

namespace WorkBook.Documents.Module.Services
{
    /// <summary>
    /// Members of DocumentsService that its pieces call and no piece declares, written from those calls.
    /// </summary>
    public partial class DocumentsService : WorkBookService
    {
        /// <summary>
        /// The storage directory of a job, resource, pipeline, task or finance folder: created from its template folder
        /// when it does not exist yet (or the template merged into it when asked), then listed (GetDirectory).
        /// </summary>
        private Task<DirectoryDTO> GetOrCreateTypeDirectory(int storageProviderId, string directoryPath, string folderTemplateDirectoryPath,
            bool forceTemplateCreation, bool includeDirectories = true, bool includeFiles = true,
            IEnumerable<string> subFoldersToIgnore = null, string rootFolderPath = null)
        {
            return GetDirectory(subFoldersToIgnore, storageProviderId, directoryPath, folderTemplateDirectoryPath, forceTemplateCreation,
                includeDirectories, includeFiles, rootFolderPath);
        }

        /// <summary>
        /// Adds the conversation attachments of a job, task or resource as a read-only directory (ProcessConversations).
        /// </summary>
        private Task ConversationAttachments(List<DirectoryDTO> directories, int? jobId, int? taskId = null, int? resourceId = null)
        {
            return ProcessConversations(jobId, taskId, resourceId, directories);
        }

        /// <summary>
        /// The file documents (no directories) that the agent has to index: added ones have no content row yet, modified
        /// ones were changed after their content row. Deleted = true gives the deleted ones instead of the live ones; the
        /// size and mime type limits apply when given.
        /// </summary>
        private async Task<List<Document>> GetDocumentsRequest(bool? deleted, long? allowedDocumentSize, string[] allowedMimeTypes, bool addedDocuments)
        {
            var query = Db.From<Document>().Where(x => x.MimeType != ResourceMimeType.Directory);
            if (deleted == true)
                query.And(x => x.Deleted != null);
            else
                query.And(x => x.Deleted == null);
            if (allowedDocumentSize.HasValue)
                query.And(x => x.Size <= allowedDocumentSize.Value);
            if (allowedMimeTypes != null && allowedMimeTypes.Length > 0)
                query.And(x => Sql.In(x.MimeType, allowedMimeTypes));
            if (addedDocuments)
                query.And(x => !Sql.In(x.Id, Db.From<DocumentContent>().Select(c => c.DocumentId)));
            else
                query.Join<DocumentContent>((d, c) => d.Id == c.DocumentId)
                     .And<Document, DocumentContent>((d, c) => d.LastModified > c.LastModified);
            return await Db.SelectAsync(query);
        }
    }
}
