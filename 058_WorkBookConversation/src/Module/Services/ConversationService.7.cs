/*
 * Edits, creates and deletes comments on conversations, and serves a few small handlers that post
 * automatic comments or answer lookups. An edit saves the new text first and then runs its side
 * effects: it drops resources whose mentions are gone, queues background requests to add mentioned
 * resources, cross-posts to mentioned tasks, adds hashtags, and refreshes the last-comment and
 * unread state. Task cross-mentions, ticket-done notices and private-access requests all post
 * auto-inserted comments through the same Put entry points as user comments. Deleting either
 * removes the author's own latest comment or replaces the comment body with a notice inside a
 * transaction.
 */
using ConversationTypeEnum = WorkBook.Shared.Constants.ConversationReferenceType;
using TagTypeEnum = WorkBook.Shared.Constants.TagReferenceType;
using TaskStatusEnum = WorkBook.Shared.Constants.WorkBookEnum.TaskStatusEnum;
using System.Data;
using ServiceStack.OrmLite;
using ServiceStack.Text;
using WorkBook.RestEngine;
// using WorkBook.RestEngine.Shared.Base; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.Helpers.Attachment; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Chat; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Conversation;
// using WorkBook.Shared.ServiceModel.Requests.Core.Background; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
// using WorkBook.Shared.ServiceModel.Requests.Core.Helpers.Attachment; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Exceptions; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
// using WorkBook.Shared.ServiceModel.DTO.Customer; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Company; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.Background; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Requests.Chat; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Conversation;
// using WorkBook.Shared.ServiceModel.Requests.Core.Background; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
// using WorkBook.Shared.ServiceModel.Requests.Core.Helpers.Attachment; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Exceptions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.ServiceModel.DTO.Core.Background; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
// using WorkBook.Shared.ServiceModel.Requests.Core.Background; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.Shared.ServiceModel.DTO.Core.Helpers.CompanyVariable; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.Helpers.CompanyVariable; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.Helpers.CompanyVariable; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.Helpers.CompanyVariable; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.Helpers.CompanyVariable; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
// using WorkBook.Shared.ServiceModel.DTO.Core.Helpers.CompanyVariable; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.Logging;
using ServiceStack.Validation;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
// using WorkBook.Shared.ServiceModel.DTO.Customer; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Company; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Requests.Chat; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Conversation;
// using WorkBook.Shared.ServiceModel.Requests.Exceptions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.ServiceModel.DTO.Core.Helpers.CompanyVariable; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
// using WorkBook.Shared.ServiceModel.Requests.Core.Helpers.Attachment; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job;
// using WorkBook.Shared.ServiceModel.Requests.Payment; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Task;
using WorkBook.Shared.Constants;
using Int32 = System.Int32;
using Task = System.Threading.Tasks.Task;

namespace WorkBook.Conversation.Module.Services
{
    public partial class ConversationService : WorkBookService
    {
        /// <summary>
        /// The ignore flags let in-process callers skip access checks, tag creation, task mentions
        /// or resource-mention handling. It returns the re-read comment, or null when empty text
        /// turned the edit into a delete.
        /// </summary>
        private async Task<ConversationsCommentsDTO> EditConversationComment(ConversationCommentEditRequest request, bool ignoreTags = false, bool ignoreMentions = false,
            bool ignoreAccess = false, bool ignoreResourceMentions = false, bool currentUserMarkUnread = false)
        {
            // The stored comment is loaded before the update so its old text and flags can be
            // compared with the request after the write.
            var oldComment = await Db.SingleByIdAsync<ConversationsCommentsDTO>(request.Id);

            if (oldComment == null)
            {
                throw new WorkBookServerException("Invalid conversation comment id.");
            }
            
            // Only the comment's author may edit it, unless ignoreAccess is set or the session's
            // account type is 1 or lower.
            if (!ignoreAccess &&  oldComment.ResourceId != UserSession.UserId && UserSession.UserAccountType > 1)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.CantEdit), MessageEnum.CantEdit);
            }
           
            var conversation = await Db.SingleByIdAsync<ConversationDTO>(request.ConversationId);

            if (conversation == null)
            {
                throw new Exception("Invalid conversation id.");
            }

            // Null or empty text deletes the comment through the normal Delete handler instead of
            // saving it, so callers must handle a null result.
            if (string.IsNullOrEmpty(request.Text))
            {
                await Delete(new DeleteConversationCommentRequest()
                {
                    ConversationId = request.ConversationId,
                    CommentId = request.Id
                });

                return null;
            }

            // HTML is sanitized only when present, and an empty HTML value keeps the stored HTML
            // in the update below.
            if (!string.IsNullOrEmpty(request.HTML))
            {
                request.HTML = sanitizeHTML(request.HTML);
            }

            var date = DateTime.UtcNow;

            // Plain text is trimmed of surrounding tabs, spaces, CR and LF, and Updated gets the
            // current UTC time. A null IsPrivate keeps the old value, but a null DisplayAttachment
            // resets it to true rather than keeping the stored value.
            await Db.ParameterizeUpdateAsync<ConversationsCommentsDTO>(
                new
                {
                    Id = request.Id,
                    CommentPlainText = request.Text.Trim('\t', ' ', '\r', '\n'),
                    Updated = date,
                    IsPrivate = request.IsPrivate ?? oldComment.IsPrivate,
                    CommentHTML = !string.IsNullOrEmpty(request.HTML) ? request.HTML : oldComment.CommentHTML,
                    DisplayAttachment = request.DisplayAttachment ?? true
                }
            );

            // This block runs after the save on purpose: the query that checks whether any comment
            // still holds a mention sees the edited text, not the old one.
            if (!ignoreResourceMentions)
            {
                // Remove tag

                // This code responsible to remove tagging resource. 
                #region Remove tag

                var existingResources = await ResolveAsync(new ConversationResourcesListRequest() { ConversationId = request.ConversationId });
                // Mentions are found by lowercasing, splitting on spaces, punctuation and
                // brackets, and keeping distinct tokens that start with "@". For example, "Hi @AB,
                // see (@cd)." yields "@ab" and "@cd". This is a lazy query, so it is re-run on
                // each Contains call and in the Select below.
                var newResources = request.Text.ToLowerInvariant().Split(new[] { ' ', ',', '.', '?', '!', '\t', '\n', ';', '(', ')' }, StringSplitOptions.RemoveEmptyEntries).Distinct().Where(x => x.StartsWith("@"));

                // The old text is tokenized the same way, but every "@" is then removed, so "@ab"
                // becomes "ab" before it is compared with resource initials.
                var oldResources = oldComment.CommentPlainText.ToLowerInvariant().Split(new[] { ' ', ',', '.', '?', '!', '\t', '\n', ';', '(', ')' }, StringSplitOptions.RemoveEmptyEntries).Distinct().Where(x => x.StartsWith("@")).Select(x => x.Replace("@", ""));

                // Remove the conversation related to particular resource only when particular conversation comment gets updated only not going to update from where the converstation data is empty.
                foreach (var x in oldResources)
                {
                    // Only mentions from the old text that no longer appear in the new text are
                    // considered for removal.
                    if (!newResources.Contains(x))
                    {
                        // Initials are compared case-insensitively against the conversation's
                        // resource list. SingleOrDefault throws if more than one resource matches
                        // the same initials.
                        var resource = existingResources.SingleOrDefault(q => q.ResourceInitials.ToLowerSafe() == x);

                        if (resource != null)
                        {
                            // The filter is rebuilt from the stored initials, with their original
                            // case and an "@" prefix.
                            string filter = "@" + resource.ResourceInitials;

                            // The resource link is set to inactive only when no comment in the
                            // conversation still contains the mention. A mention that survives in
                            // another comment keeps the resource attached.
                            if ((await Db.SelectAsync(Db.From<ConversationsCommentsDTO>().Where(q => q.ConversationId == resource.ConversationId).Where(y => y.CommentPlainText.Contains(filter)))).Count == 0)
                            {
                                await Db.ParameterizeUpdateAsync<ConversationsResource>(
                                    new
                                    {
                                        Status = false
                                    }, Db.From<ConversationsResource>().Where(q => q.ConversationId == resource.ConversationId && q.ResourceId == resource.ResourceId)
                                );
                            }
                        }
                    }
                }
                #endregion

                // One add-resource request is built for each mention token in the new text, with
                // its lowercased "@" token as the initials. Each request is queued as background
                // work and is not awaited.
                var fireAndForgetTestTasks = new List<ConversationAddResourceRequest>();

                fireAndForgetTestTasks.AddRange(newResources.Select(x => new ConversationAddResourceRequest() { ResourceInitials = x, ConversationId = request.ConversationId, SkipJobOwnerChecks = request.SkipJobOwnerChecks }));
                foreach (var aTask in fireAndForgetTestTasks)
                {
                    // Each request is sent as a PUT. Errors are handled with the Logging error
                    // type, and messages go only to the current user, so a failed add does not
                    // fail the edit.
                    this.CreateBackgroundWork(new CreateMessageQueueRequest()
                    {
                        Request = aTask,
                        Verb = HttpMethods.Put,
                        ErrorType = CreateTaskErrorType.Logging,
                        OnlyMessageToCurrentUser = true
                    });
                }
            }

            // Task cross-mentions apply only to conversations that reference a task and have a
            // reference id.
            if (!ignoreMentions && conversation.ReferenceType == (int)ConversationTypeEnum.Task && conversation.ReferenceId.HasValue)
            {
                await processMentionedTasks(conversation.ReferenceId.Value, request.Text);
            }

            if (!ignoreTags)
            {
                // Existing tag names are read once, so a hashtag that already exists on the
                // conversation is not sent again.
                var allExistingTags = await ResolveAsync(new TagsRequest() { ReferenceType = (int)TagTypeEnum.Conversation, ReferenceId = request.ConversationId });
                var existingTags = allExistingTags.ToList().Select(x => x.TagName);
                // The text is split without dropping empty entries, but those entries are filtered
                // out by the "#" check. The tag is sent with its "#", while the existing-tag check
                // compares without it. For example, "#urgent" is skipped when "urgent" already
                // exists.
                foreach (var tag in request.Text.Split(new string[] { " ", ",", ".", "\t", "\n", ";", System.Environment.NewLine }, StringSplitOptions.None).Where(x => x.StartsWith("#") && !existingTags.Contains(x.Substring(1))))
                {
                    // Each tag is sent in its own try block, so a failing tag does not stop the
                    // remaining tags or the edit.
                    try
                    {
                        await ResolveAsync(new UpdateTagRequest()
                        {
                            ReferenceId = request.ConversationId,
                            ReferenceType = (int)TagTypeEnum.Conversation,
                            Tag = tag
                        }, HttpMethods.Put);
                    }
                    catch (Exception ex)
                    { }
                }
            }

            // The last-comment and unread updates run after all writes, so they see the saved
            // text. Unread marking is tied to this comment's id.
            await UpdateLastComment(conversation);
            await MarkConversationAsUnReadForAllInternal(new MarkConversationAsUnReadForAllRequest() { ConversationId = request.ConversationId, CommentId = request.Id }, ignoreAccess, currentUserMarkUnread);

            // The comment is read again so the caller gets the values as stored, including the
            // trimmed text and the kept or defaulted flags.
            var newComment = await Db.SingleByIdAsync<ConversationsCommentsDTO>(request.Id);

            // A notification mail goes out only when a comment that was not auto-inserted moves
            // from private to explicitly public (IsPrivate false, not null) and the request is not
            // itself auto-inserted.
            if (!oldComment.IsAutoInserted && request.IsAutoInserted != true && oldComment.IsPrivate == true && request.IsPrivate == false)
            {
                await MailNotify(conversation, newComment);
            }

            return newComment;
        }

        /// <summary>
        /// The public handler passes the request on with its access and mention defaults.
        /// </summary>
        public async Task<ConversationsCommentsDTO> Put(PutConversationCommentRequest request)
        {
            return await InsertConversationComment(request);
        }

        public async Task<ConversationsCommentsDTO> Put(PutConversationCommentInternalRequest request)
        {
            // This handler takes only in-process requests, because it exposes flags that skip
            // access checks and resource mentions.
            if (!Request.IsInProcessRequest())
            {
                throw new WorkBookServerException("This request is made for internal use only");
            }

            // The fields are copied into a public request. The three skip and unread flags default
            // to false when null and are passed separately to the insert.
            return await InsertConversationComment(new PutConversationCommentRequest
            {
                ConversationId = request.ConversationId,
                Text = request.Text,
                HTML = request.HTML,
                IsPrivate = request.IsPrivate,
                Resources = request.Resources,
                Links = request.Links,
                ReplyCommentId = request.ReplyCommentId,
                AutoInserted = request.AutoInserted,
                ResourceId = request.ResourceId,
                SkipMentions = request.SkipMentions,
                SkipJobOwnerChecks = request.SkipJobOwnerChecks,
                DisplayAttachment = request.DisplayAttachment,
                IgnoreTags = request.IgnoreTags,
                SkipAuthorStatusCheck = request.SkipAuthorStatusCheck
            }, request.SkipAccessCheck ?? false, request.SkipResourceMentions ?? false, request.CurrentUserMarkUnread ?? false);
        }

        private async Task processMentionedTasks(int fromTaskId, string comment)
        {
            // Task mentions are tokenized with the same separators as resource mentions, but the
            // text is not lowercased here.
            var mentionedTaskKeywords = comment.Split(new[] { ' ', ',', '.', '?', '!', '\t', '\n', ';', '(', ')' }, StringSplitOptions.RemoveEmptyEntries);
            var usedTaskIds = new List<int>();
            foreach (var x in mentionedTaskKeywords)
            {
                Int32 toTaskId;

                // A mention is a token of "t" or "T" followed by a positive integer, and each task
                // id is handled once. For example, "see T45, t45 and t0" processes task 45 once,
                // and "t0" fails the greater-than-zero check.
                if (x.StartsWithIgnoreCase("t") && Int32.TryParse(x.Substring(1), out toTaskId) && toTaskId > 0 && !usedTaskIds.Contains(toTaskId))
                {
                    usedTaskIds.Add(toTaskId);

                    // Only the company id is selected, reached by joining job to plan to task. A
                    // null result means no task with that id was found through the join.
                    var job = await Db.SingleAsync(Db.From<Shared.ServiceModel.DTO.Job.Job>()
                                                .Select(j => j.CompanyId)
                                                .Join<Shared.ServiceModel.DTO.Job.Job, JobPlan>((j, jp) => j.Id == jp.JobId)
                                                .Join<JobPlan, Shared.ServiceModel.DTO.Task.Task>((jp, t) => jp.Id == t.PlanId)
                                                .Where<Shared.ServiceModel.DTO.Task.Task>(x => x.Id == toTaskId)
                    );

                    // Cross-posting depends on a company setting of the mentioned task's company,
                    // not of the source task.
                    if (job != null && GetCompanyVariable<bool>(job.CompanyId, CompanyVariableEnum.TicketConversationCrossMentionAllowed))
                    {
                        var existingConversation = await ResolveAsync(new ConversationRequest()
                        {
                            ReferenceType = (int)ConversationTypeEnum.Task,
                            ReferenceId = toTaskId
                        });

                        // When the mentioned task has no conversation yet, one is created with a
                        // private automated comment naming the source task. Its creator is taken
                        // from the first non-null of ticket author, responsible, assigned and
                        // creating resource.
                        if (existingConversation == null)
                        {
                            var task = await ResolveAsync(new TaskRequest() { Id = toTaskId });

                            if (task != null)
                            {
                                await Put(new InsertConversationRequest()
                                {
                                    ReferenceType = (int)ConversationTypeEnum.Task,
                                    ReferenceId = toTaskId,
                                    Comment = GetMessage(MessageEnum.CommentReferenceSourceInformation).Replace("¤T0¤", fromTaskId.ToString()),
                                    AutomatedComment = true,
                                    PrivateComment = true,
                                    SkipMentions = true,
                                    CreateResourceId = task.TicketAuthorResourceId ?? task.TaskResponsibleResouceId ?? task.AssignedResourceId ?? task.CreateEmployeeId
                                });
                            }
                        }
                        else if (existingConversation.ReferenceId != fromTaskId)
                        {
                            // An existing conversation gets a private auto-inserted comment,
                            // unless it belongs to the source task itself. The comment is authored
                            // by the conversation's creator, and a missing creator throws while
                            // the request is being built, before anything is written.
                            await Put(new PutConversationCommentRequest()
                            {
                                ConversationId = existingConversation.Id,
                                Text = GetMessage(MessageEnum.CommentReferenceSourceInformation).Replace("¤T0¤", fromTaskId.ToString()),
                                AutoInserted = true,
                                IsPrivate = true,
                                SkipMentions = true,
                                ResourceId = existingConversation.CreateResourceId == null ? throw new WorkBookMessageException(GetMessage(MessageEnum.ConversationIsMissingCreator), MessageEnum.ConversationIsMissingCreator) : existingConversation.CreateResourceId,
                            });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The checks run in order, and each throws on failure: the conversation exists, it
        /// references a task, the task exists, it is a ticket (it has a ticket type id) and its
        /// status is Completed.
        /// </summary>
        [RequiredRole("2")]
        public async Task Put(PublishTicketDoneCommentRequest request)
        {
            var conversation = await Db.SingleAsync<ConversationDTO>(x => x.Id == request.Id);

            if (conversation == null)
            {
                throw new ArgumentNullException("ConversationId");
            }

            if (conversation.ReferenceType != (int)ConversationTypeEnum.Task)
            {
                throw new Exception("Only reference type 1 is supported");
            }

            var task = await Db.SingleAsync<Shared.ServiceModel.DTO.Task.Task>(x => x.Id == conversation.ReferenceId);
            if (task == null)
            {
                throw new Exception("Ticket does not exist");
            }

            if (!task.TicketTypeId.HasValue)
            {
                throw new Exception("Tasks are not supported");
            }

            if (task.TaskStatus != (int)TaskStatusEnum.Completed)
            {
                throw new Exception("Ticket is not done");
            }

            // The notice uses the system default language and falls back to English when that
            // setting is null.
            var systemLanguageId = GetSystemVariable<int?>(SystemVariableEnum.SystemDefaultLanguageId);

            // The notice goes through ResolveAsync as a PUT, so it follows the same comment insert
            // path as user comments.
            await ResolveAsync(new PutConversationCommentRequest()
            {
                ConversationId = request.Id,
                Text = GetMessage(MessageEnum.TicketCompletedByCompanyResource, systemLanguageId ?? (int)LanguageVersionEnum.English),
                AutoInserted = true
            }, HttpMethods.Put);
        }

        public async Task<bool> Put(RequestPrivateConversationAccessRequest request)
        {
            var conversation = await Db.SingleByIdAsync<ConversationDTO>(request.ConversationId);
            if (conversation == null)
            {
                throw new ArgumentNullException("ConversationId");
            }

            // The current user's resource link is loaded to tell whether they can already see the
            // conversation.
            var existingLink = await GetConversationResource(request.ConversationId, UserSession.UserId);

            // An access request is refused for a conversation that is not private, or when the
            // user is already linked to it.
            if (!conversation.IsPrivate || existingLink != null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.AlreadyValidResource), MessageEnum.AlreadyValidResource);
            }

            // A user can request access only once per conversation, because an existing request
            // row causes an error.
            if (await Db.ExistsAsync<PrivateConversationsAccessRequest>(x => x.ConversationId == request.ConversationId && x.ResourceId == UserSession.UserId))
            {
                throw new WorkBookMessageException("You already requested access.");
            }

            // The request row is inserted before a valid author for the notice comment is looked
            // up.
            await Db.InsertAsync(new PrivateConversationsAccessRequest()
            {
                ConversationId = request.ConversationId,
                ResourceId = UserSession.UserId
            });

            var resource = await Db.SingleByIdAsync<Shared.ServiceModel.DTO.Resources.Resource>(UserSession.UserId);

            

            // The placeholders are filled with the requester's name and their initials in upper
            // case with "@" removed. For example, "@ab" becomes "AB".
            PutConversationCommentRequest commentRequest = new PutConversationCommentRequest()
            {
                ConversationId = request.ConversationId,
                Text = GetMessage(MessageEnum.RequestAccess).Replace("¤T1¤", resource.Name).Replace("¤T2¤", resource.Initials.ToUpper().Replace("@","")),
                IsPrivate = true,
                AutoInserted = true
            };

            // The notice is posted as a private auto-inserted comment under the resource id found
            // for the conversation, not the requester. When no id is found, the exception below is
            // thrown.
            int? validAssignedResource = await GiveMeOneValidResourceId(conversation.Id);

            if (validAssignedResource != null)
            {
                commentRequest.ResourceId = validAssignedResource;
                await this.Put(commentRequest);

                return true;
            }

            throw MessageException(MessageEnum.CannotRespondToPrivateConversation);
        }

        public async Task<bool> Delete(DeleteConversationCommentRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException("request");
            }
            _connectionReuser.ReuseConnection();
            var conversation = await Db.SingleByIdAsync<ConversationDTO>(request.ConversationId);

            ValidateConversationExists(conversation);

            var comment = await Db.SingleByIdAsync<ConversationsCommentsDTO>(request.CommentId);

            ValidateCommentExists(comment);

            // An author deleting their own comment that is also the conversation's last comment
            // takes the last-message path. Every other case goes through the admin replacement
            // path.
            if (UserSession.UserId == comment.ResourceId && conversation.LastCommentId == comment.Id)
            {
                return await TryDeleteLastMessage(conversation, comment, request.DeleteAttachments);
            }

            return await TryDeleteByAdmin(comment, conversation);
        }

        private async Task<bool> TryDeleteByAdmin(ConversationsCommentsDTO comment, ConversationDTO conversation)
        {
            // The admin path first checks that the current user may delete the comment, and that
            // check can throw.
            await ValidateDeleteCommentOperationAllowed(comment);

            // The replacement text is built with the deleting user's display name before the
            // transaction starts.
            var commentContent = GetMessage(MessageEnum.CommentReplacementNotice, UserSession.DisplayName);

            // Attachments and links are removed, and the comment is rewritten as an auto-inserted
            // notice in one transaction. The row is saved rather than deleted, so the comment's id
            // stays in the conversation.
            var isSuccess = await CreateTransactionAsync(async () =>
            {
                await DeleteCommentAttachments(comment.Id);
                await DeleteCommentLinks(comment.Id);

                // The captured comment variable is reassigned inside the lambda, so the broadcast
                // below sends the converted comment.
                comment = ConvertToAutoInsertedComment(comment, commentContent);

                await Db.SaveAsync(comment);

                return true;
            });

            // The "Update" broadcast goes out only when the transaction reports success.
            if (isSuccess)
            {
                await BroadcastCommentNotification(conversation, comment, "Update");
            }

            return isSuccess;
        }

        /// <summary>
        /// Written (no file holds the handler; the reminder service sends it): whether the conversation with the id, or
        /// one on the reference (type and id) when no id is given, exists.
        /// </summary>
        public async Task<bool> Get(ConversationExistsRequest request)
        {
            // A given ConversationId takes precedence, and the reference type and id are used only
            // when it is null.
            var query = Db.From<ConversationDTO>();
            if (request.ConversationId != null)
                query.Where(x => x.Id == request.ConversationId);
            else
                query.Where(x => x.ReferenceType == request.ReferenceType && x.ReferenceId == request.ReferenceId);

            return await Db.ExistsAsync(query);
        }

        /// <summary>
        /// Written (no file holds the handler; the comment update reads it to drop removed mentions): the conversation's
        /// resources as the full conversation shows them to the user (ConversationFullRequest, with its access rules);
        /// unsubscribed ones only with IncludeUnsubscribed, and only those whose Active matches when Active is given.
        /// </summary>
        public async Task<List<ConversationsResourceWithNameAndActive>> Get(ConversationResourcesListRequest request)
        {
            var conversation = await Get(new ConversationFullRequest { ConversationId = request.ConversationId });

            // A null full conversation or a null resource list gives an empty list. A null
            // IncludeUnsubscribed or Active applies no filter for that field.
            return (conversation?.Resources ?? Enumerable.Empty<ConversationsResourceWithNameAndActive>())
                .Where(x => request.IncludeUnsubscribed == true || x.UnsubscribeDate == null)
                .Where(x => request.Active == null || x.Active == request.Active)
                .ToList();
        }
    }
}
