using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Static;

namespace WorkBook.FollowUp.Module.Services
{
    public partial class FollowUpService : WorkBookService
    {
        /// <summary>
        /// Copies the documents of a finished approval to its destination folders (GetForWindowsPath: the job's, and
        /// the task's for a task-linked approval). Written from its caller (EndDocumentApproval) and the files beside
        /// it: each document's latest file is a conversation comment attachment, stored as "{AttachmentId}_{FileName}"
        /// in the attachments folder, and is copied with DocumentsFileModifyRequest ("COPY") as ConversationService
        /// copies an attachment.
        /// </summary>
        private async Task CopyDocumentApprovalDocuments(DocumentApproval documentApproval)
        {
            // Approvals not attached to a reference have no destination folders.
            if (documentApproval.AttachedReferenceType == null || documentApproval.AttachedReferenceId == null)
            {
                return;
            }

            var (destinationPaths, storageProviderId) = await GetForWindowsPath(documentApproval);
            if (storageProviderId == null)
            {
                return;
            }

            var documents = await Db.SelectAsync(Db.From<DocumentApprovalDocument>()
                .Where(x => x.DocumentApprovalId == documentApproval.Id && x.Deleted == false));
            if (documents.Count == 0)
            {
                return;
            }

            var attachments = await Db.SelectByIdsAsync<ConversationsCommentsAttachmentDTO>(documents.Select(x => x.LatestAttachmentId));

            var attachmentsPath = GetSystemVariable<string>(SystemVariableEnum.ConversationCommentsAtachmentsPath);
            var attachmentsStorageProviderId = GetSystemVariable<int>(SystemVariableEnum.ConversationCommentsAttachmentsStorageProvider);

            foreach (var destinationPath in destinationPaths)
            {
                foreach (var attachment in attachments)
                {
                    await ResolveAsync(new DocumentsFileModifyRequest
                    {
                        Id = attachmentsStorageProviderId,
                        DirectoryPath = attachmentsPath,
                        FileName = attachment.AttachmentId + "_" + attachment.FileName,
                        Destination = DocumentStaticMethods.PathCombine(destinationPath, attachment.FileName),
                        DestinationProviderId = storageProviderId
                    }, "COPY");
                }
            }
        }
    }
}
