// The operations of the client's MailSidebarDomainContext that MailSidebarDomainService's pieces do not declare:
// the mail sidebar's defaults for a job, an invoice and a purchase order, the mail dialog's address
// suggestions, zipped attachments from storage, and the attachment uploader's pieces of a file.
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Topbar
{
    public partial class MailSidebarDomainService
    {
        /// <summary>The CC address of the current company (company setting 7).</summary>
        [Invoke]
        public string GetEmailCCFromCompanySetting7()
        {
            return GetCompanySetting(CurrentCompanyId ?? 0, "7", false);
        }

        /// <summary>The active resources that have a mail address.</summary>
        public IQueryable<Ress> GetEmailSuggestions(int mailDraftId)
        {
            return DataContext.Resses.Where(x => x.RessAktiv && x.Email != null && x.Email != "").OrderBy(x => x.RessNavn);
        }

        /// <summary>The mail addresses of the resources of the job that the user's draft is filed under.</summary>
        public IQueryable<GetJobResourceEmailListResult> GetEmailSuggestionsResourceFunction(int mailDraftId)
        {
            var jobId = DataContext.MailDrafts
                .Where(x => x.DraftId == mailDraftId && x.UserId == CurrentUser.UserID && x.RefType == 1)
                .Select(x => x.RefId)
                .FirstOrDefault();
            return DataContext.GetJobResourceEmailList(jobId);
        }

        /// <summary>
        /// Writes a piece of an attachment's file at its offset (the client's mail attachment uploader sends the file
        /// in pieces, in order): the stored file is kept up to the offset and the piece follows it.
        /// </summary>
        [Invoke]
        public void UploadFileBytes(int attachmentId, int offset, byte[] bytes)
        {
            var attachment = DataContext.MailAttachmentWithBlobs.Single(x => x.AttachmentId == attachmentId);
            var stored = attachment.Blob == null ? new byte[0] : attachment.Blob.ToArray();
            var file = new byte[offset + bytes.Length];
            Array.Copy(stored, file, Math.Min(stored.Length, offset));
            Array.Copy(bytes, 0, file, offset, bytes.Length);
            attachment.Blob = new System.Data.Linq.Binary(file);
            DataContext.SubmitChanges();
        }

        [Invoke]
        public string GetInvoiceEmailRecipient(int invoiceId)
        {
            return DataContext.GetInvoiceEmailRecipient(invoiceId);
        }

        /// <summary>The job's contact person: name, mail address, resource id, and the company's CC address (setting 7).</summary>
        [Invoke]
        public string[] getJobContactPerson(int jobId)
        {
            var contact = (from job in DataContext.JobContacts
                           join ress in DataContext.Resses on job.KonID equals (int?)ress.RessID
                           where job.JobID == jobId
                           select new { ress.RessID, ress.RessNavn, ress.Email }).FirstOrDefault();
            return new[]
            {
                contact == null ? string.Empty : contact.RessNavn,
                contact == null ? string.Empty : contact.Email ?? string.Empty,
                contact == null ? string.Empty : contact.RessID.ToString(),
                GetEmailCCFromCompanySetting7() ?? string.Empty
            };
        }

        [Invoke]
        public string GetPurchaseOrderEmail(int? vendContactId)
        {
            return DataContext.Resses.Where(x => x.RessID == vendContactId).Select(x => x.Email).FirstOrDefault();
        }

        /// <summary>The id of the task's conversation (reference type 1, a task) for the link to it.</summary>
        [Invoke]
        public string getTaskConversationIdForUrl(int? konId, int taskId)
        {
            var conversationId = DataContext.ConversationReferences
                .Where(x => x.RefType == 1 && x.RefId == taskId)
                .Select(x => (int?)x.ConversationId)
                .FirstOrDefault();
            return conversationId.HasValue ? conversationId.Value.ToString() : string.Empty;
        }

        /// <summary>Attaches the storage files to the user's draft as one zip archive (Attachments.zip).</summary>
        [Invoke]
        public void InsertAttachmentFromStorageAsZip(int draftId, int[] storageProviderIds, string[] fullRelativePaths)
        {
            if (!this.DataContext.MailDrafts.Any(x => x.DraftId == draftId && x.UserId == CurrentUser.UserID))
                throw new Exception("You do not have access to this method");

            const string zipName = "Attachments.zip";
            var tempStorageProvider = WorkBook.Server.Services.StorageProvider.StorageProviderDomainService.GetStorageProvider(int.Parse(this.GetBasicSetting("StorageProviderTemp", true)));
            using (var zipStream = new MemoryStream())
            {
                using (var zip = new ZipArchive(zipStream, ZipArchiveMode.Create, true))
                {
                    for (var i = 0; i < fullRelativePaths.Length; i++)
                    {
                        var sourceStorageProvider = WorkBook.Server.Services.StorageProvider.StorageProviderDomainService.GetStorageProvider(storageProviderIds[i]);
                        var op = sourceStorageProvider.LoadFile(fullRelativePaths[i]);
                        if (op.HasError)
                            throw new WorkBookMessageException(string.Format("Failed to load the file from storage: {0}", op.ErrorMessage));

                        using (op.Value)
                        using (var entry = zip.CreateEntry(Path.GetFileName(fullRelativePaths[i])).Open())
                        {
                            op.Value.CopyTo(entry);
                        }
                    }
                }

                var size = zipStream.Length;
                zipStream.Seek(0, SeekOrigin.Begin);
                var op2 = tempStorageProvider.SaveFile(zipStream, string.Format(@"{0}/{1}_{2}", GetBasicSetting("StorageProviderTempFolder", true).Trim('/', '\\'), draftId, zipName), WorkBook.StorageProvider.MimeTypes.Resolve(".zip"));
                if (op2.HasError)
                    throw new WorkBookMessageException(string.Format("Failed to save file to storage: {0}", op2.ErrorMessage));

                DataContext.MailAttachments.InsertOnSubmit(new MailAttachment() { DraftId = draftId, Name = zipName, Type = WorkBook.StorageProvider.MimeTypes.Resolve(".zip"), UploadDone = true, Size = (int)size });
            }
            this.DataContext.SubmitChanges();
        }
    }
}
