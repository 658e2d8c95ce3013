// The operations of the client's MailImportDomainContext that MailImportDomainService's first pieces do not declare:
// the mail import page, its convert-to-task/ticket/conversation dialogs, the archive browser and the
// recognition rules call them. Queries read the data context's tables; the conversions and rules run their
// procedures with the user first, as MailImportConvert2Task does.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Services.StorageProvider;

namespace WorkBook.Server.Services.Documents
{
    public partial class MailImportDomainService
    {
        /// <summary>
        /// Unlike GetEmployees, this lists active resources of every type, sorted by name.
        /// </summary>
        public IQueryable<Ress> GetAuthers()
        {
            return DataContext.Resses.Where(x => x.RessAktiv).OrderBy(x => x.RessNavn);
        }

        /// <summary>
        /// getCust returns every customer, inactive ones included; getCusts below keeps only the
        /// active ones.
        /// </summary>
        public IQueryable<Cust> getCust()
        {
            return DataContext.Custs.OrderBy(x => x.CustName);
        }

        public IQueryable<Cust> getCusts()
        {
            return DataContext.Custs.Where(x => x.IsActive).OrderBy(x => x.CustName);
        }

        public IQueryable<MailImportAttachment> getEmailAttachmentsBasedOnEmailImportId(int mailImportId)
        {
            // The join to the mail applies the owner rule. Attachments of another user's mail come
            // back as an empty result, not as an error, and the copy methods below inherit this
            // check.
            return from attachment in DataContext.MailImportAttachments
                   join mail in DataContext.MailImports on attachment.MailImportId equals mail.MailImportId
                   where mail.MailImportId == mailImportId && (mail.OwnerResourceId == null || mail.OwnerResourceId == CurrentUser.UserID)
                   select attachment;
        }

        /// <summary>The customer's jobs (the customer is the job's project owner, RessProjekter.RessID).</summary>
        public IQueryable<Job2> getJobListBasedOnCustomer(int custId)
        {
            // Jobs are ordered by status first and then by id, so jobs with a lower status come
            // before the rest.
            return from job in DataContext.Job2s
                   join project in DataContext.RessProjekters on job.ProjektID equals project.ProjektID
                   where project.RessID == custId
                   orderby job.JobStatusID, job.JobID
                   select job;
        }

        public IQueryable<GetMailImportMailAddressListResult> GetMailImportMailAddressListFunction(int mailImportId)
        {
            // The function's query is returned uncomposed, so the client's filters are added to
            // the same SQL statement.
            return DataContext.GetMailImportMailAddressList(mailImportId);
        }

        /// <summary>The unfiled mails of the folder view: 1 the user's own, 2 the user's own and the public ones, 3 the public ones.</summary>
        public IQueryable<MailImportView> GetMailImportsForFolderView(int radioId)
        {
            // Unlike GetMailImportsForFolder, this neither preloads child rows nor sets
            // MailFolderGroup; it only filters the view's rows.
            var mails = DataContext.MailImportViews.Where(x => x.Archived == null && x.ArchivedRefType == null);
            switch (radioId)
            {
                case 1:
                    return mails.Where(x => x.OwnerResourceId == CurrentUser.UserID);
                case 2:
                    return mails.Where(x => x.OwnerResourceId == null || x.OwnerResourceId == CurrentUser.UserID);
                case 3:
                    return mails.Where(x => x.OwnerResourceId == null);
                default:
                    throw new ArgumentOutOfRangeException("radioId");
            }
        }

        public IQueryable<Ress1> GetParentResourcesForACB(int resourceTypeId)
        {
            // The resource type chosen in the dialog decides which parent resources the combo box
            // lists; inactive resources are left out.
            return DataContext.Ress1s.Where(x => x.RessTypeID == resourceTypeId && x.RessAktiv).OrderBy(x => x.RessNavn);
        }

        public IQueryable<Ress1> getResources()
        {
            return DataContext.Ress1s.Where(x => x.RessAktiv).OrderBy(x => x.RessNavn);
        }

        /// <summary>The active contacts of a parent resource (a company).</summary>
        public IQueryable<Ress> GetRessForContactACB(int parentResId)
        {
            // Resses and Ress1s are joined on RessID: Ress1 supplies ParentResId, while activity
            // is checked on the Ress row that is returned.
            return from ress in DataContext.Resses
                   join contact in DataContext.Ress1s on ress.RessID equals contact.RessID
                   where contact.ParentResId == parentResId && ress.RessAktiv
                   orderby ress.RessNavn
                   select ress;
        }

        public IQueryable<JobUltraSimple> GetSpecificJobBasedOnJobId(int jobId)
        {
            // These are inner joins, so a job with no project, or whose project owner is not in
            // Custs, yields no row. The projection into JobUltraSimple runs in SQL.
            return from job in DataContext.Job2s
                   join project in DataContext.RessProjekters on job.ProjektID equals project.ProjektID
                   join cust in DataContext.Custs on project.RessID equals cust.CustId
                   where job.JobID == jobId
                   select new JobUltraSimple
                   {
                       JobID = job.JobID,
                       JobNavn = job.JobNavn,
                       JobStatusID = job.JobStatusID,
                       ProjektID = job.ProjektID,
                       CustName = cust.CustName
                   };
        }

        public IQueryable<MailImport> GetSpecificMailImportFromMailImportId(int mailImportId)
        {
            // This returns an empty result, not an error, when the mail is not the user's and not
            // public.
            return DataContext.MailImports.Where(x => x.MailImportId == mailImportId &&
                                                      (x.OwnerResourceId == null || x.OwnerResourceId == CurrentUser.UserID));
        }

        public IQueryable<Task> getTasksBasedOnSelectedJob(int jobId)
        {
            // Tasks are ordered by phase number and then by task number.
            // ConversationCommentDialogRecordSource2 builds on this query.
            return from task in DataContext.Tasks
                   join plan in DataContext.JobPlans on task.PlanId equals plan.PlanId
                   where plan.JobId == jobId
                   orderby task.PhsNo, task.TNo
                   select task;
        }

        /// <summary>The tasks that the user is a resource on and has not finished.</summary>
        public IQueryable<Task> GetTasksOnUsersTodoList()
        {
            // Distinct removes repeats when the user has more than one open TaskRes row on the
            // same task.
            return (from task in DataContext.Tasks
                    join taskRes in DataContext.TaskRes on task.TaskId equals taskRes.TaskId
                    where taskRes.ResId == CurrentUser.UserID && !taskRes.Done
                    select task).Distinct();
        }

        public IQueryable<SysTeam> GetTeams()
        {
            return DataContext.SysTeams.OrderBy(x => x.TeamNavn);
        }

        public IQueryable<TicketCategory> GetTicketCategorys()
        {
            // Categories are sorted by their SortIndex and, within the same index, alphabetically;
            // ticket types below follow the same rule.
            return DataContext.TicketCategories.OrderBy(x => x.SortIndex).ThenBy(x => x.CategoryName);
        }

        /// <summary>The active jobs that take support tickets.</summary>
        public IQueryable<Job> GetTicketJobs()
        {
            // The Job row is returned, while Job2 supplies the ticket flag. Status 3 or lower is
            // the same active limit that GetActiveJobsForCustomer uses.
            return from job in DataContext.Jobs
                   join ticketJob in DataContext.Job2s on job.JobID equals ticketJob.JobID
                   where ticketJob.SupportTicketEnable && job.JobStatusID <= 3
                   orderby job.JobNavn
                   select job;
        }

        public IQueryable<TicketType> GetTicketTypes()
        {
            return DataContext.TicketTypes.OrderBy(x => x.SortIndex).ThenBy(x => x.TicketTypeName);
        }

        public void InsertMailImport(MailImport entity)
        {
            // The insert is only queued here; it is written when the change set is submitted.
            DataContext.MailImports.InsertOnSubmit(entity);
        }

        public void InsertMailImportAttachment(MailImportAttachment entity)
        {
            DataContext.MailImportAttachments.InsertOnSubmit(entity);
        }

        public void UpdateMailImportAttachment(MailImportAttachment entity)
        {
            // The parent mail's owner rule is checked against the MailImportId the client sent,
            // before the attachment is attached as modified.
            if (!DataContext.MailImports.Any(x => x.MailImportId == entity.MailImportId &&
                                                  (x.OwnerResourceId == null || x.OwnerResourceId == CurrentUser.UserID)))
            {
                throw new UnauthorizedAccessException();
            }
            DataContext.MailImportAttachments.Attach(entity, ChangeSet.GetOriginal(entity));
        }

        /// <summary>The folder view's row is the mail's: a changed suggestion is written to the mail.</summary>
        public void UpdateMailImportView(MailImportView entity)
        {
            // Single throws when the mail is missing or not visible to the user. Only the two
            // suggestion fields are copied; other edits to the view row are not stored.
            var mail = DataContext.MailImports.Single(x => x.MailImportId == entity.MailImportId &&
                                                           (x.OwnerResourceId == null || x.OwnerResourceId == CurrentUser.UserID));
            mail.SuggestedJobId = entity.SuggestedJobId;
            mail.SuggestedResourceId = entity.SuggestedResourceId;
        }

        /// <summary>A row taken off the folder view goes as the mail's delete does.</summary>
        public void DeleteMailImportView(MailImportView entity)
        {
            // The mail is fetched under the owner rule before deletion, so a row of another user's
            // mail throws instead of being removed.
            DeleteMailImport(DataContext.MailImports.Single(x => x.MailImportId == entity.MailImportId &&
                                                                 (x.OwnerResourceId == null || x.OwnerResourceId == CurrentUser.UserID)));
        }

        /// <summary>The address list is read only; an edited row (the dialog's choice) is not stored.</summary>
        public void UpdateGetMailImportMailAddressListResult(GetMailImportMailAddressListResult entity)
        {
        }

        [Invoke]
        public void AddMentions(int? convComId, IEnumerable<string> tempMentions)
        {
            // Duplicates are dropped first, so each distinct mention reaches the procedure once;
            // an empty list makes no call.
            foreach (var mention in tempMentions.Distinct())
            {
                int errorId = DataContext.AddMentions(CurrentUser.UserID, convComId, mention);
                if (errorId != 0)
                {
                    ThrowExceptionFromErrorID(errorId);
                }
            }
        }

        [Invoke]
        public void AddMentionsBasedOnConversationId(int? convId, IEnumerable<string> tempMentions)
        {
            foreach (var mention in tempMentions.Distinct())
            {
                // This is the same loop as AddMentions, but each mention is added through the
                // conversation id instead of a comment id.
                int errorId = DataContext.AddMentionsBasedOnConversationId(CurrentUser.UserID, convId, mention);
                if (errorId != 0)
                {
                    ThrowExceptionFromErrorID(errorId);
                }
            }
        }

        [Invoke]
        public List<ConversationCommentDialogRecord> ConversationCommentDialogRecordSource1(int filterSelection)
        {
            // ToList reads the single-use result before it is returned.
            return DataContext.ConversationCommentDialogRecordSource1(CurrentUser.UserID, filterSelection).ToList();
        }

        /// <summary>The job's tasks as the comment dialog's second list shows them (reference type 1: a task).</summary>
        [Invoke]
        public List<ConversationCommentDialogRecord> ConversationCommentDialogRecordSource2(int jobId)
        {
            // The first Select fetches only three columns in SQL. Formatting runs in memory after
            // ToList: task number 3 named "Design" becomes "3 - Design".
            return getTasksBasedOnSelectedJob(jobId)
                .Select(x => new { x.TaskId, x.TNo, x.TName })
                .ToList()
                .Select(x => new ConversationCommentDialogRecord { RefType = 1, RefId = x.TaskId, DisplayText = string.Format("{0} - {1}", x.TNo, x.TName) })
                .ToList();
        }

        [Invoke]
        public int ConvertToConversationComment(int mailImportId, int refType, int refId, bool markCommentAsPrivate, bool addMailCcAccountsToConversation)
        {
            int? convComId = null;
            // A null comment text and a null conversation id are passed, so the procedure makes
            // the comment from the mail for the given reference.
            int errorId = DataContext.MailImportConvert2ConversationComment(CurrentUser.UserID, mailImportId, refType, refId, markCommentAsPrivate,
                addMailCcAccountsToConversation, null, null, ref convComId);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
            // If the procedure leaves convComId null, 0 is returned.
            return convComId ?? 0;
        }

        /// <summary>
        /// Copies the mail's attachments (stored as DeleteMailImport finds them) to the conversation's first comment, as
        /// the mail module copies them to a ticket's conversation: a comment file row for each, and the file into the
        /// conversation comments' storage (basic settings ConversationCommentsAttachmentStorageProviderId and
        /// ConversationCommentsAttachmentFolderPath), named "attachmentId_name" with setFileNameToIndex, else by its name.
        /// </summary>
        [Invoke]
        public void CopyMailImportAttachmentsToConversation(int mailImportId, int conversationId, bool setFileNameToIndex)
        {
            // The conversation's first comment is the one with the lowest ConvComId; every copied
            // file is attached to it.
            var commentId = DataContext.GetTable<ConversationCommentRef>().Where(x => x.ConversationId == conversationId)
                .OrderBy(x => x.ConvComId).Select(x => (int?)x.ConvComId).FirstOrDefault();
            if (commentId == null)
                throw new WorkBookMessageException("Conversation comment was not found.");

            // The mail's files and the conversation's files can sit in different storage
            // providers. Each provider id comes from a basic setting, and int.Parse throws if that
            // setting is not a number.
            var mailProvider = StorageProviderDomainService.GetStorageProvider(int.Parse(GetBasicSetting("RichTextStorageProviderId", true)));
            var subfolder = GetBasicSetting("RichTextStorageProviderSubFolder", true);
            var conversationProvider = StorageProviderDomainService.GetStorageProvider(int.Parse(GetBasicSetting("ConversationCommentsAttachmentStorageProviderId", true)));
            var conversationFolder = GetBasicSetting("ConversationCommentsAttachmentFolderPath", true);
            var files = DataContext.GetTable<ConversationCommentFile>();

            foreach (var attachment in getEmailAttachmentsBasedOnEmailImportId(mailImportId).ToList())
            {
                // The row is submitted before the file is stored, so file.AttachmentId already has
                // its database value when the stored name is built. If loading or saving fails
                // afterwards, the rows submitted so far remain.
                var file = new ConversationCommentFile { ConversationId = conversationId, ConvComId = commentId, FileName = attachment.Filename, UploadDate = DateTime.Now };
                files.InsertOnSubmit(file);
                DataContext.SubmitChanges();

                // The stored mail file is named "mailImportId_attachmentId" plus the original
                // extension. Attachment 40 of mail 12, "report.pdf", is read from
                // subfolder/12_40.pdf.
                var op = mailProvider.LoadFile(Path.Combine(subfolder, string.Format("{0}_{1}{2}", attachment.MailImportId, attachment.AttachmentId, Path.GetExtension(attachment.Filename))));
                if (op.HasError)
                    throw new WorkBookMessageException(string.Format("Failed to load the file from storage: {0}", op.ErrorMessage));

                // The loaded stream is disposed once it has been saved, or when the save throws.
                using (op.Value)
                {
                    // With setFileNameToIndex, comment file 7 of "report.pdf" is stored as
                    // "7_report.pdf"; without it, as "report.pdf".
                    var name = setFileNameToIndex ? string.Format("{0}_{1}", file.AttachmentId, attachment.Filename) : attachment.Filename;
                    // The attachment's stored content type is used; when it is null, the type is
                    // resolved from the file's extension.
                    var op2 = conversationProvider.SaveFile(op.Value, Path.Combine(conversationFolder, name), attachment.ContentType ?? WorkBook.StorageProvider.MimeTypes.Resolve(Path.GetExtension(attachment.Filename)));
                    if (op2.HasError)
                        throw new WorkBookMessageException(string.Format("Failed to save file to storage: {0}", op2.ErrorMessage));
                }
            }
        }

        /// <summary>
        /// Copies the pictures of the mail's document (its rich text, stored as DeleteMailImport finds it) to the
        /// conversation's first comment, as the mail module copies a mail's html pictures: each as a PNG comment file
        /// "attachement_i.png", stored as "attachmentId_attachement_i.png" in the conversation comments' storage.
        /// </summary>
        [Invoke]
        public void CopyNewDocumentToConversation(int refId, int conversationId)
        {
            // RefType 1 marks a mail's rich text, and the join applies the owner rule to the mail.
            var richText = (from storage in DataContext.RichTextStorages
                            join mail in DataContext.MailImports on storage.RefId equals mail.MailImportId
                            where storage.RefType == 1 && mail.MailImportId == refId && (mail.OwnerResourceId == null || mail.OwnerResourceId == CurrentUser.UserID)
                            select storage).FirstOrDefault();
            // A mail without a document, or one the user may not see, copies nothing and raises no
            // error.
            if (richText == null)
                return;
            var commentId = DataContext.GetTable<ConversationCommentRef>().Where(x => x.ConversationId == conversationId)
                .OrderBy(x => x.ConvComId).Select(x => (int?)x.ConvComId).FirstOrDefault();
            if (commentId == null)
                throw new WorkBookMessageException("Conversation comment was not found.");

            var mailProvider = StorageProviderDomainService.GetStorageProvider(int.Parse(GetBasicSetting("RichTextStorageProviderId", true)));
            var subfolder = GetBasicSetting("RichTextStorageProviderSubFolder", true);
            var conversationProvider = StorageProviderDomainService.GetStorageProvider(int.Parse(GetBasicSetting("ConversationCommentsAttachmentStorageProviderId", true)));
            var conversationFolder = GetBasicSetting("ConversationCommentsAttachmentFolderPath", true);
            // The document is stored under its RichTextStorageId with a .docx extension: id 55 is
            // read as subfolder/55.docx.
            var op = mailProvider.LoadFile(Path.Combine(subfolder, Path.ChangeExtension(richText.RichTextStorageId.ToString(), ".docx")));
            if (op.HasError)
                throw new WorkBookMessageException(string.Format("Failed to load the file from storage: {0}", op.ErrorMessage));

            using (op.Value)
            using (var server = new DevExpress.XtraRichEdit.RichEditDocumentServer())
            {
                // The stream is opened as OpenXml (docx). Each image in the document's Images
                // collection becomes one comment file.
                server.LoadDocument(op.Value, DevExpress.XtraRichEdit.DocumentFormat.OpenXml);
                for (var i = 0; i < server.Document.Images.Count; i++)
                {
                    // Names count from 0: the first image is "attachement_0.png". The spelling is
                    // part of the stored name.
                    var fileName = "attachement_" + i + ".png";
                    var file = new ConversationCommentFile { ConversationId = conversationId, ConvComId = commentId, FileName = fileName, UploadDate = DateTime.Now };
                    DataContext.GetTable<ConversationCommentFile>().InsertOnSubmit(file);
                    // As in the attachment copy, the row is submitted first so that AttachmentId
                    // is known for the stored name.
                    DataContext.SubmitChanges();

                    // The image is converted to PNG whatever its original format, which is why the
                    // content type below is fixed.
                    using (var image = server.Document.Images[i].Image.GetImageBytesStreamSafe(DevExpress.Office.Utils.OfficeImageFormat.Png))
                    {
                        // Comment file 9 for the first image is stored as "9_attachement_0.png".
                        var op2 = conversationProvider.SaveFile(image, Path.Combine(conversationFolder, file.AttachmentId + "_" + fileName), "image/png");
                        if (op2.HasError)
                            throw new WorkBookMessageException(string.Format("Failed to save file to storage: {0}", op2.ErrorMessage));
                    }
                }
            }
        }

        /// <summary>
        /// Copies the mail's attachments (stored as DeleteMailImport finds them) to the user's draft, as the mail
        /// sidebar attaches a stored file: into the temporary storage as "draftId_name", with a MailAttachment row.
        /// </summary>
        [Invoke]
        public void CreateEmailDraftAttachmentsBasedOnEmailImportId(int mailImportId, int draftId)
        {
            // The draft must belong to the current user before any file is copied.
            if (!DataContext.GetTable<Topbar.MailDraft>().Any(x => x.DraftId == draftId && x.UserId == CurrentUser.UserID))
                throw new Exception("You do not have access to this method");

            var mailProvider = StorageProviderDomainService.GetStorageProvider(int.Parse(GetBasicSetting("RichTextStorageProviderId", true)));
            var subfolder = GetBasicSetting("RichTextStorageProviderSubFolder", true);
            var tempProvider = StorageProviderDomainService.GetStorageProvider(int.Parse(GetBasicSetting("StorageProviderTemp", true)));
            // Slashes are trimmed from both ends so the format below joins with exactly one "/": a
            // setting of "/temp/" becomes "temp".
            var tempFolder = GetBasicSetting("StorageProviderTempFolder", true).Trim('/', '\\');

            foreach (var attachment in getEmailAttachmentsBasedOnEmailImportId(mailImportId).ToList())
            {
                var op = mailProvider.LoadFile(Path.Combine(subfolder, string.Format("{0}_{1}{2}", attachment.MailImportId, attachment.AttachmentId, Path.GetExtension(attachment.Filename))));
                if (op.HasError)
                    throw new WorkBookMessageException(string.Format("Failed to load the file from storage: {0}", op.ErrorMessage));

                using (op.Value)
                {
                    // Draft 5 with attachment "a.pdf" is written to "temp/5_a.pdf".
                    var op2 = tempProvider.SaveFile(op.Value, string.Format(@"{0}/{1}_{2}", tempFolder, draftId, attachment.Filename), attachment.ContentType ?? WorkBook.StorageProvider.MimeTypes.Resolve(Path.GetExtension(attachment.Filename)));
                    if (op2.HasError)
                        throw new WorkBookMessageException(string.Format("Failed to save file to storage: {0}", op2.ErrorMessage));
                }

                // The MailAttachment rows are only queued here. If a later file fails to load or
                // save, the exception comes before the final SubmitChanges, so this call writes
                // none of them.
                DataContext.GetTable<Topbar.MailAttachment>().InsertOnSubmit(new Topbar.MailAttachment
                {
                    DraftId = draftId,
                    Name = attachment.Filename,
                    Type = attachment.ContentType ?? WorkBook.StorageProvider.MimeTypes.Resolve(Path.GetExtension(attachment.Filename)),
                    UploadDone = true,
                    Size = attachment.Filesize ?? 0
                });
            }
            DataContext.SubmitChanges();
        }

        /// <summary>Files a mail under another reference from the archive browser (refId is the reference type: 1 a job, 2 a resource).</summary>
        [Invoke]
        public void DoUpdateArchiveRefOnMailImportView(int refId, int mailImportId, int id)
        {
            // Argument order matters: refId goes to ArchiveMail's refType and id goes to its
            // refId.
            ArchiveMail(mailImportId, refId, id);
        }

        [Invoke]
        public int GetDomainParentResourceIdFunction(string email)
        {
            // A null result (no company for the domain) is returned as 0.
            return DataContext.GetDomainParentResourceId(email) ?? 0;
        }

        [Invoke]
        public int? GetJobBasedOnTaskId(int taskId)
        {
            // The result is null when the task does not exist or has no plan.
            return (from task in DataContext.Tasks
                    join plan in DataContext.JobPlans on task.PlanId equals plan.PlanId
                    where task.TaskId == taskId
                    select (int?)plan.JobId).FirstOrDefault();
        }

        [Invoke]
        public int GetJobSuggestion(int mailImportId)
        {
            // This answers 0 both when the mail is missing and when it has no suggested job.
            return DataContext.MailImports.Where(x => x.MailImportId == mailImportId).Select(x => x.SuggestedJobId).FirstOrDefault() ?? 0;
        }

        /// <summary>The number of the user's own unfiled mails, then of the public ones.</summary>
        [Invoke]
        public IEnumerable<int> GetMailImportCount()
        {
            // The two counts are two separate SQL queries over the same unfiled filter; the user's
            // own count comes first, the public count second.
            var unfiled = DataContext.MailImports.Where(x => x.Archived == null && x.ArchivedRefType == null);
            return new[]
            {
                unfiled.Count(x => x.OwnerResourceId == CurrentUser.UserID),
                unfiled.Count(x => x.OwnerResourceId == null)
            };
        }

        [Invoke]
        public int? GetParentResourceType(int? parentId)
        {
            return DataContext.Ress1s.Where(x => x.RessID == parentId).Select(x => (int?)x.RessTypeID).FirstOrDefault();
        }

        /// <summary>The active resources that have the sender's address.</summary>
        [Invoke]
        public List<PosibleAuthor> GetPosibleAuthors(string emailAddress)
        {
            // The address must match exactly. The rows are read with ToList before PosibleAuthor
            // objects are built in memory, and every one is marked ReallyExist because it came
            // from the database.
            return DataContext.Ress1s
                .Where(x => x.Email == emailAddress && x.RessAktiv)
                .OrderBy(x => x.RessNavn)
                .Select(x => new { x.RessID, x.RessTypeID, x.RessNavn, x.Email })
                .ToList()
                .Select(x => new PosibleAuthor { RessId = x.RessID, RessTypeID = x.RessTypeID, DisplayName = x.RessNavn, Email = x.Email, ReallyExist = true })
                .ToList();
        }

        [Invoke]
        public void IsEmailUsedFunction(string email)
        {
            // A null result is read as 0, meaning the address is free.
            int errorId = DataContext.IsEmailUsed(email) ?? 0;
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
        }

        /// <summary>Makes a conversation of the mail; answers the conversation's id, then the first comment's.</summary>
        [Invoke]
        public IEnumerable<int?> MailImportConvert2ConversationSP(int mailImportId, bool addMeToConversation, bool includeEmailCCPeopleToConversationIfKnown, string commentText)
        {
            int? conversationId = null;
            int? convComId = null;
            // Both ids go in as null and come back from the procedure.
            int errorId = DataContext.MailImportConvert2Conversation(CurrentUser.UserID, mailImportId, addMeToConversation,
                includeEmailCCPeopleToConversationIfKnown, commentText, ref conversationId, ref convComId);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
            // The array's order is fixed, conversation id then comment id, and either may be null.
            return new[] { conversationId, convComId };
        }

        [Invoke]
        public MailImportConvert2TicketResult MailImportConvert2Ticket(int mailImportId, string taskName, int? jobId, int? planId,
            int? phaseId, int? activityId, int? taskResponsibleId, int? taskResourceId, int? priority, decimal? hours, DateTime? start,
            DateTime? startTime, DateTime? end, DateTime? endTime, bool? allowUseOffDay, bool archiveMail, int ticketCategoryId,
            int ticketTypeId, string conversationComment, int teamId, int? ticketAuthorResourceId, bool addMailCC, int? assignedResourceId,
            int? serviceLineId, int? bookingLevel, bool? forceFullBooking, int? ticketStatusId, string documentHtml)
        {
            int? taskId = null;
            int? conversationId = null;
            // The data context's parameter order differs from this method's: teamId goes to the
            // procedure's ticket team, and planId, phaseId and documentHtml come last.
            int errorId = DataContext.MailImportConvert2Ticket(CurrentUser.UserID, mailImportId, ref taskId, taskName, jobId, activityId,
                taskResponsibleId, taskResourceId, priority, hours, start, startTime, end, endTime, allowUseOffDay, archiveMail,
                ticketCategoryId, ticketTypeId, conversationComment, ref conversationId, ticketStatusId, teamId, ticketAuthorResourceId,
                addMailCC, assignedResourceId, serviceLineId, bookingLevel, forceFullBooking, planId, phaseId, documentHtml);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
            // Ids the procedure leaves null are returned as 0.
            return new MailImportConvert2TicketResult { TaskId = taskId ?? 0, ConversationId = conversationId ?? 0 };
        }

        [Invoke]
        public MailImportConvert2TicketAutoResult MailImportConvert2TicketAuto(DateTime? MailDateReceived, string MailFromEmail,
            string MailFromDisplayName, string MailSubject, string BodyPlainText, int? MailPriority, string MailToEmail,
            string MailToDisplay, string MailCcDisplay, int? ServiceLineId, int? FailoverJobId, int FailoverAuthorParentResourceId,
            int? AssignedResourceId, int? TicketAuthorResourceId, int? TicketStatusId, int TicketCategoryId, int TicketTypeId,
            decimal? Hours, int? slaDays, int? TaskPriority)
        {
            int? taskId = null;
            int? conversationId = null;
            // The mail's fields come directly from the caller, not from a stored mail import; the
            // new task and conversation ids come back through ref.
            int errorId = DataContext.MailImportConvert2TicketAuto(CurrentUser.UserID, ref taskId, ref conversationId, MailDateReceived,
                MailFromEmail, MailFromDisplayName, MailSubject, BodyPlainText, MailPriority, MailToEmail, MailToDisplay, MailCcDisplay,
                ServiceLineId, FailoverJobId, FailoverAuthorParentResourceId, AssignedResourceId, TicketAuthorResourceId, TicketStatusId,
                TicketCategoryId, TicketTypeId, Hours, slaDays, TaskPriority);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
            return new MailImportConvert2TicketAutoResult { TaskId = taskId ?? 0, ConversationId = conversationId ?? 0 };
        }

        [Invoke]
        public void MailImportRecognitionAddRule(string RecognitionMailFrom, string RecognitionFromMailDomain, string RecognitionToFrom,
            int? RecognitionPriority, int? JobId, int? ParentResourceId, int? TaskResponsibleId, int? AssignedResourceId,
            int? AdditionalApproverResourceId, int? ServiceLineId, int? TicketTypeId, int? TicketCategoryId, int? TicketStatusId,
            int? TicketAuthorResourceId, int? TaskPriorityId, int? TeamId, decimal? BookingHours, int? SlaDays, string RecognitionSubject,
            bool IsActive)
        {
            // The user is added as the first argument, and the rule's fields are passed in the
            // procedure's order.
            int errorId = DataContext.MailImportRecognitionAddRule(CurrentUser.UserID, RecognitionMailFrom, RecognitionFromMailDomain,
                RecognitionToFrom, RecognitionPriority, JobId, ParentResourceId, TaskResponsibleId, AssignedResourceId,
                AdditionalApproverResourceId, ServiceLineId, TicketTypeId, TicketCategoryId, TicketStatusId, TicketAuthorResourceId,
                TaskPriorityId, TeamId, BookingHours, SlaDays, RecognitionSubject, IsActive);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
        }

        /// <summary>Takes the mails off the folder view as the grid's delete does: a public mail is archived as deleted, the user's own is deleted.</summary>
        [Invoke]
        public void RemoveFromMailImportsForFolderView(IEnumerable<int> mailImportIds)
        {
            foreach (var mailImportId in mailImportIds)
            {
                // Every mail is fetched under the owner rule. One id that is missing or not
                // visible throws before SubmitChanges, so none of the removals in this call are
                // written.
                var mail = DataContext.MailImports.Single(x => x.MailImportId == mailImportId &&
                                                               (x.OwnerResourceId == null || x.OwnerResourceId == CurrentUser.UserID));
                DeleteMailImport(mail);
            }
            // A single submit writes all removals together, after every mail has been handled.
            DataContext.SubmitChanges();
        }

        /// <summary>Creates a contact from the mail's sender; answers the new contact's resource id.</summary>
        [Invoke]
        public int ResContactCreateFromMailSP(int? mailImportId, int? ressId)
        {
            int? newRessId = null;
            // newRessId goes in as null and is filled with the new contact's resource id; if it
            // stays null, 0 is returned.
            int errorId = DataContext.ResContactCreateFromMail(CurrentUser.UserID, mailImportId, ressId, ref newRessId);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
            return newRessId ?? 0;
        }

        [Invoke]
        public void SendTicketMail(int ticketId)
        {
            // The user is added as the first argument, and a non-zero result is an error id.
            int errorId = DataContext.SendTicketMail(CurrentUser.UserID, ticketId);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
        }

        /// <summary>A comment made of a mail from an employee (resource type 2) is private by default; one from anyone else is not.</summary>
        [Invoke]
        public bool SetPrivateCheckboxBasedOnRessType(int ressId)
        {
            // An unknown ressId gives false, so the comment starts out not private.
            return DataContext.Ress1s.Any(x => x.RessID == ressId && x.RessTypeID == 2);
        }
    }
}
