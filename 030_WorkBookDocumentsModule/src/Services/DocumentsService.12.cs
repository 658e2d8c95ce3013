/*
 * Builds a read-only "Conversations" folder of conversation attachments for a job, task or
 * resource and appends it to the caller's directory list. One joined query gathers the attachments
 * together with their comments, their conversations and the current user's membership row, then
 * filters them by the chosen reference and by privacy. The rows are grouped by conversation. Each
 * group becomes a subfolder, named from a second per-conversation lookup, whose files point at a
 * storage provider and base path read from system variables.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web;
// using WorkBook.Documents.BusinessModel; (namespace held by no part)
using WorkBook.Documents.DataAccess;
using WorkBook.Documents.Logic;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared;
using WorkBook.Settings;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel;
// using WorkBook.Shared.ServiceModel.DTO.Common; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Conversation;
// using WorkBook.Shared.ServiceModel.DTO.DocString; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
// using WorkBook.Shared.ServiceModel.DTO.TimeSheet; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.User; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.ModuleRoute; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.ModuleRoute.Portal; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Common; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
// using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents.Submission; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents.UnsortedFiles; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Exports; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Setup; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.DocumentsStorage.Documents; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.DocumentsStorage.Documents.UnsortedFiles; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Static;
using WorkBook.StorageProvider;

namespace WorkBook.Documents.Module.Services
{
    [Authenticate]
    public partial class DocumentsService : WorkBookService
    {
        /// <summary>
        /// retrieve Correspondence list for folder tree display
        /// </summary>
        private async Task ProcessConversations(int? jobId, int? taskId, int? resourceId, List<DirectoryDTO> directories)
        {
            var readConversationComAttach = OrmLiteReadExpressionsApi.From<ConversationsCommentsAttachmentDTO>(Db);
            // Joined tables share column names such as Id and IsPrivate, so fields are prefixed
            // with their table name to keep those columns apart.
            readConversationComAttach.PrefixFieldWithTableName = true;

            // The full join matches only the current user's membership row, so conversations the
            // user is not a member of still appear, with null resource columns.
            readConversationComAttach
                .Join<ConversationCommentItemDTO>((x, y) => x.ConvComId == y.Id)
                .Join<ConversationDTO>((x, y) => x.ConversationId == y.Id)
                .FullJoin<ConversationsResource>((x, y) =>
                    x.ConversationId == y.ConversationId && y.ResourceId == UserSession.UserId);

            // Only one reference filter is applied, in the order job, task, resource; for example,
            // jobId 5 with taskId 7 filters on JobId 5 alone.
            if (jobId.HasValue)
            {
                readConversationComAttach.Where<ConversationDTO>(x => x.JobId == jobId);
            }
            else if (taskId.HasValue)
            {
                readConversationComAttach.Where<ConversationDTO>(x =>
                    x.ReferenceType == (int)ConversationReferenceTypeEnum.Task && x.ReferenceId == taskId);
            }
            else if (resourceId.HasValue)
            {
                readConversationComAttach.Where<ConversationDTO>(x =>
                    x.ReferenceType == (int)ConversationReferenceTypeEnum.Resource && x.ReferenceId == resourceId);
            }
            else
            {
                // Thrown before any query runs when no job, task or resource id is supplied.
                throw new ArgumentException("You must specify, Job, Task or Resource Id");
            }

            // Public conversations always pass. A private one passes only when the current user
            // has a membership row with no unsubscribe date.
            readConversationComAttach.Where<ConversationDTO, ConversationsResource>((x, y) =>
                x.IsPrivate == false || (x.IsPrivate == true && y.UnsubscribeDate == null &&
                                         y.ResourceId == UserSession.UserId));

            // Portal users are further limited to attachments on non-private comments, on top of
            // the conversation-level privacy check.
            if (UserSession.PortalUser)
            {
                readConversationComAttach.Where<ConversationCommentItemDTO>(x => x.IsPrivate == false);
            }

            var providerId = GetSystemVariable<int>(SystemVariableEnum.ConversationsDocumentStorageProviderId);
            var path = GetSystemVariable<string>(SystemVariableEnum.ConversationsDocumentStoragePath);

            // Each group holds the attachment rows of one conversation and becomes one subfolder.
            var groupedItems =
                (await Db.SelectAsync(readConversationComAttach))
                .GroupBy(x => x.ConversationId);

            // The Conversations folder is added only when at least one attachment matched;
            // otherwise the caller's list is left untouched.
            if (groupedItems.Any())
            {
                var conversationDir = new DirectoryDTO()
                {
                    Name = GetMessage(MessageEnum.Conversations)
                };

                // Type marks this node as the conversations folder, and ReadOnly is set on it and
                // on every child folder and file.
                conversationDir.Properties = new Dictionary<string, string>
                                             {
                                                 { "Type", "Conversations" },
                                                 { "ReadOnly", bool.TrueString },
                                             };

                conversationDir.Directories = new List<DirectoryDTO>();

                // The folder is added before it is filled; later additions go into the same
                // Directories list it already holds.
                directories.Add(conversationDir);

                foreach (var groupe in groupedItems)
                {
                    //Correspondence directory
                    var readConversations = OrmLiteReadExpressionsApi.From<ConversationsSubjectResource>(Db);

                    readConversations.Where(x => x.Id == groupe.Key);

                    // One extra query runs per conversation. SingleAsync expects exactly one
                    // subject row for the grouped ConversationId.
                    var conversation = await Db.SingleAsync<ConversationsSubjectResource>(readConversations);

                    // The folder name falls back to ToolTipText when Topic is null, and
                    // ConversationId is kept as a property so the folder can be tied back to its
                    // conversation.
                    var conversationDire = new DirectoryDTO()
                    {
                        Name = conversation.Topic ?? conversation.ToolTipText,
                        Properties = new Dictionary<string, string>
                                     {
                                         { "ConversationId", conversation.Id.ToString() },
                                         { "ReadOnly", bool.TrueString },
                                     },
                        Files = new List<FileDTO>()
                    };

                    conversationDir.Directories.Add(conversationDire);

                    //Correspondence -- Files
                    foreach (var item in groupe)
                    {
                        // The stored path prefixes the file name with its attachment id, so with
                        // AttachmentId 42 and FileName report.pdf the path is the base path
                        // combined with 42_report.pdf, while the displayed name stays report.pdf.
                        // LastWrite falls back to the current time when there is no upload date.
                        conversationDire
                            .Files
                            .Add(new FileDTO()
                                 {
                                     ProviderId = providerId,
                                     FilePath = DocumentStaticMethods.PathCombine(path, $"{item.AttachmentId}_{item.FileName}"),
                                     Name = item.FileName,
                                     LastWrite = item.UploadDate ?? DateTime.Now,
                                     Properties = new Dictionary<string, string>
                                                 {
                                                     { "ReadOnly", bool.TrueString },
                                                 }
                                 });
                    }
                }
            }
        }
    }
}
