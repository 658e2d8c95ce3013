/*
 * Removes a mail import for the current user: an import that is not the user's own is archived in
 * place, while a personal import is deleted along with its stored rich-text document and
 * attachment files. Row changes are only queued on the LINQ to SQL data context and take effect
 * when it is submitted.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Services.StorageProvider;
// using WorkBook.Server.Services.StorageProvider.Implementations; (namespace held by no part)
// using WorkBook.Server.Services.WorkBookDomainServices; (namespace held by no part)
using WorkBook.StorageProvider.Base;
// using WorkBook.Utility.Constants; (namespace held by no part)

namespace WorkBook.Server.Services.Documents
{
    public partial class MailImportDomainService
    {
        public void DeleteMailImport(MailImport entity)
        {
            if (entity.OwnerResourceId == null || entity.OwnerResourceId != CurrentUser.UserID)  // Vi arkiverer hvis ikke den er personlig
            {
                // Single throws if no row matches, or if the stored row belongs to a different
                // owner than the current user.
                var originalRow = DataContext.MailImports.Single(x => x.MailImportId == entity.MailImportId &&
                                                                      (x.OwnerResourceId == null || x.OwnerResourceId == CurrentUser.UserID));
                // The row is kept and only flagged, and the archive reference fields are cleared.
                originalRow.Archived             = 4;
                originalRow.ArchivedRefId        = null;
                originalRow.ArchivedRefType      = null;
                return;
            }

            // We should load a new one that we can delete
            var original = DataContext.MailImports
                .SingleOrDefault(x => x.MailImportId == entity.MailImportId && x.OwnerResourceId == CurrentUser.UserID); 
            
            // If no row owned by the current user is found, nothing is deleted and no files are
            // touched.
            if (original != null)
            {
                DataContext.MailImports.DeleteOnSubmit(original);
                // Convert Server setting to int
                var providerId       = int.Parse(GetBasicSetting("RichTextStorageProviderId", true));
                var subfolder        = GetBasicSetting("RichTextStorageProviderSubFolder", true);
                var richText         = DataContext.RichTextStorages.SingleOrDefault(
                    x => x.RefId == entity.MailImportId && x.RefType == 1);
                var provider         = StorageProviderDomainService.GetStorageProvider(providerId);
                // The document file is named by its storage id, so id 12 gives "12.docx" inside
                // the subfolder.
                if (richText != null)
                    provider.DeleteFile(Path.Combine(subfolder,
                                                                     Path.ChangeExtension(richText.RichTextStorageId.ToString(), ".docx")));

                // ToArray loads the attachments before any of them are queued for deletion.
                foreach (var attachment in DataContext.MailImportAttachments.Where(x => x.MailImportId == entity.MailImportId).ToArray())
                {

                    // For example, import 7 with attachment 3 named "a.pdf" gives the file name
                    // "7_3.pdf".
                    provider.DeleteFile(Path.Combine(subfolder,
                                                                     string.Format("{0}_{1}{2}", attachment.MailImportId, 
                                                                     attachment.AttachmentId, Path.GetExtension(attachment.Filename))));

                    DataContext.MailImportAttachments.DeleteOnSubmit(attachment);
                }
            }

        }
    }
}
