/*
 * Handles a user's mail drafts: their attachments, sending them, and archiving what was sent.
 * Draft attachments live in the temporary storage provider under the key "<temp
 * folder>/<draftId>_<name>", and every method here rebuilds that key from the basic settings. Rich
 * text bodies are .docx files in the rich text provider's subfolder, named by RichTextStorageId.
 * SendMail normalizes the addresses, builds an HTML body and copies attachments to local files
 * before sending. After a successful send it calls ConvertMailDraftToMailImport, which copies the
 * body and uploaded attachments into MailImport records when ArchiveMail is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Linq;
using System.IO;
using DevExpress.XtraRichEdit;
using WorkBook.StorageProvider.Base;
using System.Text;
using WorkBook.Server.Helpers;
using WorkBook.Utility;

namespace WorkBook.Server.Services.Topbar
{
    // Implements application logic using the MailSidebarDataClassesDataContext context.
    public partial class MailSidebarDomainService
    {
        /// <summary>
        /// The client's UserId is checked first; the row is then reloaded by id and current user,
        /// so only the stored draft is deleted. Deletes are only queued here, as SubmitChanges is
        /// not called, but files are removed from storage at once.
        /// </summary>
        public void DeleteMailDraft(MailDraft draft)
        {
            if (draft.UserId != CurrentUser.UserID)
                throw new Exception("You do not have access to this method");

            // A draft that is not found, such as one already deleted, ends the method silently.
            draft = this.DataContext.MailDrafts.FirstOrDefault(x => x.DraftId == draft.DraftId && x.UserId == CurrentUser.UserID);

            if (draft == null)
                return;

            this.DataContext.MailDrafts.DeleteOnSubmit(draft);
            // This query is deferred and runs when the loop below enumerates it.
            var rts = this.DataContext.RichTextStorages.Where(x => x.RefType == (int)WorkBook.Utility.RichTextStorageType.MailDraft && x.RefId == draft.DraftId);

            // Each attachment goes through DeleteMailAttachment, which deletes its temp file and
            // queues the row delete.
            foreach (var attachment in draft.MailAttachments)
            {
                this.DeleteMailAttachment(attachment);
            }

            foreach (var rt in rts)
            {
                // The provider is resolved again for every rich text row from the
                // RichTextStorageProviderId setting.
                var provider = WorkBook.Server.Services.StorageProvider.StorageProviderDomainService.GetStorageProvider(int.Parse(this.GetBasicSetting("RichTextStorageProviderId", true)));
                // For storage id 15 the file is "15.docx" combined with the configured subfolder.
                var path = System.IO.Path.Combine(GetBasicSetting("RichTextStorageProviderSubFolder", true), System.IO.Path.ChangeExtension(rt.RichTextStorageId.ToString(), ".docx"));

                // The file is deleted only when FileExist reports it, so a missing body file is
                // not an error.
                if (provider.FileExist(path).Value)
                    provider.DeleteFile(path);
            }
        }

        /// <summary>
        /// A DraftId of 0 means the attachment no longer belongs to a draft, so it is deleted
        /// instead of updated.
        /// </summary>
        public void UpdateMailAttachment(MailAttachment attachment)
        {
            if (attachment.DraftId == 0)
            {
                DeleteMailAttachment(attachment);
                return;
            }

            // Attaching with the original lets the context track which columns changed.
            this.DataContext.MailAttachments.Attach(attachment, this.ChangeSet.GetOriginal(attachment));

            // move the file
            if (this.ChangeSet.GetOriginal(attachment).Name != attachment.Name)
            {
                // The name is cleaned before the new key is built, so the stored name and the file
                // key match. The rename test above compares the uncleaned name.
                attachment.Name = this.CleanFileName(attachment.Name);

                var provider = WorkBook.Server.Services.StorageProvider.StorageProviderDomainService.GetStorageProvider(int.Parse(this.GetBasicSetting("StorageProviderTemp", true)));
                // With folder "/temp/", draft 7 and original name "a.pdf", the old key is
                // "temp/7_a.pdf".
                string oldWorkingName = string.Format(@"{0}/{1}_{2}", this.GetBasicSetting("StorageProviderTempFolder", true).Trim('/', '\\'), attachment.DraftId, this.ChangeSet.GetOriginal(attachment).Name);
                string newWorkingName = string.Format(@"{0}/{1}_{2}", this.GetBasicSetting("StorageProviderTempFolder", true).Trim('/', '\\'), attachment.DraftId, attachment.Name);

                // The move is a copy followed by a delete. If the copy fails, the exception leaves
                // the old file in place.
                var op = provider.CopyFile(oldWorkingName, newWorkingName);
                if (op.HasError)
                    throw new WorkBookMessageException(op.ErrorMessage);

                // The result of the delete is not checked.
                provider.DeleteFile(oldWorkingName);
            }
        }

        /// <summary>
        /// Ownership is checked through the draft, since the caller only supplies ids. The file is
        /// copied from any provider into the draft's temp key, optionally as PDF, and the
        /// attachment row is saved at once with UploadDone set.
        /// </summary>
        [Invoke]
        public void InsertAttachmentFromStorage(int draftId, int storageProviderId, string fullRelativePath, bool convertToPDF)
        {
            if (!this.DataContext.MailDrafts.Any(x => x.DraftId == draftId && x.UserId == CurrentUser.UserID))
                throw new Exception("You do not have access to this method");

            var sourceStorageProvider = WorkBook.Server.Services.StorageProvider.StorageProviderDomainService.GetStorageProvider(storageProviderId);
            var tempStorageProvider = WorkBook.Server.Services.StorageProvider.StorageProviderDomainService.GetStorageProvider(int.Parse(this.GetBasicSetting("StorageProviderTemp", true)));
            var op = sourceStorageProvider.LoadFile(fullRelativePath);
            if (op.HasError)
                throw new WorkBookMessageException(string.Format("Failed to load the file from storage: {0}", op.ErrorMessage));

            var fileStream = op.Value;
            long convertedSize = 0;
            if (convertToPDF)
            {
                // The rich text document goes to the mail as a PDF of the same name.
                fileStream = new MemoryStream();
                // The source stream is disposed after conversion; fileStream now points at the
                // in-memory PDF.
                using (op.Value)
                using (var richTextServer = new DevExpress.XtraRichEdit.RichEditDocumentServer())
                {
                    richTextServer.LoadDocument(op.Value, DevExpress.XtraRichEdit.DocumentFormat.OpenXml);
                    richTextServer.ExportToPdf(fileStream);
                }
                // Rewinding is needed because the export left the position at the end, and
                // SaveFile would otherwise read nothing.
                fileStream.Seek(0, SeekOrigin.Begin);
                // The size is taken here because after conversion the source provider holds no
                // file at the new path.
                convertedSize = fileStream.Length;
                // For example, "docs/report.docx" becomes "docs/report.pdf", which sets the
                // attachment name and MIME type.
                fullRelativePath = Path.ChangeExtension(fullRelativePath, ".pdf");
            }

            // This disposes whichever stream is in use, the loaded file or the PDF.
            using (fileStream)
            {
                var op2 = tempStorageProvider.SaveFile(fileStream, string.Format(@"{0}/{1}_{2}", GetBasicSetting("StorageProviderTempFolder", true).Trim('/', '\\'), draftId, System.IO.Path.GetFileName(fullRelativePath)), WorkBook.StorageProvider.MimeTypes.Resolve(System.IO.Path.GetExtension(fullRelativePath)));
                if (op2.HasError)
                    throw new WorkBookMessageException(string.Format("Failed to save file to storage: {0}", op2.ErrorMessage));
            }

            // Without conversion the size is read from the source provider at the unchanged path
            // and then cast to int.
            DataContext.MailAttachments.InsertOnSubmit(new MailAttachment() { DraftId = draftId, Name = Path.GetFileName(fullRelativePath), Type = WorkBook.StorageProvider.MimeTypes.Resolve(Path.GetExtension(fullRelativePath)), UploadDone = true, Size = (int)(convertToPDF ? convertedSize : sourceStorageProvider.GetFile(fullRelativePath).Value.Size) });
            this.DataContext.SubmitChanges();
        }

        /// <summary>
        /// Any exception from GetOriginal is swallowed, and a null result falls back to the passed
        /// object. A renamed attachment thus deletes the file under its stored name.
        /// </summary>
        public void DeleteMailAttachment(MailAttachment attachment)
        {
            MailAttachment originalAttachment = null;
            try
            {
                originalAttachment = this.ChangeSet.GetOriginal(attachment);
            }
            catch { }
            if (originalAttachment == null)
                originalAttachment = attachment;

            var provider = WorkBook.Server.Services.StorageProvider.StorageProviderDomainService.GetStorageProvider(int.Parse(this.GetBasicSetting("StorageProviderTemp", true)));
            // The result of the delete is ignored, so a missing file does not stop removal of the
            // row.
            provider.DeleteFile(string.Format(@"{0}/{1}_{2}", GetBasicSetting("StorageProviderTempFolder", true).Trim('/', '\\'), originalAttachment.DraftId, originalAttachment.Name));

            // The row is reloaded by AttachmentId; Single throws when no such row exists.
            this.DataContext.MailAttachments.DeleteOnSubmit(this.DataContext.MailAttachments.Single(x => x.AttachmentId == attachment.AttachmentId));
        }

        /// <summary>
        /// The context's LoadOptions must be set before it runs a query. RichTextStorages is
        /// restricted to RefType 8 and loaded eagerly with the draft.
        /// </summary>
        [Invoke]
        public void SendMail(int draftId)
        {
            DataLoadOptions ds = new DataLoadOptions();
            ds.AssociateWith<MailDraft>(x => x.RichTextStorages.Where(y => y.RefType == 8));

            ds.LoadWith<MailDraft>(x => x.RichTextStorages);
            this.DataContext.LoadOptions = ds;
            
            // A draft that is missing or belongs to another user makes the method return without
            // sending.
            var draft = this.DataContext.MailDrafts.SingleOrDefault(x => x.DraftId == draftId && x.UserId == CurrentUser.UserID);

            if (draft == null)
                return;

            // Remove all white spaces and semicolons.
            draft.EmailTo = draft.EmailTo.Replace(", ", ",").Replace("; ", ",").Replace(' ', ',').Replace(';', ',');
            
            if (!String.IsNullOrEmpty(draft.EmailCC))
                draft.EmailCC = draft.EmailCC.Replace(", ", ",").Replace("; ", ",").Replace(' ', ',').Replace(';', ',');
            if (!String.IsNullOrEmpty(draft.EmailBCC))
                draft.EmailBCC = draft.EmailBCC.Replace(", ", ",").Replace("; ", ",").Replace(' ', ',').Replace(';', ',');

            // check for invalid emails
            foreach (var mail in draft.EmailTo.Split(','))
                if (mail.Split('@').Length != 2)
                    throw new WorkBookMessageException(String.Format("The email address: \"{0}\" is not valid.\nIt has to contain at least one @", mail));

            // The provider is needed only when the draft has a rich text body.
            WorkBook.StorageProvider.Base.BaseStorageProvider provider = WorkBook.Server.Services.StorageProvider.StorageProviderDomainService.GetStorageProvider(int.Parse(this.GetBasicSetting("RichTextStorageProviderId", true)));
            string draftBody;

            // With a stored body, the single .docx is converted to HTML; Single throws if more
            // than one is associated. Otherwise the plain Body is used.
            if (draft.RichTextStorages.Any())
            {
                string path = System.IO.Path.Combine(GetBasicSetting("RichTextStorageProviderSubFolder", true), System.IO.Path.ChangeExtension(draft.RichTextStorages.Single().RichTextStorageId.ToString(), ".docx"));
                var op = provider.LoadFile(path);
                if (op.HasError)
                    throw new WorkBookMessageException(op.ErrorMessage);

                using (op.Value)
                using (var rte = new RichEditDocumentServer())
                {
                    rte.LoadDocument(op.Value, DocumentFormat.OpenXml);
                    draftBody = rte.HtmlText;
                }
            }
            else
            {
                // Only Environment.NewLine is turned into a line break; other newline forms stay
                // as they are.
                draftBody = draft.Body.Replace(Environment.NewLine, "<br />");
            }

            // prepare the attachments
            List<string> attachmentsFull = new List<string>();
            List<string> attachmentsOriginalNames = new List<string>();

            // These settings are read with false, unlike elsewhere. A provider id of 0 or less
            // sends the mail without attachments.
            int tempStorageProviderId = int.Parse(this.GetBasicSetting("StorageProviderTemp", false));
            string tempStorageFolder = this.GetBasicSetting("StorageProviderTempFolder", false);
            if (tempStorageProviderId > 0)
            {
                foreach (var attachment in draft.MailAttachments)
                {
                    var tempProvider = WorkBook.Server.Services.StorageProvider.StorageProviderDomainService.GetStorageProvider(tempStorageProviderId);
                    // GetTempFileName creates an empty file, which is why opening with Truncate
                    // succeeds. These local files are not deleted in this method.
                    string path = Path.GetTempFileName();
                    using (var fs = File.Open(path, FileMode.Truncate, FileAccess.ReadWrite))
                    {
                        var op = tempProvider.LoadFile(string.Format(@"{0}/{1}_{2}", tempStorageFolder.Trim('/', '\\'), attachment.DraftId, attachment.Name));
                        // A missing temp file aborts the whole send with message 64329.
                        if (op.HasError)
                            throw new WorkBookMessageException(GetMessageByID(64329), 64329);

                        using (op.Value)
                        {
                            op.Value.CopyTo(fs);
                            // The two lists run in parallel: the path at index i is sent under the
                            // original name at the same index.
                            attachmentsFull.Add(path);
                            attachmentsOriginalNames.Add(attachment.Name);
                        }
                    }
                }
            }

            // The asynchronous send is waited on synchronously. A non-empty returned string means
            // the send failed.
            var errorMessage = WorkBook.Utility.Utilities.SendMail
                (draft.EmailTo.Split(','),
                draft.Subject, draftBody,
                BusinessLogic.Utilities.GetConnectionString(true, false), key => System.Configuration.ConfigurationManager.AppSettings[key],
                true, draft.EmailFrom, null,
                draft.EmailCC == null ? null : draft.EmailCC.Split(','),
                draft.EmailBCC == null ? null : draft.EmailBCC.Split(','),
                attachmentsFull.ToArray(), attachmentsOriginalNames.ToArray(), true, false, null).GetAwaiter().GetResult();

            if(!String.IsNullOrEmpty(errorMessage))
                throw new WorkBookMessageException(GetMessageByID(64364) + Environment.NewLine + "(" + errorMessage + ")", 64364);

            // Archiving runs only after a successful send.
            ConvertMailDraftToMailImport(draftId);
        }

        /// <summary>
        /// Drafts are sent one at a time in the order GetMailDraft returns them. The first
        /// exception stops the remaining sends.
        /// </summary>
        [Invoke]
        public void SendAllMails()
        {
            foreach(var draft in this.GetMailDraft())
            {
                this.SendMail(draft.DraftId);
            }
        }

        /// <summary>
        /// Single throws when the draft does not exist for the current user. Nothing happens unless
        /// ArchiveMail is set.
        /// </summary>
        public void ConvertMailDraftToMailImport(int mailDraftId)
        {
            var mailDraft = this.DataContext.MailDrafts.Single(x => x.DraftId == mailDraftId && x.UserId == this.CurrentUser.UserID);
            
            if(mailDraft.ArchiveMail)
            {
                #region Create MailImport, RTS

                // Exactly one MailDraft rich text row must exist, otherwise Single throws before
                // anything is written.
                var rts = this.DataContext.RichTextStorages.Single(x => x.RefId == mailDraftId && x.RefType == (int)WorkBook.Utility.RichTextStorageType.MailDraft);

                var mailImport = new MailImport();
                mailImport.MailDate = DateTime.Now;
                mailImport.MailDateReceived = DateTime.Now;
                mailImport.MailFromEmail = mailDraft.EmailFrom;
                mailImport.MailSubject = mailDraft.Subject;
                mailImport.MailToDisplay = mailDraft.EmailTo;
                if (mailDraft.EmailBCC != null)
                    mailImport.MailToDisplay += ", " + mailDraft.EmailBCC;
                mailImport.MailCcDisplay = mailDraft.EmailCC;
                mailImport.MailFromDisplayName = mailDraft.EmailFrom;
                mailImport.MailSubFolder = "Sent";
                mailImport.MailFromDisplay = mailDraft.EmailFrom;
                mailImport.ArchivedByResourceId = CurrentUser.UserID;
                mailImport.ArchivedUpdateDate = DateTime.Now;
                mailImport.ArchivedRefType = mailDraft.RefType;
                mailImport.ArchivedRefId = mailDraft.RefId;
                
                this.DataContext.MailImports.InsertOnSubmit(mailImport);
                // The insert is submitted here so that MailImportId exists before the rich text
                // row and attachments refer to it.
                this.DataContext.SubmitChanges();

                RichTextStorage rt = new RichTextStorage();
                rt.Created = DateTime.Now;
                rt.LastModified = DateTime.Now;
                rt.LastModifiedByRessId = CurrentUser.UserID;
                rt.RefType = (int)RichTextStorageType.Mail;
                rt.RefId = mailImport.MailImportId;

                DataContext.RichTextStorages.InsertOnSubmit(rt);
                // The submit assigns RichTextStorageId, which names the copied body file.
                DataContext.SubmitChanges();

                var provider = WorkBook.Server.Services.StorageProvider.StorageProviderDomainService.GetStorageProvider(int.Parse(this.GetBasicSetting("RichTextStorageProviderId", true)));
                // The draft body .docx is copied under the new storage id, so the archived mail
                // keeps its own copy.
                var op2 = provider.CopyFile(System.IO.Path.Combine(GetBasicSetting("RichTextStorageProviderSubFolder", true), System.IO.Path.ChangeExtension(rts.RichTextStorageId.ToString(), ".docx")),
                                            System.IO.Path.Combine(GetBasicSetting("RichTextStorageProviderSubFolder", true), System.IO.Path.ChangeExtension(rt.RichTextStorageId.ToString(), ".docx")));

                if (op2.HasError)
                    throw new WorkBookMessageException(string.Format(GetMessageByID(64487), op2.ErrorMessage), 64487);

                #endregion

                #region Copy attachments

                // Attachment errors are collected and the loop carries on. Rows already submitted
                // stay in the database even if an exception follows.
                var errorString = String.Empty;
                var hasError = false;
                var sourceProvider = WorkBook.Server.Services.StorageProvider.StorageProviderDomainService.GetStorageProvider(int.Parse(this.GetBasicSetting("StorageProviderTemp", true)));

                // get all mail attachments that were actually uploaded
                foreach (var mailAttachment in mailDraft.MailAttachments.Where(x => x.UploadDone == true))
                {
                    var mailImportAttachment = new MailImportAttachment();
                    mailImportAttachment.MailImportId = mailImport.MailImportId;
                    mailImportAttachment.Filename = mailAttachment.Name;
                    mailImportAttachment.ContentType = WorkBook.StorageProvider.MimeTypes.Resolve(mailAttachment.Type);
                    mailImportAttachment.Filesize = mailAttachment.Size;

                    DataContext.MailImportAttachments.InsertOnSubmit(mailImportAttachment);
                    // Each attachment row is submitted on its own so that its AttachmentId can be
                    // used in the destination name.
                    DataContext.SubmitChanges();

                    var sourceFile = string.Format(@"{0}/{1}_{2}", GetBasicSetting("StorageProviderTempFolder", true).Trim('/', '\\'), mailAttachment.DraftId, mailAttachment.Name);
                    // With subfolder "rt", import 40, attachment 3 and file "a.pdf", the
                    // destination is "rt/40_3.pdf".
                    var destinationFile = string.Format(@"{0}/{1}_{2}{3}", this.GetBasicSetting("RichTextStorageProviderSubFolder", true), mailImportAttachment.MailImportId, mailImportAttachment.AttachmentId, System.IO.Path.GetExtension(mailImportAttachment.Filename));

                    var op = sourceProvider.LoadFile(sourceFile);
                    if (op.HasError)
                    {
                        hasError = true;
                        errorString += op.ErrorMessage + Environment.NewLine;
                        continue;
                    }

                    using (op.Value)
                    {
                        // Archived attachments are saved in the rich text provider, not the temp
                        // provider.
                        var saveOp = provider.SaveFile(op.Value, destinationFile, mailImportAttachment.ContentType);
                        if (saveOp.HasError)
                        {
                            hasError = true;
                            errorString += saveOp.ErrorMessage + Environment.NewLine;
                            continue;
                        }
                    }
                }

                // A single exception (message 64488) reports every failed attachment, one per
                // line.
                if (hasError)
                    throw new WorkBookMessageException(string.Format(GetMessageByID(64488), errorString), 64488);

                #endregion
            }
        }

    }
}
