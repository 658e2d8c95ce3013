/*
 * Serves REST endpoints for imported mail records. They cover reading and counting mails under
 * access rules, deleting, filing a mail under a reference, turning a mail into a reply or forward
 * draft, a task or a conversation comment, and maintaining recognition rules and attachment lists.
 * Most endpoints that touch one mail first call Get(MailImportRequest), which loads the row and
 * passes it through checkMailAccess; that in turn asks checkReferenceAccess to resolve the
 * referenced job, resource, pipeline, partner or task. Attachment files are stored as
 * "<mailId>_<attachmentId><extension>" in a configured folder and are copied into draft,
 * conversation or task folders with COPY requests. Changes are announced on the
 * "MailImportUpdated" channel, and several endpoints end with removeConversationFollowUp.
 */
using Ganss.Xss;
using MailBee.Mime;
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using System.Linq.Expressions;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Net;
using System.Web;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Authentication;
// using WorkBook.RestEngine.Converters.Core; (namespace held by no part)
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.RestEngine.Helpers;
using WorkBook.RestEngine.Patching;
// using WorkBook.RestEngine.Patching.Action; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.DataAccess.OrmLite; (namespace held by no part)
// using WorkBook.Shared.DataAccess.OrmLite.CustomSqlExpression; (namespace held by no part)
using WorkBook.Shared.Media;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar;
using WorkBook.Shared.ServiceModel.DTO.Pipeline;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Task;
using WorkBook.Shared.ServiceModel.DTO.Settings.UserSettings;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Interfaces;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Virtualization;
using WorkBook.Shared.ServiceModel.Requests.MailCalendar;
using WorkBook.Shared.ServiceModel.Requests.Pipeline;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Task;
using Task = System.Threading.Tasks.Task;
using DTOMail = WorkBook.Shared.ServiceModel.DTO.MailCalendar;
using DTOJob = WorkBook.Shared.ServiceModel.DTO.Job;
using DTOResources = WorkBook.Shared.ServiceModel.DTO.Resources;
using DTOTask = WorkBook.Shared.ServiceModel.DTO.Task;
using ConversationRefTypeEnum = WorkBook.Shared.Constants.ConversationReferenceType;
using WorkBook.Shared.ServiceModel.DTO.FolderManagement;

namespace WorkBook.Mail.Module.Services
{
    /// <summary>
    /// Mail import Rest API.
    /// </summary>
    [Authenticate()]
    [RequiredRole("3")]
    class MailImportService : WorkBookService
    {
        #region Returns Service.

        /// <summary>
        /// Loads one mail by id. A missing row returns null without any access check. A found row
        /// goes through checkMailAccess, which throws when access is denied instead of returning a
        /// flag. Many endpoints below call this method only for that throwing side effect and
        /// discard or reuse the loaded row.
        /// </summary>
        public async Task<DTOMail.MailImport> Get(MailImportRequest request)
        {
            DTOMail.MailImport mailImport = await this.Db.SingleByIdAsync<DTOMail.MailImport>(request.Id);

            if (mailImport != null)
            {
                // checkMailAccess either returns normally or throws the no-access message
                // exception, so reaching the return means the caller may see this mail.
                await checkMailAccess(mailImport);
            }

            return mailImport;
        }

        /// <summary>
        /// Lists the mails filed under one reference. Access to the reference is checked once, up
        /// front, instead of per row, so every row sharing that reference is returned together.
        /// </summary>
        public async Task<List<DTOMail.MailImport>> Get(MailImportsRequest request)
        {
            // An unknown reference type makes checkReferenceAccess fall to its default case and
            // return false, so such a request is rejected here rather than answered with an empty
            // list.
            if (await checkReferenceAccess(request.ReferenceType, request.ReferenceId) == false)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.MailImportNoAccessToRelatedReference), MessageEnum.MailImportNoAccessToRelatedReference);
            }

            return await this.Db.SelectAsync<DTOMail.MailImport>(x => x.ArchivedReferenceType == request.ReferenceType && x.ArchivedReferenceId == request.ReferenceId);
        }

        /// <summary>
        /// This is the private inbox: mails not filed under any reference, not archived or deleted,
        /// and owned by the calling user. removeConversationFollowUp uses this same query to decide
        /// whether the inbox is empty.
        /// </summary>
        public async Task<List<DTOMail.MailImport>> Get(MailImportsPrivateRequest request)
        {
            return await this.Db.SelectAsync<DTOMail.MailImport>(x => x.ArchivedReferenceType == null && 
                                                                                      x.Archived == null &&
                                                                                      x.OwnerResourceId == this.UserSession.UserId);
        }

        /// <summary>
        /// This is the public inbox: unfiled, unarchived mails that have no owner. The rows come
        /// straight from the query and are not passed through checkMailAccess one by one.
        /// </summary>
        public async Task<List<DTOMail.MailImport>> Get(MailImportsPublicRequest request)
        {
            return await this.Db.SelectAsync<DTOMail.MailImport>(x => x.ArchivedReferenceType == null &&
                                                                                      x.Archived == null &&
                                                                                      x.OwnerResourceId == null);
        }

        /// <summary>
        /// Returns the public inbox together with every mail owned by the caller. The owner branch
        /// of the OR has no filing or archive condition, so the caller's filed, archived or deleted
        /// mails are included too.
        /// </summary>
        public async Task<List<DTOMail.MailImport>> Get(MailImportsAllRequest request)
        {
            return await this.Db.SelectAsync<DTOMail.MailImport>(x => ((x.ArchivedReferenceType == null &&
                                                                                         x.Archived == null &&
                                                                                         x.OwnerResourceId == null) || x.OwnerResourceId == this.UserSession.UserId));
        }

        /// <summary>
        /// Soft delete of one mail. Going through Get applies the access check first. The row is
        /// then kept, but it is marked as Deleted and its reference is cleared, so it no longer
        /// appears under any reference list.
        /// </summary>
        public async Task Delete(MailImport request)
        {
            var mail = await Get(new MailImportRequest() { Id = request.Id });

            // Get returns null for an unknown id without throwing, so this check is the only thing
            // that stops a missing id here.
            if (mail == null)
            {
                throw new InvalidOperationException("The mail does not exist");
            }

            // Archived becomes non-null, so the private and public inbox queries, which require
            // Archived == null, no longer return this mail.
            mail.Archived = (int)MailImportGroupEnum.Deleted;
            mail.ArchivedReferenceId = null;
            mail.ArchivedReferenceType = null;

            // PatchObject is awaited to build the patch object, and its Execute call is awaited
            // separately. The patch dictionary is built from the whole loaded and modified row.
            await (await this.PatchObject<DTOMail.MailImport>(_userSessionProvider, CreatePatchDictionary(mail, false))).Execute(false);

            SendToChannel("MailImportUpdated", new { Id = mail.Id, Type = "Delete" });

            // Removing a mail can leave the caller's private inbox empty, which is the condition
            // removeConversationFollowUp checks.
            await this.removeConversationFollowUp();
        }

        /// <summary>
        /// Bulk hard delete. All rows are loaded and every one is access-checked before anything is
        /// deleted, so one denied mail aborts the whole batch with nothing removed. Ids that do not
        /// exist are simply absent from the loaded list and are skipped by the check. Unlike the
        /// single Delete, the rows are removed from the table.
        /// </summary>
        public async Task Delete(MailImport[] requests)
        {
            var mails = await this.Db.WBSelectByIdsAsync<DTOMail.MailImport>(((MailImport[])requests).Select(x => x.Id));

            foreach (var mail in mails)
            {
                await checkMailAccess(mail);
            }

            await this.Db.WBDeleteByIdsAsync<DTOMail.MailImport>(((MailImport[])requests).Select(x => x.Id));

            // A notification goes out for each requested id, including ids that matched no row.
            foreach (var ev in requests)
            {
                SendToChannel("MailImportUpdated", new { Id = ev.Id, Type = "Delete" });
            }

            await this.removeConversationFollowUp();
        }

        /// <summary>
        /// Renders the stored docx body of a mail into a PDF and returns it as a download. A header
        /// block of localized captions and mail fields is placed above the body.
        /// </summary>
        public async Task<object> Get(MailImportDownloadRequest request)
        {
            var mailImport = await Get(new MailImportRequest() { Id = request.Id });

            // Each caption is fetched once through GetMessage in the user's language and then
            // passed into the header object.
            string colCC = GetMessage(MessageEnum.MailCCCaption);
            string colDateReceived = GetMessage(MessageEnum.MailDateReceivedCaption);
            string colFrom = GetMessage(MessageEnum.MailFromCaption);
            string colSubject = GetMessage(MessageEnum.MailSubjectCaption);
            string colTo = GetMessage(MessageEnum.MailToCaption);

            // The "docx" rendition of the mail document is the PDF source. The using block keeps
            // that stream open until CreatePdfFromEmail has consumed it.
            using (var stream = await this.RetrieveDocument(new RetrieveDocumentRequest() { RefType = DocumentRefTypeEnum.MailImport, RefId = mailImport.Id, Format = "docx" }))
            {
                var emailProcessor = new EmailProcessor();

                // UseLetterFormat is read from a system variable on every call, so a change to the
                // paper setting affects the next download without a restart.
                var pdfStream = emailProcessor.CreatePdfFromEmail(stream, new EmailProcessor.EmailHeader()
                {
                    FromCaption = colFrom,
                    From = mailImport.FromDisplay,
                    ToCaption = colTo,
                    To = mailImport.ToDisplay,
                    CcCaption = colCC,
                    Cc = mailImport.CcDisplay,
                    SubjectCaption = colSubject,
                    Subject = mailImport.Subject,
                    DateReceivedCaption = colDateReceived,
                    DateReceived = mailImport.DateReceived,                    
                }, this.UseLetterFormat());

                using (pdfStream)
                {
                    // ToArray copies the PDF bytes before pdfStream is disposed. The header
                    // carries a plain filename that is URL-path encoded and a filename* in RFC
                    // 5987 UTF-8 form; for the subject "Møde notes", filename* becomes
                    // UTF-8''M%C3%B8de%20notes.pdf.
                    return new HttpResult(pdfStream.ToArray(), "application/pdf")
                    {
                        Headers = { { "Content-Disposition", $"attachment; filename=\"{HttpUtility.UrlPathEncode($"{mailImport.Subject}.pdf")}\"; filename*=UTF-8''{Uri.EscapeDataString($"{mailImport.Subject}.pdf")}" } }
                    };
                };
            }
        }

        /// <summary>
        /// Returns true if the default paper format is one of the letter formats, else false
        /// </summary>
        /// <returns>True or False</returns>
        private bool UseLetterFormat()
        {
            // The value is read on every call. Only the values 1 and 3 make the method return
            // true; any other value, including 0, gives false.
            int paperFormat = this.GetSystemVariable<int>(SystemVariableEnum.DefaultPaperFormat);

            return paperFormat == 1 || paperFormat == 3;
        }

        /// <summary>
        /// Returns both inbox counts as an anonymous object. The private count is always a database
        /// COUNT. The public count depends on the caller's "MailImportWatchOnMails" setting: when
        /// it is empty, every public mail is counted; otherwise only public mails addressed to a
        /// watched address are counted.
        /// </summary>
        public async Task<object> Get(MailImportsCounterRequest request)
        {
            var resourceMailCount = await this.Db.CountAsync<DTOMail.MailImport>(x => x.ArchivedReferenceType == null && 
                                                                                      x.Archived == null && 
                                                                                      x.OwnerResourceId == this.UserSession.UserId);
            long PublicMailsCount = 0;

            var mailImportWatchMails = this.GetUserSetting<string>("MailImportWatchOnMails");

            // A null or empty setting counts all public mails in SQL, without loading any rows.
            if (String.IsNullOrEmpty(mailImportWatchMails))
            {
                PublicMailsCount = await this.Db.CountAsync<DTOMail.MailImport>(x => x.ArchivedReferenceType == null &&
                                                                                      x.Archived == null &&
                                                                                      x.OwnerResourceId == null);   
            }
            else
            {
                // With a watch list set, every public mail row is loaded and filtered in memory,
                // because the address match below runs in C#.
                var publicMails = await this.Db.SelectAsync<DTOMail.MailImport>(x => x.ArchivedReferenceType == null &&
                                                                                      x.Archived == null &&
                                                                                      x.OwnerResourceId == null);
                var addresses = mailImportWatchMails.ToLower().Replace(" ", "").Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

                // This is a case-insensitive substring test on ToDisplay, and a null ToDisplay
                // never matches. A mail that contains two watched addresses is still counted once,
                // because Where filters whole mails.
                PublicMailsCount = publicMails.Where(x => addresses.Any(z => (x.ToDisplay ?? string.Empty).ToLower().Contains(z))).Count();
            }

            return new
            {
                ResourceMailCount = resourceMailCount,
                PublicMailsCount = PublicMailsCount
            };
        }

        #endregion Returns Service.

        #region Actions Service.

        /// <summary>
        /// Sets the sender resource of a mail once. Get applies the access check. The patch is
        /// built from a fresh MailImport that carries only Id and MailFromResourceId, so no other
        /// column is touched.
        /// </summary>
        public async Task Post(MailImportResourecUpdateRequest request)
        {
            var mail = await Get(new MailImportRequest(){ Id = request.Id });
            if (mail == null)
            {
                throw new ArgumentNullException("Mail import not found.");
            }

            // Once MailFromResourceId has been filled, this endpoint refuses to change it. The
            // value can therefore only go from null to an id, never from one id to another.
            if (mail.MailFromResourceId != null)
            {
                throw new Exception("You are not allowed to update the resoure id on mails where the resource already have been added.");
            }

            await (await this.PatchObject<DTOMail.MailImport>(_userSessionProvider, CreatePatchDictionary(new MailImport(){Id = request.Id, MailFromResourceId = request.ResourceId }, true))).Execute(true);

            this.SendToChannel("MailImportUpdated", new { Id = request.Id, Type = "Update" });
        }

        #endregion  Actions Service.

        #region MailImportRecognition

        /// <summary>
        /// Returns every recognition rule without filtering. Like the other rule endpoints, it
        /// carries its own RequiredRole attribute in addition to the class-level one.
        /// </summary>
        [RequiredRole("2")]
        public async Task<List<DTOMail.MailImportRecognition>> Get(MailImportRecognitionsRequest request)
        {
            return await this.Db.SelectAsync<DTOMail.MailImportRecognition>();
        }

        [RequiredRole("2")]
        public async Task<DTOMail.MailImportRecognition> Get(MailImportRecognitionGetRequest request)
        {
            return await this.Db.SingleByIdAsync<DTOMail.MailImportRecognition>(request.Id);
        }

        /// <summary>
        /// Applies a patch to a recognition rule and checks each foreign key that the patch changes
        /// before anything is saved. Execute is reached only after all checks pass, so a failed
        /// check leaves the rule unchanged.
        /// </summary>
        [RequiredRole("2")]
        public async Task<DTOMail.MailImportRecognition> Patch(MailImportRecognitionRulesPatchRequest request)
        {
            IPatchDataObject<DTOMail.MailImportRecognition> patching = await this.PatchObject<DTOMail.MailImportRecognition>(_userSessionProvider, request.Patch);

            // Changed is checked first, so keys the patch does not touch are not looked up. Keys
            // guarded by HasValue, such as JobId here, may be cleared to null.
            if (patching.Changed(x => x.JobId) && patching.Current.JobId.HasValue && !(await this.Db.ExistsAsync<DTOJob.Job>(this.Db.From<DTOJob.Job>().Where(x => x.Id == patching.Current.JobId))))
            {
                throw this.MessageException(MessageEnum.Task_JobDoNotExist);
            }
            // TeamId has no HasValue guard. A changed TeamId must always match an existing team,
            // so it cannot be cleared.
            if (patching.Changed(x => x.TeamId) && !(await this.Db.ExistsAsync<DTOResources.ResourceTeam>(this.Db.From<DTOResources.ResourceTeam>().Where(x => x.Id == patching.Current.TeamId))))
            {
                throw this.MessageException(MessageEnum.MailImportRecognition_TeamDoNotExist);
            }
            if (patching.Changed(x => x.ServiceLineId) && patching.Current.ServiceLineId.HasValue && !(await this.Db.ExistsAsync<DTOTask.ServiceLine>(this.Db.From<DTOTask.ServiceLine>().Where(x => x.Id == patching.Current.ServiceLineId))))
            {
                throw this.MessageException(MessageEnum.MailImportRecognition_ServiceLineDoNotExist);
            }
            if (patching.Changed(x => x.TicketTypeId) && patching.Current.TicketTypeId.HasValue && !(await this.Db.ExistsAsync<DTOTask.TicketType>(this.Db.From<DTOTask.TicketType>().Where(x => x.Id == patching.Current.TicketTypeId))))
            {
                throw this.MessageException(MessageEnum.MailImportRecognition_TicketTypeDoNotExist);
            }
            // TicketCategoryId and TicketStatusId below are also unguarded, so a changed value
            // must always point at an existing category or status row.
            if (patching.Changed(x => x.TicketCategoryId) && !(await this.Db.ExistsAsync<DTOTask.TicketCategory>(this.Db.From<DTOTask.TicketCategory>().Where(x => x.Id == patching.Current.TicketCategoryId))))
            {
                throw this.MessageException(MessageEnum.MailImportRecognition_TicketCategoryDoNotExist);
            }
            if (patching.Changed(x => x.TicketStatusId) && !(await this.Db.ExistsAsync<DTOTask.TicketStatus>(this.Db.From<DTOTask.TicketStatus>().Where(x => x.Id == patching.Current.TicketStatusId))))
            {
                throw this.MessageException(MessageEnum.MailImportRecognition_TicketStatusIdDoNotExist);
            }
            if (patching.Changed(x => x.AssignedToResourceId) && patching.Current.AssignedToResourceId.HasValue && !(await this.Db.ExistsAsync<DTOResources.Resource>(this.Db.From<DTOResources.Resource>().Where(x => x.Id == patching.Current.AssignedToResourceId))))
            {
                throw this.MessageException(MessageEnum.Resource_ResourceDoNotExist);
            }
            // Priority is checked against the TicketPriorityType enum list through EnumValueCheck
            // instead of a table lookup.
            if (patching.Changed(x => x.Priority) && patching.Current.Priority.HasValue && !this.EnumValueCheck(WBEnumsEnum.TicketPriorityType, patching.Current.Priority.Value))
            {
                throw this.MessageException(MessageEnum.MailImportRecognition_PriorityDoNotExist);
            }
            if (patching.Changed(x => x.AuthorId) && patching.Current.AuthorId.HasValue && !(await this.Db.ExistsAsync<DTOResources.Resource>(this.Db.From<DTOResources.Resource>().Where(x => x.Id == patching.Current.AuthorId))))
            {
                throw this.MessageException(MessageEnum.Resource_ResourceDoNotExist);
            }
            if (patching.Changed(x => x.TaskResponsibleId) && patching.Current.TaskResponsibleId.HasValue && !(await this.Db.ExistsAsync<DTOResources.Resource>(this.Db.From<DTOResources.Resource>().Where(x => x.Id == patching.Current.TaskResponsibleId))))
            {
                throw this.MessageException(MessageEnum.Resource_ResourceDoNotExist);
            }
            if (patching.Changed(x => x.AdditionalApproverId) && patching.Current.AdditionalApproverId.HasValue && !(await this.Db.ExistsAsync<DTOResources.Resource>(this.Db.From<DTOResources.Resource>().Where(x => x.Id == patching.Current.AdditionalApproverId))))
            {
                throw this.MessageException(MessageEnum.Resource_ResourceDoNotExist);
            }

            await patching.Execute(true);

            // The rule is read back by its original id, so the response shows the state stored in
            // the database.
            return await this.Get(new MailImportRecognitionGetRequest() { Id = patching.Original.Id });
        }

        [RequiredRole("2")]
        public async Task<bool> Delete(MailImportRecognitionRulesDeleteRequest request)
        {
            if (await this.Db.SingleByIdAsync<DTOMail.MailImportRecognition>(request.Id) != null)
            {
                await this.Db.DeleteByIdAsync<DTOMail.MailImportRecognition>(request.Id);
            }
            return true;
        }

        /// <summary>
        /// Inserts a recognition rule after the same checks as the patch endpoint, applied to every
        /// field. TeamId, TicketCategoryId and TicketStatusId are always checked, so they must name
        /// existing rows. Nullable keys are checked only when set.
        /// </summary>
        [RequiredRole("2")]
        public async Task<DTOMail.MailImportRecognition> Put(DTOMail.MailImportRecognition request)
        {
            if (request.JobId.HasValue && !(await this.Db.ExistsAsync<DTOJob.Job>(this.Db.From<DTOJob.Job>().Where(x => x.Id == request.JobId))))
            {
                throw this.MessageException(MessageEnum.Task_JobDoNotExist);
            }
            if (!(await this.Db.ExistsAsync<DTOResources.ResourceTeam>(this.Db.From<DTOResources.ResourceTeam>().Where(x => x.Id == request.TeamId))))
            {
                throw this.MessageException(MessageEnum.MailImportRecognition_TeamDoNotExist);
            }

            if (request.ServiceLineId.HasValue && !(await this.Db.ExistsAsync<DTOTask.ServiceLine>(this.Db.From<DTOTask.ServiceLine>().Where(x => x.Id == request.ServiceLineId))))
            {
                throw this.MessageException(MessageEnum.MailImportRecognition_ServiceLineDoNotExist);
            }
            if (request.TicketTypeId.HasValue && !(await this.Db.ExistsAsync<DTOTask.TicketType>(this.Db.From<DTOTask.TicketType>().Where(x => x.Id == request.TicketTypeId))))
            {
                throw this.MessageException(MessageEnum.MailImportRecognition_TicketTypeDoNotExist);
            }
            if (!(await this.Db.ExistsAsync<DTOTask.TicketCategory>(this.Db.From<DTOTask.TicketCategory>().Where(x => x.Id == request.TicketCategoryId))))
            {
                throw this.MessageException(MessageEnum.MailImportRecognition_TicketCategoryDoNotExist);
            }
            if (!(await this.Db.ExistsAsync<DTOTask.TicketStatus>(this.Db.From<DTOTask.TicketStatus>().Where(x => x.Id == request.TicketStatusId))))
            {
                throw this.MessageException(MessageEnum.MailImportRecognition_TicketStatusIdDoNotExist);
            }
            if (request.AssignedToResourceId.HasValue && !(await this.Db.ExistsAsync<DTOResources.Resource>(this.Db.From<DTOResources.Resource>().Where(x => x.Id == request.AssignedToResourceId))))
            {
                throw this.MessageException(MessageEnum.Resource_ResourceDoNotExist);
            }
            if (request.Priority.HasValue && !this.EnumValueCheck(WBEnumsEnum.TicketPriorityType, request.Priority.Value))
            {
                throw this.MessageException(MessageEnum.MailImportRecognition_PriorityDoNotExist);
            }
            if (request.AuthorId.HasValue && !(await this.Db.ExistsAsync<DTOResources.Resource>(this.Db.From<DTOResources.Resource>().Where(x => x.Id == request.AuthorId))))
            {
                throw this.MessageException(MessageEnum.Resource_ResourceDoNotExist);
            }
            if (request.TaskResponsibleId.HasValue && !(await this.Db.ExistsAsync<DTOResources.Resource>(this.Db.From<DTOResources.Resource>().Where(x => x.Id == request.TaskResponsibleId))))
            {
                throw this.MessageException(MessageEnum.Resource_ResourceDoNotExist);
            }
            if (request.AdditionalApproverId.HasValue && !(await this.Db.ExistsAsync<DTOResources.Resource>(this.Db.From<DTOResources.Resource>().Where(x => x.Id == request.AdditionalApproverId))))
            {
                throw this.MessageException(MessageEnum.Resource_ResourceDoNotExist);
            }

            // With selectIdentity: true, InsertAsync returns the new identity as a long. It is
            // narrowed to int and used to re-read the stored rule.
            var id = (int)await this.Db.InsertAsync<DTOMail.MailImportRecognition>(request, selectIdentity: true);

            return await this.Get(new MailImportRecognitionGetRequest() { Id = id });
        }

        #endregion MailImportRecognition

        #region MailImportAttachment

        /// <summary>
        /// The Get call is made only for its access check, and its result is discarded. The query
        /// matches both the attachment id and the mail id, so an attachment id that belongs to
        /// another mail yields null.
        /// </summary>
        public async Task<DTOMail.MailImportAttachment> Get(MailImportAttachmentRequest request)
        {
            await this.Get(new MailImportRequest() { Id = request.MailImportId });
            return await this.Db.SingleAsync<DTOMail.MailImportAttachment>(this.Db.From<DTOMail.MailImportAttachment>().Where(x => x.Id == request.Id && x.MailImportId == request.MailImportId));
        }

        /// <summary>
        /// Access is checked on the parent mail, and then all attachment rows for that mail are
        /// returned. No file existence is checked here.
        /// </summary>
        public async Task<List<DTOMail.MailImportAttachment>> Get(MailImportAttachmentsRequest request)
        {
            await this.Get(new MailImportRequest() { Id = request.MailImportId });
            return await this.Db.SelectAsync<DTOMail.MailImportAttachment>(x => x.MailImportId == request.MailImportId);
        }

        #endregion MailImportAttachment

        #region Work with mail

        /// <summary>
        /// Files a mail under a reference. Get applies the access check on the mail's current
        /// location. The patch sets only the filing fields and the filing user, and leaves Archived
        /// as it was.
        /// </summary>
        public async Task<DTOMail.MailImport> Post(MailImportMoveRequest request)
        {
            await this.Get(new MailImportRequest() { Id = request.Id });
            var patching = await this.PatchObject<DTOMail.MailImport>(_userSessionProvider, CreatePatchDictionary(new MailImport() {
                Id = request.Id,
                ArchivedUpdateDate = DateTime.Now,
                ArchivedReferenceType = request.ReferenceType,
                ArchivedReferenceId = request.ReferenceId,
                ArchivedByResourceId = this.UserSession.UserId
            }, true));

            // After Execute, patching.Current holds the merged row, which is what the method
            // returns.
            await patching.Execute(true);

            this.SendToChannel("MailImportUpdated", new { Id = request.Id, Type = "Move" });

            await this.removeConversationFollowUp();

            return patching.Current;
        }

        /// <summary>
        /// Feeds a two-level picker for filing targets. Without ReferenceId, it lists top-level
        /// choices for the given type. With ReferenceId, it lists children for types 1 and 2 only.
        /// Any other combination returns the empty list created here.
        /// </summary>
        public async Task<List<MailImportMoveVisualization>> Get(MailImportMoveTypeRequest request)
        {
            var data = new List<MailImportMoveVisualization>();

            if (request.ReferenceId == null)
            {
                switch (request.ReferenceType)
                {
                    // Lists every CUST row, sorted by name, with no access filter.
                    case 1:
                        data = await this.Db.SelectAsync<MailImportMoveVisualization>(@"SELECT CustId as Id, CustName as Text FROM CUST order by custname");
                        break;
                    // Lists jobs with JobStatusID below 4 for which the caller has an EmpJobAccess
                    // row. The text has the form "1234 - Website, Customer name", sorted by
                    // customer name and then by job id.
                    case 2:
                        data = await this.Db.SelectAsync<MailImportMoveVisualization>(@"SELECT  Job.JobID AS Id,
                                                              CAST(Job.JobID AS NVARCHAR(11)) + ' - ' + Job.JobNavn + ', ' + Cust.CustName AS Text
                                                              FROM    Job
                                                              INNER JOIN RessProjekter ON Job.ProjektID = RessProjekter.ProjektID
                                                              INNER JOIN Cust ON RessProjekter.RessID = Cust.CustId
                                                              INNER JOIN EmpJobAccess AS eja ON eja.JobID = Job.JobID AND eja.EmpId = @userid
                                                              WHERE   Job.JobStatusID < 4
                                                              ORDER BY Cust.CustName ,
                                                              Job.JobID", new
                        {
                            userid = this.UserSession.UserId
                        });
                        break;
                    // Lists active Ress rows that have RessFld set and a RessTypeID from 1 to 9.
                    // Each text is the name followed by the type description from EnumTable(111)
                    // in parentheses.
                    case 3:
                        data = await this.Db.SelectAsync<MailImportMoveVisualization>(@"select Ress.RessId AS Id, Ress.RessNavn + ' (' + Enum111.EnumDescr +')' as Text
                                                            FROM Ress
                                                            INNER JOIN EnumTable(111) as Enum111 on Ress.RessTypeID = Enum111.EnumVal
                                                            WHERE Ress.RessAktiv = 1 
	                                                              AND Ress.RessFld is not null
	                                                              AND Ress.RessTypeID > 0
	                                                              AND Ress.RessTypeID < 10
                                                            ORDER BY Ress.REssTypeID, Ress.RessNavn");
                        break;
                    case 4:
                        // Type 4 lists active pipelines of active resources.
                        data = await this.Db.SelectAsync<MailImportMoveVisualization>(@"SELECT Pipeline.PipelineId as Id, Ress.RessNavn + ' - ' + Pipeline.Title as Text
                                                            FROM Pipeline
                                                            INNER JOIN Ress ON Ress.RessID = Pipeline.ResourceId
                                                            WHERE Pipeline.IsActive = 1 AND Ress.RessAktiv = 1
                                                            ORDER BY Ress.RessNavn");
                        break;
                    // Lists entries from MailImportDebtorCreditorList, sorted by title.
                    case 5:
                        data = await this.Db.SelectAsync<MailImportMoveVisualization>(@"SELECT ArpAccId as Id, ArpAccTitle as Text 
                                                            FROM MailImportDebtorCreditorList 
                                                            ORDER BY ArpAccTitle");
                        break;
                }
            }
            else
            {
                // With a parent id, only types 1 and 2 have child lists. Types 3 to 5 fall
                // through, and the result is empty.
                switch (request.ReferenceType)
                {
                    case 1:
                        // With a customer id, type 1 lists that customer's jobs that the user has
                        // access level 1 to. Jobs with status above 4 are wrapped in parentheses,
                        // for example "(1234 - Website)". The id column is aliased as Id.
                        data = await this.Db.SelectAsync<MailImportMoveVisualization>(@"SELECT Job.JobID AS Id, CASE WHEN Job.JobStatusID > 4 THEN ('('+CAST(Job.JobId as nvarchar) + ' - ' + Job.JobNavn+')') ELSE (CAST(Job.JobId as nvarchar) + ' - ' + Job.JobNavn) END as Text
                                                                FROM ResAccess
                                                                INNER JOIN RessProjekter ON RessProjekter.RessId = @refid AND RessProjekter.RessID = ResAccess.CustId
                                                                INNER JOIN Job ON RessProjekter.ProjektID = Job.ProjektID
                                                                WHERE ResAccess.AccessLevel = 1
	                                                                AND ResAccess.ResId = @userid
                                                                ORDER BY Job.JobStatusID, Job.JobID", new { refid = request.ReferenceId, userid = this.UserSession.UserId });
                        break;
                    case 2:
                        // With a job id, type 2 lists the tasks in the job's plans when the user has
                        // job access (EmpJobAccess), as "task number - name #task id", ordered by
                        // phase and task number.
                        data = await this.Db.SelectAsync<MailImportMoveVisualization>(@"SELECT Task.TaskId AS Id, CAST(Task.Tno as nvarchar) + ' - ' + Task.TName + ' #'+ CAST(Task.TaskId as nvarchar) AS Text
                                                                FROM JobPlan
                                                                INNER JOIN Task ON Task.PlanId = JobPlan.PlanId
                                                                INNER JOIN EmpJobAccess AS eja ON eja.JobID = JobPlan.JobId AND eja.EmpId = @userid
                                                                WHERE JobPlan.JobId = @refid
                                                                ORDER BY Task.PhsNo, TNo", new { refid = request.ReferenceId, userid = this.UserSession.UserId });
                        break;
                }
            }

            return data;
        }

        #endregion Work with mail

        #region Reply, forward and todo

        /// <summary>
        /// Creates a reply draft. The draft row is created first so that it has an id.
        /// GenerateMailBody then saves the quoted body under that id, and attachments are copied
        /// with that id in their names. This order is required, because both later steps need
        /// maildraft.Id.
        /// </summary>
        public async Task<DTOMail.MailDraft> Post(MailImportReplyRequest request)
        {
            var mailImport = await this.Get(new MailImportRequest()
            {
                Id = request.Id
            });

            var maildraft = new DTOMail.MailDraft();
            maildraft.ResourceId = this.UserSession.UserId;
            maildraft.From = this.UserSession.Email;
            // The reply goes to the original sender's FromEmail, and the draft's From is the
            // caller's session email.
            maildraft.To = mailImport.FromEmail;

            // When the user setting EmailAutoBCC is true, the caller's own address is added as
            // BCC, but only if the session has an email.
            if (this.GetUserSetting<bool>("EmailAutoBCC") && !string.IsNullOrEmpty(this.UserSession.Email))
            {
                maildraft.BCC = this.UserSession.Email;
            }

            // The prefix is always added, so replying to "RE: x" gives "RE: RE: x".
            maildraft.Subject = "RE: " + mailImport.Subject;

            if (request.All != null)
            {
                if ((bool)request.All && !string.IsNullOrEmpty(mailImport.CcDisplay))
                {
                    var ccAddresses = mailImport.CcDisplay.Split(',').Select(x => EmailAddress.Parse(x).Email);
                    maildraft.CC = ccAddresses.Join(",");
                }
            }

            // If the mail is filed under a reference whose type is from 1 to 5, the draft is
            // linked to the same reference and marked to be archived there as well.
            if (mailImport.ArchivedReferenceId != null && mailImport.ArchivedReferenceType != null && mailImport.ArchivedReferenceType >= 1 && mailImport.ArchivedReferenceType <= 5)
            {
                maildraft.ReferenceId = (int)mailImport.ArchivedReferenceId;
                maildraft.ReferenceType = mailImport.ArchivedReferenceType;
                maildraft.Archive = true;
            }

            // The created draft replaces the local object, so maildraft.Id is the stored id from
            // here on.
            maildraft = await this.ResolveAsync<DTOMail.MailDraft>(new MailDraftCreateRequest()
            {
                Draft = maildraft
            }, "PUT");

            await this.GenerateMailBody(mailImport, maildraft.Id);

            // Attachments are copied only when IncludeAttachments is explicitly true. A null value
            // counts as false.
            if (request.IncludeAttachments != null && request.IncludeAttachments.Value)
            {
                var mailImportAttachments = await this.ResolveAsync(new MailImportAttachmentsRequest()
                {
                    MailImportId = request.Id
                }, "GET");

                if (mailImportAttachments.Count > 0)
                {
                    // The four storage settings are read once per call, not once per attachment.
                    // Draft attachments go to the approval email storage provider and folder.
                    var importattachmentStorageProviderId = this.GetSystemVariable<int>(SystemVariableEnum.MailImportAttachmentStorageProviderID);
                    var importattachmentFolder = this.GetSystemVariable<string>(SystemVariableEnum.MailImportAttachmentFolder);

                    var draftattachmentStorageProviderId = this.GetSystemVariable<int>(SystemVariableEnum.ApprovalEmailStorageProviderId);
                    var draftattachmentFolder = this.GetSystemVariable<string>(SystemVariableEnum.ApprovalEmailFolder);

                    foreach (var attachment in mailImportAttachments)
                    {
                        // The source file name is the mail id, an underscore, the attachment id,
                        // and the extension of the original name. The target name is the draft id,
                        // an underscore, and the original name; for example, draft 105 with
                        // "report.pdf" gives "105_report.pdf".
                        string fromFilename = mailImport.Id.ToString() + "_" + attachment.Id.ToString() + attachment.Filename.GetExtension();
                        string toFilename = maildraft.Id + "_" + attachment.Filename;

                        await this.ResolveAsync(new DocumentsFileModifyRequest()
                        {
                            Id = importattachmentStorageProviderId,
                            DirectoryPath = importattachmentFolder,
                            FileName = fromFilename,
                            Destination = PathUtils.CombinePaths(draftattachmentFolder, toFilename),
                            DestinationProviderId = draftattachmentStorageProviderId
                        }, "COPY");

                        // The MailAttachments row is written after the file copy and marked
                        // UploadDone, so the draft lists the file as already uploaded. Filesize is
                        // narrowed to int.
                        var attachments = new DTOMail.MailAttachments()
                        {
                            DraftId = maildraft.Id,
                            Name = attachment.Filename,
                            Type = attachment.ContentType,
                            Size = (int)attachment.Filesize,
                            UploadDone = true
                        };

                        await this.ResolveAsync(attachments, "PUT");
                    }
                }
            }

            return maildraft;
        }

        /// <summary>
        /// Builds a forward draft the same way as a reply, with the same order of steps. The
        /// differences are that no To or CC is filled and the subject gets "FW: ".
        /// </summary>
        public async Task<DTOMail.MailDraft> Post(MailImportForwardRequest request)
        {
            var mailImport = await this.Get(new MailImportRequest()
            {
                Id = request.Id
            });

            var maildraft = new DTOMail.MailDraft();
            maildraft.ResourceId = this.UserSession.UserId;
            maildraft.From = this.UserSession.Email;

            if (this.GetUserSetting<bool>("EmailAutoBCC") && !string.IsNullOrEmpty(this.UserSession.Email))
            {
                maildraft.BCC = this.UserSession.Email;
            }

            maildraft.Subject = "FW: " + mailImport.Subject;

            if (mailImport.ArchivedReferenceId != null && mailImport.ArchivedReferenceType != null && mailImport.ArchivedReferenceType >= 1 && mailImport.ArchivedReferenceType <= 5)
            {
                maildraft.ReferenceId = (int)mailImport.ArchivedReferenceId;
                maildraft.ReferenceType = mailImport.ArchivedReferenceType;
                maildraft.Archive = true;
            }

            maildraft = await this.ResolveAsync<DTOMail.MailDraft>(new MailDraftCreateRequest()
            {
                Draft = maildraft
            }, "PUT");

            await this.GenerateMailBody(mailImport, maildraft.Id);

            if (request.IncludeAttachments != null && request.IncludeAttachments.Value)
            {
                var mailImportAttachments = await this.ResolveAsync(new MailImportAttachmentsRequest()
                {
                    MailImportId = request.Id
                }, "GET");

                if (mailImportAttachments.Count > 0)
                {
                    var importattachmentStorageProviderId = this.GetSystemVariable<int>(SystemVariableEnum.MailImportAttachmentStorageProviderID);
                    var importattachmentFolder = this.GetSystemVariable<string>(SystemVariableEnum.MailImportAttachmentFolder);

                    var draftattachmentStorageProviderId = this.GetSystemVariable<int>(SystemVariableEnum.ApprovalEmailStorageProviderId);
                    var draftattachmentFolder = this.GetSystemVariable<string>(SystemVariableEnum.ApprovalEmailFolder);

                    foreach (var attachment in mailImportAttachments)
                    {
                        string fromFilename = mailImport.Id.ToString() + "_" + attachment.Id.ToString() + attachment.Filename.GetExtension();
                        string toFilename = maildraft.Id + "_" + attachment.Filename;

                        await this.ResolveAsync(new DocumentsFileModifyRequest()
                        {
                            Id = importattachmentStorageProviderId,
                            DirectoryPath = importattachmentFolder,
                            FileName = fromFilename,
                            Destination = PathUtils.CombinePaths(draftattachmentFolder, toFilename),
                            DestinationProviderId = draftattachmentStorageProviderId
                        }, "COPY");

                        var attachments = new DTOMail.MailAttachments()
                        {
                            DraftId = maildraft.Id,
                            Name = attachment.Filename,
                            Type = attachment.ContentType,
                            Size = (int)attachment.Filesize,
                            UploadDone = true
                        };

                        await this.ResolveAsync(attachments, "PUT");
                    }
                }
            }

            return maildraft;
        }

        /// <summary>
        /// Turns an unarchived mail into a task. The steps are: check access, validate the job and
        /// team membership, create the task, ensure a task resource row, optionally archive the
        /// mail to the task, store the briefing, open a task conversation with a first comment,
        /// subscribe resources, copy attachments, and notify. Each step is a separate service call,
        /// so an exception part-way leaves the earlier steps in place.
        /// </summary>
        public async Task<Shared.ServiceModel.DTO.Task.Task> Put(MailImportConvertToTaskRequest request)
        {
            var mail = await Get(new MailImportRequest() { Id = request.Id });

            if (mail == null)
            {
                throw new InvalidOperationException("The mail does not exist");
            }

            // Any non-null Archived value blocks conversion, including the Deleted marker set by
            // the single Delete.
            if (mail.Archived != null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.MailImport_ArchivedMailCanNotConvert), MessageEnum.MailImport_ArchivedMailCanNotConvert);
            }

            // The job is resolved through the job service. A null result, however that service
            // produces it, stops the conversion before anything is created.
            var job = await this.ResolveAsync<JobViewVisualization>(new JobRequest() { Id = request.JobId }, "Get");
            if (job == null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.Task_JobDoNotExist), MessageEnum.Task_JobDoNotExist);
            }

            if (!GetSystemVariable<bool>(SystemVariableEnum.AllowTaskParticipantsOutsideProject)) // 1028, Allow task participants outside project
            {
                // When participants outside the project are not allowed, the responsible and the
                // assigned resource must each be on the job team. The error text puts the
                // resource's name in place of the "¤T1¤" placeholder.
                if (request.ResponsibleId != null)
                {
                    var responsible = await this.ResolveAsync<JobTeamListVisualization>(new JobTeamSpecificRequest() { ResourceId = request.ResponsibleId.Value, JobId = request.JobId }, "GET");

                    if (responsible == null)
                    {
                        var resource = await this.ResolveAsync(new ResourceRequest() { Id = request.ResponsibleId.Value }, "GET");
                        throw new WorkBookMessageException(GetMessage(MessageEnum.Job_ResourceIsNotInTeam).Replace("¤T1¤", resource.Name), MessageEnum.Job_ResourceIsNotInTeam);
                    }
                }

                if (request.ResourceId != null)
                {
                    var assigned = await this.ResolveAsync<JobTeamListVisualization>(new JobTeamSpecificRequest() { ResourceId = request.ResourceId.Value, JobId = request.JobId }, "GET");

                    if (assigned == null)
                    {
                        var resource = await this.ResolveAsync(new ResourceRequest() { Id = request.ResourceId.Value }, "GET");
                        throw new WorkBookMessageException(GetMessage(MessageEnum.Job_ResourceIsNotInTeam).Replace("¤T1¤", resource.Name), MessageEnum.Job_ResourceIsNotInTeam);
                    }
                }
            }

            // ConvertTo copies properties with matching names from the request into a
            // TaskInsertRequest, which the task service then inserts.
            var task = await this.ResolveAsync<Shared.ServiceModel.DTO.Task.Task>(request.ConvertTo<TaskInsertRequest>(), "PUT");

            // Add responsible to taskresource if not existing
            var taskres = default(TaskResDTO);
            // The assigned resource is preferred, and the responsible is the fallback. For
            // example, ResourceId null and ResponsibleId 12 gives 12, while ResourceId 7 gives 7
            // whatever the responsible is.
            var resourceid = request.ResourceId == null ? request.ResponsibleId : request.ResourceId;
            if (resourceid != null)
            {
                // The existing task resource row is looked up first and inserted only if missing,
                // so a row created along with the task is not duplicated.
                taskres = await this.ResolveAsync(new TaskResourceRequest { Id = task.Id, ResourceId = resourceid.Value }, "GET");
                if (taskres == null)
                {
                    taskres = await this.ResolveAsync(new TaskResourceInsertRequest { Id = task.Id, ResourceId = resourceid.Value }, "PUT");
                }
            }

            // Missing Hours become 0, and the booking is attributed to the caller. The row is
            // saved with a full-object patch.
            if (taskres != null && taskres.ResId != null)
            {
                taskres.Hours = request.Hours ?? 0;
                taskres.BookedByResourceId = this.UserSession.UserId;
                await this.ResolveAsync(new TaskResourcePatchRequest { Patch = CreatePatchDictionary(taskres, false) }, "PATCH");
            }

            // If archive param not added or true
            if (request.Archive.GetValueOrDefault(true))
            {
                mail.Archived = (int)MailImportGroupEnum.Archived;
                mail.ArchivedUpdateDate = System.DateTime.Now;
                // Filing the mail under the Ticket reference type with the new task's id means
                // later access checks on this mail go through the task service in
                // checkReferenceAccess.
                mail.ArchivedReferenceType = (int)DTOMail.MailImportArchiveEnum.Ticket;
                mail.ArchivedReferenceId = task.Id;
                mail.ArchivedByResourceId = this.UserSession.UserId;

                await (await this.PatchObject<DTOMail.MailImport>(_userSessionProvider, CreatePatchDictionary(mail, false))).Execute(true);
            }

            string breifingPlain = null;
            string breifingHTML = null;

            // The briefing is saved as the task's html document and then read back in both html
            // and text forms, as the document service produced them. The catch filter swallows
            // HttpErrors whose code is WorkBookMessageException, which carry no ErrorId, or whose
            // ErrorId is Document_NotFound. Those leave the value null, and any other HttpError
            // propagates.
            if (!string.IsNullOrWhiteSpace(request.Briefing))
            {
                var ms = new MemoryStream(Encoding.UTF8.GetBytes(request.Briefing));

                // Save briefing as document.
                using (ms)
                {
                    await this.ResolveAsync(new SaveDocumentRequest() { RefId = task.Id, RefType = DocumentRefTypeEnum.Task, Format = "html", RequestStream = ms }, "POST");
                }

                // Retrieve html as the system generated it.
                try
                {
                    // ms is reused. The briefing stream was disposed by the using above, and a new
                    // buffer is assigned here for the read-back.
                    using (ms = new MemoryStream())
                    {
                        var resultStream = await this.ResolveAsync<HttpResult>(new RetrieveDocumentRequest() { RefId = task.Id, RefType = DocumentRefTypeEnum.Task, Format = "html" }, "GET");
                        await resultStream.WriteToAsync(ms);
                        breifingHTML = Encoding.UTF8.GetString(ms.ToArray());
                    }
                }
                catch (HttpError ex) when (ex.ErrorCode == nameof(WorkBookMessageException) || !ex.Options.ContainsKey("ErrorId") || ex.Options["ErrorId"] == ((int)MessageEnum.Document_NotFound).ToString())
                {
                }

                // Retrieve plain as the system generated it.
                try
                {
                    using (ms = new MemoryStream())
                    {
                        var resultStream = await this.ResolveAsync<HttpResult>(new RetrieveDocumentRequest() { RefId = task.Id, RefType = DocumentRefTypeEnum.Task, Format = "text" }, "GET");
                        await resultStream.WriteToAsync(ms);
                        breifingPlain = Encoding.UTF8.GetString(ms.ToArray());
                    }
                }
                catch (HttpError ex) when (ex.ErrorCode == nameof(WorkBookMessageException) || !ex.Options.ContainsKey("ErrorId") || ex.Options["ErrorId"] == ((int)MessageEnum.Document_NotFound).ToString())
                {
                }
            }

            var conversation = new FullConversationDTOVisualization();
            // The conversation creator is the mail's sender resource when known, and otherwise the
            // caller.
            conversation = await this.ResolveAsync(new InsertConversationRequest()
            {
                Private = false,
                ReferenceId = task.Id,
                ReferenceType = (int)ConversationRefTypeEnum.Task,
                CreateResourceId = mail.MailFromResourceId ?? this.UserSession.UserId,
                JobId = request.JobId
            }, "PUT");

            // With no plain briefing, the comment text falls back to the mail subject. With no
            // generated html, it falls back to the raw request briefing, which is null when no
            // briefing was sent.
            var comment = await this.ResolveAsync(new PutConversationCommentRequest()
            {
                ResourceId = mail.MailFromResourceId ?? this.UserSession.UserId,
                AutoInserted = true,
                ConversationId = conversation.Id,
                IsPrivate = false,
                Text = string.IsNullOrEmpty(breifingPlain) ? mail.Subject : breifingPlain,
                HTML = string.IsNullOrEmpty(breifingHTML) ? request.Briefing : breifingHTML,
            }, "PUT");

            // Add resources to conversation
            List<int> resources = new List<int>();
            // The responsible is added only if their own SubscribeMeAsTaskResponsible setting
            // allows it. The requested ResourceId is added only when the created task has no
            // assignee. Ids are not de-duplicated, so the same resource can appear more than once.
            if (task.TaskResponsibleResouceId != null)
            {
                if (await this.subscribeTaskResponsible((int)task.TaskResponsibleResouceId))
                {
                    resources.Add((int)task.TaskResponsibleResouceId);
                }
            }
            if (task.AssignedResourceId != null)
            {
                resources.Add((int)task.AssignedResourceId);
            }
            if (task.AssignedResourceId == null && request.ResourceId != null)
            {
                resources.Add((int)request.ResourceId);
            }
            if (task.TicketAuthorResourceId != null)
            {
                resources.Add((int)task.TicketAuthorResourceId);
            }
            if (mail.MailFromResourceId != null)
            {
                resources.Add((int)mail.MailFromResourceId);
            }

            await this.ResolveAsync(new ConversationAddResourcesRequest() { ConversationId = conversation.Id, ResourceIds = resources }, "PUT");


            // Every attachment row of the mail is fetched, and each stored file is copied to two
            // places: the new comment and the task folder.
            var attactments = await this.ResolveAsync<List<WorkBook.Shared.ServiceModel.DTO.MailCalendar.MailImportAttachment>>(new MailImportAttachmentsRequest() { MailImportId = request.Id }, "GET");

            if (attactments.Count > 0)
            {
                var ConversationStorageProviderId = GetSystemVariable<int>(SystemVariableEnum.ConversationCommentsAttachmentStorageProviderId);
                var ConversationStorageDirectoryPath = GetSystemVariable<string>(SystemVariableEnum.ConversationCommentsAttachmentFolderPath);

                var attachmentStorageProviderId = GetSystemVariable<int>(SystemVariableEnum.MailImportAttachmentStorageProviderID);
                var attachmentFolder = GetSystemVariable<string>(SystemVariableEnum.MailImportAttachmentFolder);

                // Get task folder uncpath
                var folderres = await this.Db.SqlListAsync<GetTaskFolderUncListResultDTO>("EXEC GetTaskFolderUncList @taskId", new { taskId = task.Id });
                // The procedure's first row gives the task folder's storage provider and UNC path.
                // First() throws if the procedure returns no rows.
                var taskFolder = folderres.First();

                var taskFolderExists = false;
                // The folder is probed with HEAD. A non-OK status or an HttpError counts as
                // missing, and the folder is then created so the copies below have a target.
                try
                {
                    taskFolderExists = (await this.ResolveAsync(new DocumentsHeadRequest() { Id = (int)taskFolder.StorageProviderId, DirectoryPath = taskFolder.UNC }, "HEAD")).StatusCode == HttpStatusCode.OK;
                }
                catch (HttpError)
                {
                    taskFolderExists = false;
                }

                if (!taskFolderExists)
                {
                    await this.ResolveAsync<object>(new DocumentsCreateRequest() { Id = (int)taskFolder.StorageProviderId, DirectoryPath = taskFolder.UNC }, "PUT");
                }

                foreach (var attachment in attactments)
                {
                    var fileExistsReq = new Shared.ServiceModel.Requests.DocumentsStorage.Documents.FileExistsRequest()
                    {
                        Id = attachmentStorageProviderId,
                        DirectoryPath = attachmentFolder,
                        FileName = request.Id + "_" + attachment.Id + attachment.Filename.GetExtension()
                    };

                    // Only attachments whose stored file exists are handled. For each one, a
                    // comment attachment row is created first, because its AttachmentId forms the
                    // destination name "<AttachmentId>_<filename>". A missing file is skipped
                    // without creating a row.
                    if (await this.ResolveAsync(fileExistsReq, "GET"))
                    {
                        var commentAttachment = await this.ResolveAsync(new ConversationCommentFileRequest
                        {
                            ConversationId = conversation.Id,
                            CommentId = comment.Id,
                            FileName = attachment.Filename
                        }, "PUT");

                        // Copy file from mail import attachment folder to conversation comment attachment folder
                        await this.ResolveAsync(new DocumentsFileModifyRequest()
                        {
                            Id = attachmentStorageProviderId,
                            DirectoryPath = attachmentFolder,
                            FileName = request.Id + "_" + attachment.Id + attachment.Filename.GetExtension(),
                            DestinationProviderId = ConversationStorageProviderId,
                            Destination = PathUtils.CombinePaths(ConversationStorageDirectoryPath, commentAttachment.AttachmentId + "_" + attachment.Filename)
                        }, "COPY");

                        // Copy file from mail import attachment folder to task attachment folder
                        await this.ResolveAsync(new DocumentsFileModifyRequest()
                        {
                            Id = attachmentStorageProviderId,
                            DirectoryPath = attachmentFolder,
                            FileName = request.Id + "_" + attachment.Id + attachment.Filename.GetExtension(),
                            DestinationProviderId = taskFolder.StorageProviderId,
                            Destination = PathUtils.CombinePaths(taskFolder.UNC, attachment.Filename)
                        }, "COPY");
                    }
                }
            }

            // This runs after all files are copied, so the comment's attachment display is built
            // from the complete set.
            await this.ResolveAsync(new WorkBook.Shared.ServiceModel.Requests.Conversation.ConversationCommentDisplayAttachmentRequest() { Id = comment.Id }, "POST");

            // Notifies listeners of the conversation comment and of the task, then triggers a key
            // figures update for the job.
            this.SendToChannel("ConversationCommentUpdated", new { Type = "Update", CommentId = comment.Id, ConversationId = conversation.Id, ReferenceType = conversation.ReferenceType, ReferenceId = conversation.ReferenceId, JobId = request.JobId });
            this.SendToChannel(new TaskUpdatedNotification(task.Id, task.PlanId));
            await this.ResolveAsync(new JobKeyFiguresNotificationRequest() { TaskId = task.Id }, "POST");

            // ArchiveRelatedUpdate marks this update as a change of filing, since the mail was
            // archived to the task above unless Archive was false.
            this.SendToChannel("MailImportUpdated", new { Id = request.Id, ArchiveRelatedUpdate = true, Type = "Update" });

            await this.removeConversationFollowUp();

            return task;
        }

        /// <summary>
        /// Makes sure the author is on the job team, adding them if not. It then reports whether
        /// the job is visible to the author, using the job query scoped to that author. Success is
        /// always true; Value carries the visibility result.
        /// </summary>
        public async Task<GenericBoolResponse> Post(MailImportGrantAuthorAccessRequest request)
        {
            var job = await this.ResolveAsync<JobTeamListVisualization>(new JobTeamSpecificRequest()
            {
                ResourceId = request.AuthorId,
                JobId = request.JobId
            }, "GET");

            if (job == null)
            {
                await this.ResolveAsync<JobTeam>(new JobTeamAddRequest()
                {
                    JobId = request.JobId,
                    ResourceId = request.AuthorId,
                }, "PUT");
            }

            // The job service returns a SQL expression already restricted to jobs the author may
            // see. Narrowing it to this job id turns ExistsAsync into a per-job visibility test.
            var jobQuery = await this.ResolveAsync<SqlExpression<DTOJob.Job>>(new JobSqlExpressionRequest()
            {
                ResourceId = request.AuthorId
            }, "GET");

            jobQuery.Where(x => x.Id == request.JobId);

            var exists = await this.Db.ExistsAsync(jobQuery);

            return new GenericBoolResponse()
            {
                Success = true,
                Value = exists
            };
        }

        #endregion Reply, forward and todo

        #region Convert Service.

        // Convert mail to conversation comment

        public async Task<ConversationsCommentsDTO> Put(MailImportConvertToConversationCommentRequest request)
        {

            // Turns a mail into a comment on an existing conversation. The Get call is the access
            // check. The conversation is found by id, or by reference type and id, and the stored
            // procedure then creates the comment. Images embedded in the mail body and the stored
            // attachments are attached afterwards, and the new comment is returned.
            var mailImport = await this.Get(new MailImportRequest() { Id = request.Id });

            ConversationDTO conversation;

            // ConversationId takes priority. Reference type and id are used only when no id is
            // given, and giving neither throws.
            if (request.ConversationId != null)
            {
                conversation = await this.Db.SingleByIdAsync<ConversationDTO>(request.ConversationId.Value);
            }
            else if (request.ReferenceType != null && request.ReferenceId != null)
            {
                conversation = await this.ResolveAsync(new ConversationRequest() { ReferenceId = request.ReferenceId, ReferenceType = request.ReferenceType }, "GET");
            }
            else
            {
                throw new WorkBookServerException("Missing parameters. ConversationId or ReferenceType and ReferenceId need to be set");
            }

            if (conversation == null)
            {
                throw new InvalidOperationException("The conversation does not exist");
            }

            var referenceId = conversation.ReferenceId;

            // For Ticket conversations, the procedure is passed the conversation's own id in place
            // of its reference id. All other types pass the reference id unchanged.
            if (conversation.ReferenceType == (int)ConversationRefTypeEnum.Ticket)
            {
                referenceId = conversation.Id;
            }

            int commentId;

            // The stored procedure inserts the comment from the mail. The using block disposes the
            // command after execution.
            using (var sp = this.Db.SqlProc("MailImportConvert2ConversationComment",
                                   new
                                   {
                                       UserId = this.UserSession.UserId,
                                       MailImportId = request.Id,
                                       ReferenceType = conversation.ReferenceType,
                                       ReferenceId = referenceId,
                                       Private = request.Private,
                                       AddMailCC = request.AddMailCC,
                                       CommentText = request.CommentText,
                                       ConversationId = request.ConversationId
                                   }))
            {
                // ConvComId is an output parameter with an initial value of 0. Its Value can be
                // read only after ExecuteNonQueryAsync has run.
                var CommentId = sp.AddParam("ConvComId", 0, ParameterDirection.Output);

                await sp.ExecuteNonQueryAsync();
                commentId = (int)CommentId.Value;
            }

            var ConversationStorageProviderId = this.GetSystemVariable<int>(SystemVariableEnum.ConversationCommentsAttachmentStorageProviderId);
            var ConversationStorageDirectoryPath = this.GetSystemVariable<string>(SystemVariableEnum.ConversationCommentsAttachmentFolderPath);

            // Copy html attachments
            using (var ms = await this.RetrieveDocument(new RetrieveDocumentRequest { RefType = DocumentRefTypeEnum.MailImport, RefId = request.Id, Format = "docx"}))
            {
                // When the docx rendition is null, image extraction is skipped and the comment
                // keeps only the text created by the procedure.
                if (ms != null)
                {
                    using (var images = new DocumentImagesExtractor(ms, "docx"))
                    {
                        // Each image extracted from the body becomes a PNG named by its index,
                        // such as attachement_0.png and attachement_1.png. A comment attachment
                        // row is created first, and the image is then uploaded as
                        // "<AttachmentId>_attachement_<i>.png".
                        for (var i = 0; i < images.Count; ++i)
                        {
                            var fileName = "attachement_" + i + ".png";

                            using (var imageStream = images[i])
                            {
                                var commentAttachment = await this.ResolveAsync(new WorkBook.Shared.ServiceModel.Requests.Conversation.ConversationCommentFileRequest
                                {
                                    ConversationId = conversation.Id,
                                    CommentId = commentId,
                                    FileName = fileName
                                }, "PUT");

                                await this.ResolveAsync(new DocumentsFileUploadSimpleRequest
                                {
                                    Id = ConversationStorageProviderId,
                                    DirectoryPath = ConversationStorageDirectoryPath,
                                    FileName = commentAttachment.AttachmentId + "_" + fileName,
                                    RequestStream = imageStream
                                }, "PUT");
                            }
                        }
                    }
                }
            }

            // Get and copy attachments to the conversation comment.
            var attactments = await this.ResolveAsync<List<WorkBook.Shared.ServiceModel.DTO.MailCalendar.MailImportAttachment>>(new MailImportAttachmentsRequest() { MailImportId = request.Id }, "GET");

            // Stored attachment files are copied the same way as in task conversion. Attachments
            // whose file does not exist are skipped.
            if(attactments.Count > 0)
            {
                var attachmentStorageProviderId = GetSystemVariable<int>(SystemVariableEnum.MailImportAttachmentStorageProviderID);
                var attachmentFolder = GetSystemVariable<string>(SystemVariableEnum.MailImportAttachmentFolder);

                foreach (var attachment in attactments)
                {
                    var filename = request.Id + "_" + attachment.Id + attachment.Filename.GetExtension();
                    var fileExistsReq = new Shared.ServiceModel.Requests.DocumentsStorage.Documents.FileExistsRequest()
                    {
                        Id = attachmentStorageProviderId,
                        DirectoryPath = attachmentFolder,
                        FileName = filename
                    };

                    if (await this.ResolveAsync(fileExistsReq, "GET"))
                    {
                        var commentAttachment = await this.ResolveAsync(new Shared.ServiceModel.Requests.Conversation.ConversationCommentFileRequest
                        {
                            ConversationId = conversation.Id,
                            CommentId = commentId,
                            FileName = attachment.Filename
                        }, "PUT");

                        // Copy file from mail import attachment folder to conversation comment attachment folder
                        await this.ResolveAsync(new DocumentsFileModifyRequest()
                        {
                            Id = attachmentStorageProviderId,
                            DirectoryPath = attachmentFolder,
                            FileName = filename,
                            DestinationProviderId = ConversationStorageProviderId,
                            Destination = PathUtils.CombinePaths(ConversationStorageDirectoryPath, commentAttachment.AttachmentId + "_" + attachment.Filename)
                        }, "COPY");
                    }
                }
            }

            // The comment is read back to get its author's ResourceId for the notification below.
            var comment = await this.Db.SingleByIdAsync<ConversationCommentItemDTO>(commentId);

            await this.ResolveAsync(new WorkBook.Shared.ServiceModel.Requests.Conversation.ConversationCommentDisplayAttachmentRequest() { Id = commentId }, "POST");

            this.SendToChannel("ConversationCommentUpdated", new { Type = "Insert", CommentId = commentId, ConversationId = conversation.Id, CommentResourceId = comment.ResourceId, ReferenceType = conversation.ReferenceType, ReferenceId = conversation.ReferenceId, JobId = conversation.JobId });

            // Broadcasts the conversation change with no specific user.
            await this.ResolveAsync(new WorkBook.Shared.ServiceModel.Requests.Conversation.BroadcastConversationNotificationRequest { Conversation = conversation, Type = "Update", User = null }, "PUT");

            this.SendToChannel("MailImportUpdated", new { Id = request.Id, ArchiveRelatedUpdate = true, Type = "Update" });

            await this.removeConversationFollowUp();

            // The comment is returned as the ConversationsCommentsDTO view, which is a different
            // type from the item DTO read above.
            return await this.Db.SingleAsync<WorkBook.Shared.ServiceModel.DTO.Conversation.ConversationsCommentsDTO>(x => x.Id == commentId);
        }

        /// <summary>
        /// Overwrites the first comment of a ticket's conversation with the ticket's html and text
        /// documents, then attaches all the mail's attachment files to that comment. Get serves
        /// only as the access check on the mail.
        /// </summary>
        public async Task Post(MailImportUpdateTicketConversationRequest request)
        {
            await this.Get(new MailImportRequest() { Id = request.Id });

            // Get first choversation comment from ticket
            var Comment = await this.ResolveAsync(new ConversationGetFirstComment() { ReferenceId = request.TicketId, ReferenceType = (int)ConversationRefTypeEnum.Ticket }, "GET");
            if (Comment == null)
            {
                throw new Exception("Conversation comment was not found.");
            }

            // Copy html body
            string html = null;
            string plainText = null;

            try
            {
                using (var ms = new MemoryStream())
                {
                    var resultStream = await this.ResolveAsync<HttpResult>(new RetrieveDocumentRequest() { RefId = request.TicketId, RefType = DocumentRefTypeEnum.Task, Format = "html" }, "GET");
                    await resultStream.WriteToAsync(ms);
                    // The html is trimmed to its body content and sanitized before it is stored in
                    // the comment.
                    html = sanitizeHTML(Encoding.UTF8.GetString(ms.ToArray()));
                }
            }
            catch (HttpError ex) when (ex.ErrorCode == nameof(WorkBookMessageException) || !ex.Options.ContainsKey("ErrorId") || ex.Options["ErrorId"] == ((int)MessageEnum.Document_NotFound).ToString())
            {
            }

            try
            {
                using (var ms = new MemoryStream())
                {
                    var resultStream = await this.ResolveAsync<HttpResult>(new RetrieveDocumentRequest() { RefId = request.TicketId, RefType = DocumentRefTypeEnum.Task, Format = "text" }, "GET");
                    await resultStream.WriteToAsync(ms);
                    plainText = Encoding.UTF8.GetString(ms.ToArray());
                }
            }
            catch (HttpError ex) when (ex.ErrorCode == nameof(WorkBookMessageException) || !ex.Options.ContainsKey("ErrorId") || ex.Options["ErrorId"] == ((int)MessageEnum.Document_NotFound).ToString())
            {
            }

            // The comment is updated only when plain text was read, and both Text and HTML are
            // written. HTML can be null when only the html read failed.
            if(!String.IsNullOrEmpty(plainText))
            {
                await this.Db.ParameterizeUpdateAsync<WorkBook.Shared.ServiceModel.DTO.Conversation.ConversationsCommentsDTO>(new { Id = Comment.Id, Text = plainText, HTML = html});
            }

            // Copy attachments from mailimport folder to the ticket conversation.
            var attactments = await this.ResolveAsync<List<WorkBook.Shared.ServiceModel.DTO.MailCalendar.MailImportAttachment>>(new MailImportAttachmentsRequest() { MailImportId = request.Id }, "GET");

            if (attactments.Count > 0)
            {
                var ConversationStorageProviderId = GetSystemVariable<int>(SystemVariableEnum.ConversationCommentsAttachmentStorageProviderId);
                var ConversationStorageDirectoryPath = GetSystemVariable<string>(SystemVariableEnum.ConversationCommentsAttachmentFolderPath);

                var attachmentStorageProviderId = GetSystemVariable<int>(SystemVariableEnum.MailImportAttachmentStorageProviderID);
                var attachmentFolder = GetSystemVariable<string>(SystemVariableEnum.MailImportAttachmentFolder);

                // Unlike the conversion endpoints, there is no FileExists probe here. A comment
                // attachment row is created and a copy requested for every attachment row.
                foreach (var attachment in attactments)
                {
                    var commentAttachment = await this.ResolveAsync(new WorkBook.Shared.ServiceModel.Requests.Conversation.ConversationCommentFileRequest
                    {
                        ConversationId = Comment.ConversationId,
                        CommentId = Comment.Id,
                        FileName = attachment.Filename
                    }, "PUT");

                    // Copy file from mail import attachment folder to conversation comment attachment folder
                    await this.ResolveAsync(new DocumentsFileModifyRequest()
                    {
                        Id = attachmentStorageProviderId,
                        DirectoryPath = attachmentFolder,
                        FileName = request.Id + "_" + attachment.Id + attachment.Filename.GetExtension(),
                        DestinationProviderId = ConversationStorageProviderId,
                        Destination = PathUtils.CombinePaths(ConversationStorageDirectoryPath, commentAttachment.AttachmentId + "_" + attachment.Filename)
                    }, "COPY");
                }
            }
        }

        /// <summary>
        /// Creates a task conversation from a mail for an existing task. The first comment holds
        /// the task's text and sanitized html, the mail's suggested resources are subscribed, and
        /// every attachment is copied to the comment and to the task folder.
        /// </summary>
        public async Task Post(MailImportCreateTaskConversationRequest request)
        {
            var mailImport = await this.Get(new MailImportRequest()
            {
                Id = request.Id
            });

            if (mailImport == null)
            {
                throw new ArgumentNullException("Mail import not found.");
            }

            var task = await this.ResolveAsync<Shared.ServiceModel.DTO.Task.Task>(new TaskRequest() { Id = request.TaskId }, "GET");

            if (task == null)
            {
                throw new ArgumentNullException("Task not found.");
            }

            // Copy html body
            string html = null;
            string plainText = null;

            try
            {
                using (var ms = new MemoryStream())
                {
                    var resultStream = await this.ResolveAsync<HttpResult>(new RetrieveDocumentRequest() { RefId = request.TaskId, RefType = DocumentRefTypeEnum.Task, Format = "html" }, "GET");
                    await resultStream.WriteToAsync(ms);
                    html = sanitizeHTML(Encoding.UTF8.GetString(ms.ToArray()));
                }
            }
            catch (HttpError ex) when (ex.ErrorCode == nameof(WorkBookMessageException) || !ex.Options.ContainsKey("ErrorId") || ex.Options["ErrorId"] == ((int)MessageEnum.Document_NotFound).ToString())
            {
            }

            try
            {
                using (var ms = new MemoryStream())
                {
                    var resultStream = await this.ResolveAsync<HttpResult>(new RetrieveDocumentRequest() { RefId = request.TaskId, RefType = DocumentRefTypeEnum.Task, Format = "text" }, "GET");
                    await resultStream.WriteToAsync(ms);
                    plainText = Encoding.UTF8.GetString(ms.ToArray());
                }
            }
            catch (HttpError ex) when (ex.ErrorCode == nameof(WorkBookMessageException) || !ex.Options.ContainsKey("ErrorId") || ex.Options["ErrorId"] == ((int)MessageEnum.Document_NotFound).ToString())
            {
            }

            var conversation = new FullConversationDTOVisualization();
            
            // The conversation creator is the mail's SuggestedTaskResponsibleId, which may be
            // null. The first comment's author is the sender resource, or the caller if the sender
            // is unknown.
            conversation = await this.ResolveAsync(new InsertConversationRequest ()
            {
                Private = false,
                ReferenceId = task.Id,
                ReferenceType = (int) ConversationRefTypeEnum.Task,
                CreateResourceId = mailImport.SuggestedTaskResponsibleId,
            }, "PUT");

            var comment = await this.ResolveAsync(new PutConversationCommentRequest()
            {
                ResourceId = mailImport.MailFromResourceId ?? this.UserSession.UserId,
                AutoInserted = true,
                ConversationId = conversation.Id,
                IsPrivate = false,
                Text = string.IsNullOrEmpty(plainText) ? mailImport.Subject : plainText,
                HTML = html,
            }, "PUT");

            // Add resources to conversation
            List<int> resources = new List<int>();
            // Only the suggested ids that are set are subscribed, and duplicates are not removed.
            if (mailImport.SuggestedTaskResponsibleId != null)
            {
                resources.Add((int)mailImport.SuggestedTaskResponsibleId);
            }
            if (mailImport.SuggestedAssignedResourceId != null)
            {
                resources.Add((int)mailImport.SuggestedAssignedResourceId);
            }
            if (mailImport.SuggestedResourceId != null)
            {
                resources.Add((int)mailImport.SuggestedResourceId);
            }

            await this.ResolveAsync(new ConversationAddResourcesRequest() { ConversationId = conversation.Id, ResourceIds = resources }, "PUT");

            // Copy attachments from mailimport folder to conversation and task folders.
            var attactments = await this.ResolveAsync<List<WorkBook.Shared.ServiceModel.DTO.MailCalendar.MailImportAttachment>>(new MailImportAttachmentsRequest() { MailImportId = request.Id }, "GET");

            if (attactments.Count > 0)
            {
                var ConversationStorageProviderId = GetSystemVariable<int>(SystemVariableEnum.ConversationCommentsAttachmentStorageProviderId);
                var ConversationStorageDirectoryPath = GetSystemVariable<string>(SystemVariableEnum.ConversationCommentsAttachmentFolderPath);

                var attachmentStorageProviderId = GetSystemVariable<int>(SystemVariableEnum.MailImportAttachmentStorageProviderID);
                var attachmentFolder = GetSystemVariable<string>(SystemVariableEnum.MailImportAttachmentFolder);

                // Get task folder uncpath
                var folderres = await this.Db.SqlListAsync<GetTaskFolderUncListResultDTO>("EXEC GetTaskFolderUncList @taskId", new { taskId = task.Id });
                // First() throws if the procedure returns no rows. There is no HEAD probe or
                // folder creation here, unlike in task conversion.
                var taskFolder = folderres.First();

                foreach (var attachment in attactments)
                {
                    var commentAttachment = await this.ResolveAsync(new WorkBook.Shared.ServiceModel.Requests.Conversation.ConversationCommentFileRequest
                    {
                        ConversationId = conversation.Id,
                        CommentId = comment.Id,
                        FileName = attachment.Filename
                    }, "PUT");

                    // Copy file from mail import attachment folder to conversation comment attachment folder
                    await this.ResolveAsync(new DocumentsFileModifyRequest()
                    {
                        Id = attachmentStorageProviderId,
                        DirectoryPath = attachmentFolder,
                        FileName = request.Id + "_" + attachment.Id + attachment.Filename.GetExtension(),
                        DestinationProviderId = ConversationStorageProviderId,
                        Destination = PathUtils.CombinePaths(ConversationStorageDirectoryPath, commentAttachment.AttachmentId + "_" + attachment.Filename)
                    }, "COPY");

                    // Copy file from mail import attachment folder to task attachment folder
                    await this.ResolveAsync(new DocumentsFileModifyRequest()
                    {
                        Id = attachmentStorageProviderId,
                        DirectoryPath = attachmentFolder,
                        FileName = request.Id + "_" + attachment.Id + attachment.Filename.GetExtension(),
                        DestinationProviderId = taskFolder.StorageProviderId,
                        Destination = PathUtils.CombinePaths(taskFolder.UNC, attachment.Filename)
                    }, "COPY");
                }
            }
        }

        #endregion Convert Service.

        #region Utilities

        /// <summary>
        /// Builds the quoted body for a reply or forward. It combines the mail's html document, the
        /// caller's html signature, and a header block of localized captions and mail fields, and
        /// saves the result as the draft's html document. It must run after the draft exists,
        /// because it saves under mailDraftId.
        /// </summary>
        private async Task GenerateMailBody(DTOMail.MailImport mailImport, int mailDraftId)
        {
            using (var documentStream = await this.RetrieveDocument(new RetrieveDocumentRequest(){RefType = DocumentRefTypeEnum.MailImport, RefId = mailImport.Id, Format = "html"}))
            {
                // The signature is looked up by the session's user id and belongs to the caller,
                // not to the mail's owner.
                using (var signatureStream = await this.RetrieveDocument(new RetrieveDocumentRequest(){RefId = (await this.GetUserSessionAsync()).UserId, RefType = DocumentRefTypeEnum.ResourceEmailSignature, Format = "html"}))
                {
                    var bodyStream = new EmailProcessor().GenerateMailBodyForReply(documentStream, signatureStream, new EmailProcessor.EmailHeader()
                    {
                        FromCaption = GetMessage(MessageEnum.MailFromCaption),
                        From = mailImport.FromDisplay,
                        ToCaption = GetMessage(MessageEnum.MailToCaption),
                        To = mailImport.ToDisplay,
                        CcCaption = GetMessage(MessageEnum.MailCCCaption),
                        Cc = mailImport.CcDisplay,
                        SubjectCaption = GetMessage(MessageEnum.MailSubjectCaption),
                        Subject = mailImport.Subject,
                        DateReceivedCaption = GetMessage(MessageEnum.MailDateReceivedCaption),
                        DateReceived = mailImport.DateReceived
                    }, this.UseLetterFormat());

                    using (bodyStream)
                    {
                        await this.ResolveAsync(new SaveDocumentRequest() { RefId = mailDraftId, RefType = DocumentRefTypeEnum.MailDraft, Format = "html", RequestStream = bodyStream }, "POST");
                    }
                }
            }
            
        }

        /// <summary>
        /// Keeps only the content between the opening &lt;body ...&gt; tag and &lt;/body&gt;, then
        /// sanitizes it while allowing embedded images. Input without "&lt;body" is sanitized
        /// whole. The search is case-sensitive, so an upper-case &lt;BODY&gt; is not trimmed.
        /// </summary>
        private string sanitizeHTML(string html)
        {
            var sanitizer = new HtmlSanitizer();

            sanitizer.AllowEmbeddedImages();

            var bodyStartIndex = html.IndexOf("<body");
            if (bodyStartIndex != -1)
            {
                // closingPosition is measured from the start of "<body", so start plus
                // closingPosition is the first character after ">". For "<html><body
                // class='x'><p>Hi</p></body></html>", the start is 6, closingPosition is 16, the
                // content starts at 22, </body> is at 31, and the 9 characters "<p>Hi</p>" are
                // kept.
                var closingPosition = html.Substring(bodyStartIndex).IndexOf(">") + 1;
                var bodyEndIndex = html.IndexOf("</body>");
                // Inside this block the start tag is always found, so this effectively throws when
                // </body> is missing.
                if ((bodyStartIndex != -1 && bodyEndIndex == -1) || (bodyStartIndex == -1 && bodyEndIndex != -1))
                {
                    throw new WorkBookMessageException("Invalid html string");
                }
                if (bodyStartIndex != -1 && bodyEndIndex != -1)
                { 
                    html = html.Substring(bodyStartIndex + closingPosition, bodyEndIndex - (bodyStartIndex + closingPosition));
                }
            }

            return sanitizer.Sanitize(html);
        }


        /// <summary>
        /// Once the caller's private inbox is empty, the caller is removed from the conversation
        /// that has reference type MailCorrection and no reference id. The mutating endpoints call
        /// this after changing a mail.
        /// </summary>
        private async Task removeConversationFollowUp()
        {
            var mailsWithoutDrafts = await this.Get(new MailImportsPrivateRequest());

            if(mailsWithoutDrafts.Count == 0)
            {
                var conversation = await this.ResolveAsync<ConversationDTO>(new ConversationRequest() { ReferenceType = (int)ConversationRefTypeEnum.MailCorrection, ReferenceId = null }, "GET");

                if (conversation != null)
                {
                    await this.ResolveAsync(new RemoveConversationRequest() { ConversationId = conversation.Id, ResourceId = this.UserSession.UserId }, "POST");
                }
            }
        }

        /// <summary>
        /// Reads the responsible's own SubscribeMeAsTaskResponsible setting, not the caller's. A
        /// missing row, an empty value or an unparsable value gives true. bool.TryParse is
        /// case-insensitive, so "False" or "false" gives false.
        /// </summary>
        private async Task<bool> subscribeTaskResponsible(int taskResponsibleId)
        {
            var DbUserSetting = await this.Db.SingleAsync<WorkBook.Shared.ServiceModel.DTO.Settings.UserSettings.UserSettingViewDTO>(x => x.UserId == taskResponsibleId && x.Name == "SubscribeMeAsTaskResponsible");

            if (DbUserSetting != null)
            {
                if (!string.IsNullOrEmpty(DbUserSetting.Value))
                {
                    bool boolSetting = false;

                    if (bool.TryParse(DbUserSetting.Value, out boolSetting))
                    {
                        return boolSetting;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// An unfiled mail is visible to its owner and, when it has no owner, to everyone. A filed
        /// mail must also carry a reference id, and access follows checkReferenceAccess. The
        /// Archived state plays no part.
        /// </summary>
        private async Task checkMailAccess(DTOMail.MailImport mailImport)
        {
            var access = false;

            if (mailImport.ArchivedReferenceType == null)
            {
                if (mailImport.OwnerResourceId != null && mailImport.OwnerResourceId == this.UserSession.UserId)
                {
                    access = true;
                }
                else if (mailImport.OwnerResourceId == null)
                {
                    access = true;
                }
            }
            else
            {
                if (mailImport.ArchivedReferenceId == null)
                {
                    throw new WorkBookServerException("Requested email is corrupt");
                }

                access = await this.checkReferenceAccess((int)mailImport.ArchivedReferenceType, (int)mailImport.ArchivedReferenceId);
            }

            // Portal users are denied after the checks above, whatever their result.
            if (this.UserSession.PortalUser)
            {
                access = false;
            }

            if (!access)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.MailImportNoAccessToRelatedReference), MessageEnum.MailImportNoAccessToRelatedReference);
            }
        }

        /// <summary>
        /// Each filing type is checked by asking the matching service for the referenced entity; a
        /// non-null result means access. Any type outside the five listed cases returns false.
        /// </summary>
        private async Task<bool> checkReferenceAccess(int referenceType, int referenceId)
        {
            switch (referenceType)
            {
                case (int)MailImportArchiveEnum.Job:
                    return await this.ResolveAsync<JobViewVisualization>(new JobRequest() { Id = referenceId }, "GET") != null;
                case (int)MailImportArchiveEnum.Ressource:
                    return await this.ResolveAsync<Resource>(new ResourceRequest() { Id = referenceId }, "GET") != null;
                case (int)MailImportArchiveEnum.Pipeline:
                    return await this.ResolveAsync<PipelineVisualization>(new PipelineRequest() { Id = referenceId }, "GET") != null;
                case (int)MailImportArchiveEnum.FinancePartner:
                    return await this.ResolveAsync<Shared.ServiceModel.DTO.FinanceAdministration.FinancialPartner>(new FinancialPartnerRequest() { Id = referenceId }, "GET") != null;
                case (int)MailImportArchiveEnum.Ticket:
                    return await this.ResolveAsync<Shared.ServiceModel.DTO.Task.Task>(new TaskRequest { Id = referenceId }, "GET") != null;
                default:
                    return false;
            }
        }

        #endregion Utilities
    }
}
