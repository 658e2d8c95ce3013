/*
 * Conversation comment operations for the service: checks that a conversation, a comment and the
 * caller's rights exist before a change, cleans HTML, and queues mail and mobile notifications. It
 * also lists the latest visible comment per conversation, books hours against a comment, and reads
 * comment links. The validators throw WorkBookMessageException and stop the caller before any
 * write. The time-entry post writes the comment's hours first, then runs a stored procedure,
 * clears the hours if it fails, and notifies before rethrowing. The notification helpers do not
 * send anything themselves; they queue background work.
 */
using WorkBook.Shared.Constants;
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Linq;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using System.Collections.Generic;
// using WorkBook.Shared.ServiceModel.Internal; (namespace held by no part)
using WorkBook.Conversation.Module.Services;
// using WorkBook.Shared.ServiceModel.Response.Conversation; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization;
using System.Data;
using Microsoft.Data.SqlClient;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Visualization;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Extensions;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Validation;
// using WorkBook.RestEngine.Services; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Mobile;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Requests.Job;
using Ganss.Xss;
using WorkBook.RestEngine.Helpers;
// using WorkBook.Shared.FilterUtility; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job.Virtualization;

namespace WorkBook.Conversation.Module.Services {

    public partial class ConversationService : WorkBookService {

        /// <summary>
        /// Throws if the comment is not the conversation's latest or was written by another
        /// resource than the session user; only then is the transaction opened.
        /// </summary>
        private async Task<bool> TryDeleteLastMessage(ConversationDTO conversation, ConversationsCommentsDTO comment, bool? deleteAttachments) {
            if (conversation.LastCommentId != comment.Id) {
                throw new WorkBookMessageException(GetMessage(Shared.Constants.MessageEnum.FileCanOlyBeDeletedIfItIsTheLatestComment), Shared.Constants.MessageEnum.FileCanOlyBeDeletedIfItIsTheLatestComment);
            }
            if (comment.ResourceId != UserSession.UserId) {
                throw new Exception("Please provide a comment made by you.");
            }

            return await CreateTransactionAsync(async () => {
                return true;
            });
        }
        /// <summary>
        /// Builds the resource query through the resolved SqlExpression and narrows it to the
        /// comment's author, so the existence check counts only resources that expression allows.
        /// </summary>
        private async Task ValidateDeleteCommentOperationAllowed(ConversationsCommentsDTO comment) {

            var jobIdSqlExpression = await ResolveAsync<SqlExpression<Resource>>(new ResourceSQLExpressionRequest(), "GET");
            jobIdSqlExpression.Where(x => x.Id == comment.ResourceId);
            var jobIdIsNotEmpty = await Db.ExistsAsync(jobIdSqlExpression);

            // Passing needs all three: account type 1, a comment that was not auto-inserted, and
            // an author found by the query above; failing any one throws the same message.
            if (UserSession.UserAccountType != 1 || comment.IsAutoInserted || !jobIdIsNotEmpty) {
                throw new WorkBookMessageException(GetMessage(Shared.Constants.MessageEnum.OnlyEmployeesCanDeleteComments), Shared.Constants.MessageEnum.OnlyEmployeesCanDeleteComments);
            }
        }
        /// <summary>
        /// Returns a new DTO rather than changing the input; it keeps identity, thread, privacy and
        /// format fields and resets drafts, hiding, storage and time-registration fields to empty
        /// values.
        /// </summary>
        private ConversationsCommentsDTO ConvertToAutoInsertedComment(ConversationsCommentsDTO comment, string commentContent) {
            return new ConversationsCommentsDTO {
                IsAutoInserted = true,
                CommentPlainText = commentContent,
                ResourceId = comment.ResourceId,
                CreateDate = comment.CreateDate,
                CommentHTML = string.IsNullOrEmpty(comment.CommentHTML) ? null : commentContent,
                Code = commentContent,
                Id = comment.Id,
                ConversationId = comment.ConversationId,
                ConversationsCommentsReply = comment.ConversationsCommentsReply,
                ConversationsCommentsReplyId = comment.ConversationsCommentsReplyId,
                DisplayAttachment = true,
                HiddenByResourceId = null,
                HiddenDate = null,
                IsDraft = false,
                IsPrivate = comment.IsPrivate,
                RichTextStorageId = null,
                SynonymTeamId = null,
                TextFormatType = comment.TextFormatType,
                TimeRegHours = null,
                TimeRegRecId = null
            };
        }
        /// <summary>
        /// Removes every link row of the comment in one parameterized delete; a comment with no
        /// links deletes nothing.
        /// </summary>
        private async Task DeleteCommentLinks(int commentId) {
            await Db.ParameterizeDeleteAsync(
                Db.From<ConversationsCommentsLinksDTO>().Where(x => x.ConvComId == commentId)
                    );
        }
        /// <summary>
        /// Each attachment goes through the file-delete request one at a time, keyed by
        /// AttachmentId rather than the link row id, so that request's own rules run for every
        /// file.
        /// </summary>
        private async Task DeleteCommentAttachments(int commentId) {
            var commentAttachments = await Db.SelectAsync<ConversationsCommentsAttachmentDTO>(x => x.ConvComId == commentId);
            foreach (var item in commentAttachments) {
                await Delete(new DeleteConversationCommentFileRequest { Id = item.AttachmentId });
            }
        }
        private void ValidateCommentExists(ConversationsCommentsDTO comment) {
            if (comment == null) {
                throw new WorkBookMessageException(GetMessage(Shared.Constants.MessageEnum.CommentDoesNotExist), Shared.Constants.MessageEnum.CommentDoesNotExist);
            }
        }
        private void ValidateConversationExists(ConversationDTO conversation) {
            if (conversation == null) {
                throw new WorkBookMessageException(GetMessage(Shared.Constants.MessageEnum.ConversationDoesNotExist), Shared.Constants.MessageEnum.ConversationDoesNotExist);
            }
        }

        /// <summary>
        /// Keeps only the inner content of a body element when one is present, then runs the
        /// sanitizer, which is set to keep embedded images.
        /// </summary>
        private string sanitizeHTML(string html) {
            var sanitizer = new HtmlSanitizer();
            sanitizer.AllowEmbeddedImages();
            var start = html.IndexOf("<body");
            if (start != -1) {
                // end1 is the offset of the first '>' after "<body" plus one, so start + end1 is
                // the first character after the opening tag, including any attributes.
                var end1 = html.Substring(start).IndexOf(">") + 1;
                var end = html.IndexOf("</body>");
                // Inside this block start is already found, so this throws when "<body" appears
                // without a closing "</body>".
                if ((start != -1 && end == -1) || (start == -1 && end != -1)) {
                    throw new WorkBookMessageException("Invalid html string");
                }
                if (start != -1 && end != -1) {
                    // Example: for "<html><body a=1>Hi</body>", start is 6, end1 is 11, end is 19,
                    // so Substring(17, 2) gives "Hi".
                    html = html.Substring(start + end1, end - (start + end1));
                }
            }
            var response = sanitizer.Sanitize(html);
            return response;
        }

        private async Task MailNotify(ConversationDTO conversation, ConversationsCommentsDTO comment) {
            var message1 = new InternalNotifyAboutMessage {
                ConversationId = conversation.Id,
                ConversationCommentId = comment.Id
            };

            // The task's ticket type is read only to choose the notification area below; it is
            // null when no task row matches.
            var taskType = await Db.ScalarAsync<int?>("Select TicketTypeId from Task where TaskId = @taskid", new { taskid = conversation.ReferenceId });
            
            // By default the mail goes to everyone; a portal user whose contact has a mention mode
            // other than 1 gets SentAsConversationComment instead.
            CreateTaskErrorType errors = CreateTaskErrorType.SentToAll;
            if (UserSession.PortalUser) {
                var conversationMentionMode = await Db.ScalarAsync<int>(Db.From<Contact>().Where(x => x.Id == UserSession.UserId).Select(x => x.ConversationMentionMode));
                if (conversationMentionMode != 1) 
                    errors = CreateTaskErrorType.SentAsConversationComment;
            }

            // Area selection: a task with a ticket type gets 1, any other task gets 2, a job gets
            // 3 with the reference id or else the job id, and anything else gets 4 with the
            // conversation id as target.
            if (conversation.ReferenceType == (int)ConversationReferenceType.Task && taskType != null) {
                message1.To = conversation.ReferenceId.Value;
                message1.Area = 1;
            }
            else if (conversation.ReferenceType == (int)ConversationReferenceType.Task) {
                message1.To = conversation.ReferenceId.Value;
                message1.Area = 2;
            }
            else if (conversation.ReferenceType == (int)ConversationReferenceType.Job) {
                message1.To = conversation.ReferenceId ?? conversation.JobId.Value;
                message1.Area = 3;
            }
            else {
                message1.To = conversation.Id;
                message1.Area = 4;
            }
            // OnlyMessageToCurrentUser is true exactly when the error type was changed away from
            // SentToAll.
            var createMessageQueueRequest = new CreateMessageQueueRequest {
                Verb = "POST",
                Request = message1,
                ErrorType = errors,
                OnlyMessageToCurrentUser = errors != CreateTaskErrorType.SentToAll
            };

            // The mail is not sent here; the request is queued as background work.
            CreateBackgroundWork(createMessageQueueRequest);
        }

        private void MobilePushNotifications(ConversationDTO conversation, ConversationsCommentsDTO comment, ConversationResourceListing resources) {

            // Empty lists are swapped for fresh ones so the concatenation below always works on
            // lists.
            List<int> portalUsers = (resources.PortalUsers.Any() ? resources.PortalUsers : new List<int>());
            List<int> employees = (resources.Employees.Any() ? resources.Employees : new List<int>());

            // Receivers are employees followed by portal users with no de-duplication; a missing
            // reference id or author becomes -1.
            SendMobileNotificationsRequest notificationRequest = new SendMobileNotificationsRequest {
                ReceiverResourceIds = new List<int>().Concat(employees).Concat(portalUsers).ToList(),
                Message = comment.CommentPlainText,
                ConversationId = conversation.Id,
                ReferenceId = conversation.ReferenceId ?? -1,
                FromResourceId = comment.ResourceId ?? -1,
                ReferenceType = conversation.ReferenceType
            };

            CreateMessageQueueRequest createQueue = new CreateMessageQueueRequest {
                Verb = "POST",
                Request = notificationRequest
            };
            CreateBackgroundWork(createQueue);
        }

        /// <summary>
        /// Matches only an active subscription shown in the inbox; yields null when the resource
        /// has no such row.
        /// </summary>
        private async Task<ConversationsResource> GetConversationResource(int conversationId, int resourceId) {
            var conversationsResource = await Db.SingleAsync<ConversationsResource>(x => x.ConversationId == conversationId && x.ResourceId == resourceId && x.UnsubscribeDate == null && x.ShowInInbox == true);
            return conversationsResource;
        }

        /// <summary>
        /// Delegates to the full conversation request with Last set to false, so the named comment
        /// is loaded instead of the latest one.
        /// </summary>
        public async Task<FullConversationDTOVisualization> Get(GetConversationCommentRequest request) {
            return await Get(new ConversationFullRequest { CommentId = request.CommentId, Last = false, ConversationId = request.ConversationId });
        }
        /// <summary>
        /// With conversation ids given, returns the latest comment each caller may see in those
        /// conversations; with none, returns the latest comment of each conversation in the
        /// caller's inbox.
        /// </summary>
        public async Task<List<ConversationCommentItemDTO>> Get(GetConversationCommentsRequest request) {

            if (request.ConversationIds != null && request.ConversationIds.Count() > 0) {
                SqlExpression<ConversationCommentItemDTO> query = Db.From<ConversationCommentItemDTO>();

                // The join condition ends with "AND " on purpose; one of the two branches below
                // appends the rest of the ON clause.
                var sqlFrom =
                    "ConversationsComments " +
                    "INNER JOIN Conversations ON ConversationsComments.ConversationId = Conversations.ConversationId AND " +
                    "";

                if (UserSession.PortalUser) {
                    // A portal user sees the last public comment when their membership has no
                    // private access and they did not write the last comment; otherwise they see
                    // the last comment when they have private access or wrote it.
                    sqlFrom += @"
                        ((ConversationsComments.ConvComId = Conversations.LastPublicConvComId
                            AND (ConversationsComments.ConversationId IN (
                                SELECT ConversationId
                                FROM ConversationsResource x
                                WHERE
                                    x.ResourceId = @ResourceId
                                    AND x.AccessToPrivateComments = 0))
                            AND NOT EXISTS (
                                    SELECT ''
                                    FROM ConversationsComments y
                                    WHERE
                                        y.ConvComId = Conversations.LastConvComId
                                        AND y.ResourceId = @ResourceId )
                            )
                            OR (ConversationsComments.ConvComId = Conversations.LastConvComId
                                AND (ConversationsComments.ConversationId IN (
                                    SELECT ConversationId
                                    FROM ConversationsResource x
                                    WHERE
                                        x.ResourceId = @ResourceId
                                        AND x.AccessToPrivateComments = 1)
                                    OR ConversationsComments.ResourceId = @ResourceId
                                    )
                            )
                        )";
                    query.Params.Add(new OrmLiteDataParameter { DbType = DbType.Int32, Value = UserSession.UserId, ParameterName = "ResourceId" });
                }
                else {
                    // Employees see the last comment of a conversation that is not private and
                    // whose RefType is not 16, or of any conversation in which they are a member.
                    sqlFrom += "ConversationsComments.ConvComId = Conversations.LastConvComId AND ((Conversations.IsPrivate = 0 AND Conversations.RefType != 16) OR EXISTS (\r\n" +
                                    "                                    SELECT ConvResId FROM ConversationsResource WHERE ConversationsResource.ResourceId = @ResourceId AND ConversationsResource.ConversationId = Conversations.ConversationId\r\n" +
                                    "                                ))";
                    query.Params.Add(new OrmLiteDataParameter { DbType = DbType.Int32, Value = UserSession.UserId, ParameterName = "ResourceId" });
                }
                // The hand-written FROM with its join replaces the one derived from the DTO type;
                // the ResourceId parameter added above is what the SQL text refers to.
                query.UnsafeFrom(sqlFrom);

                query.WBIn(x => x.ConversationId, request.ConversationIds);
                return await Db.WBSelectAsync(query);
            }
            else {
                // The inner query groups by conversation so a user with several membership rows
                // still yields one row per conversation; portal users get the last public comment,
                // others the last comment, ordered by comment id.
                return await Db.SelectAsync<ConversationCommentItemDTO>(@"
            select cc.*
            from (
                select c2.ConversationId, c2.LastConvComId, c2.LastPublicConvComId
	            from Conversations as c2
	                inner join ConversationsResource as cr
		                on c2.ConversationId = cr.ConversationId
		        where cr.resourceid = @userid
                and	cr.UnsubscribeDate is null
                and	cr.ShowInInbox = 1
	            group by c2.ConversationId, c2.LastConvComId, c2.LastPublicConvComId) c
	            inner join ConversationsComments as cc
		            on c.ConversationId = cc.ConversationId
		            and ((cc.ConvComId = c.LastConvComId and @portaluser <> 1) or (@portaluser = 1 and cc.ConvComId = c.LastPublicConvComId))
            order by cc.ConvComId", new { userid = UserSession.UserId, portaluser = UserSession.PortalUser });
            }
        }
        /// <summary>
        /// Books hours on the caller's own comment in a task or job conversation and returns that
        /// comment reloaded; each check throws before any write.
        /// </summary>
        public async Task<FullConversationDTOVisualization> Post(ConversationCommentTimeEntryRequest request) {
            if (request == null) {
                throw new ArgumentNullException("request");
            }
            var conversation = await Db.SingleByIdAsync<ConversationDTO>(request.ConversationId);
            if (conversation == null) {
                throw new WorkBookServerException("Please provide a valid conversation Id.");
            }
            if (conversation.ReferenceType != (int)ConversationReferenceType.Task && conversation.ReferenceType != (int)ConversationReferenceType.Job) {
                throw new WorkBookServerException("Please provide a conversation belonging to a task or job.");
            }

            var comment = await Db.SingleByIdAsync<ConversationsCommentsDTO>(request.CommentId);
            if (comment == null) {
                throw new WorkBookServerException("Please provide a valid comment Id.");
            }
            if (comment.ResourceId != UserSession.UserId) {
                throw new WorkBookServerException("Please provide a comment made by you.");
            }
            // A comment that already carries positive hours cannot be booked again; null or zero
            // hours pass.
            if (comment.TimeRegHours != null && comment.TimeRegHours > 0) {
                throw new WorkBookMessageException(GetMessage(Shared.Constants.MessageEnum.TimeIsAlreadyBooked), Shared.Constants.MessageEnum.TimeIsAlreadyBooked);
            }

            // Only the upper bound is capped: 30 hours becomes 24, while smaller values pass
            // unchanged.
            if (request.Hours > 24) {
                request.Hours = 24;
            }

            if (conversation.ReferenceId != null) {
                // Exactly one of TaskId and JobId is set from the reference type; the date falls
                // back to the current UTC time when none is given.
                var checkAllowedVisualization = new TimeEntryAllowedCheckVisualizationRequest {
                    TaskId = conversation.ReferenceType == (int)ConversationReferenceType.Task ? conversation.ReferenceId : null,
                    JobId = conversation.ReferenceType == (int)ConversationReferenceType.Job ? conversation.ReferenceId : null,
                    Date = request.Date ?? DateTime.UtcNow

                };
                var timeEntryAllowedDetails = await ResolveAsync<TimeEntryAllowedDetailsVisualization>(checkAllowedVisualization);

                bool descriptionRequired;
                // The description-required rule is asked of the task or the job, matching the
                // reference type checked at the start.
                if (conversation.ReferenceType == (int)ConversationReferenceType.Task) {
                    var descriptionRequiredRequest = new TimeEntryTaskDescriptionRequiredCheckRequest();
                    descriptionRequiredRequest.Id = (int)conversation.ReferenceId;
                    descriptionRequired = await ResolveAsync<bool>(descriptionRequiredRequest);
                }
                else {
                    var descriptionRequiredRequest = new TimeEntryJobDescriptionRequiredCheckRequest();
                    descriptionRequiredRequest.Id = (int)conversation.ReferenceId;
                    descriptionRequired = await ResolveAsync<bool>(descriptionRequiredRequest);
                }
                // HTML is preferred over plain text, so empty but non-null HTML counts as no
                // description even when plain text exists.
                if (string.IsNullOrEmpty(comment.CommentHTML ?? comment.CommentPlainText) && descriptionRequired) {
                    throw new WorkBookMessageException(GetMessage(Shared.Constants.MessageEnum.TimeEntryTaskDescriptionRequired), Shared.Constants.MessageEnum.TimeEntryTaskDescriptionRequired);
                }

            }
            else {
                throw new WorkBookServerException("Conversation is missing ReferenceId for some reason.");
            }


            // The hours are stored on the comment before the procedure runs, and are cleared again
            // if the procedure throws a SqlException.
            await Db.ParameterizeUpdateAsync<ConversationsCommentsDTO>(new { comment.Id, TimeRegHours = request.Hours });

            using (var timeRegCommand = Db.SqlProc("TimeRegConversationsAddEntry", new { userid = UserSession.UserId, commentid = request.CommentId, conversationId = request.ConversationId, hours = request.Hours, registrationDate = request.Date ?? DateTime.UtcNow })) {
                // The procedure returns the new time registration id through this output
                // parameter; it stays empty when the call fails.
                var timeRegResult = timeRegCommand.AddParam("TimeRegRecId", null, ParameterDirection.Output, DbType.Int32);
                Exception exception = null;
                try {
                    await timeRegCommand.ExecuteNonQueryAsync();
                }
                catch (SqlException ex) {
                    await Db.ParameterizeUpdateAsync<ConversationsCommentsDTO>(new { comment.Id, TimeRegHours = default(decimal?) });
                    exception = ex;
                }

                int? timeRegId = timeRegResult.ParseDbParameter<int?>(null);
                if (timeRegId != null) {
                    var timeRegAdded = await Db.SingleAsync<TimeRegDTO>(x => x.Id == (int)timeRegId);

                    if (timeRegAdded != null) {

                        // The caller's clients get the new registration's id, sequence, date, job,
                        // task and approval status, tagged as an update.
                        SendToUser(UserSession.UserId, "TimeEntryUpdated", new {
                            timeRegId = timeRegAdded.Id,
                            timeRegSeqNumber = timeRegAdded.SequenceNumber,
                            timeRegRegistrationDate = timeRegAdded.RegistrationDate,
                            timeRegJobId = timeRegAdded.JobId,
                            timeRegTaskId = timeRegAdded.TaskId,
                            timeRegApprovalStatus = timeRegAdded.ApprovalStatus,
                            timeRegChangeType = "Update"
                        });

                        // The job's key figures are refreshed for the job of the new registration.
                        await ResolveAsync(new JobKeyFiguresNotificationRequest { JobId = timeRegAdded.JobId }, "POST");
                    }
                }
                // The update is broadcast whether or not the procedure succeeded.
                await BroadcastCommentNotification(conversation, comment, "Update");

                if (exception != null) {
                    // The SqlException is rethrown wrapped in a plain Exception that keeps its
                    // message and the original as inner exception.
                    throw new Exception(exception.Message, exception);
                }
                return await Get(new GetConversationCommentRequest { ConversationId = request.ConversationId, CommentId = request.CommentId });
            }
        }

        /// <summary>
        /// Loads the conversation and comment through their own Get handlers so their access checks
        /// run before the link is read.
        /// </summary>
        public async Task<ConversationsCommentsLinksDTO> Get(ConversationCommentLinkRequest request) {
            if (request == null) {
                throw new ArgumentNullException("request");
            }

            var conversation = await Get(new ConversationRequest { Id = request.ConversationId });
            if (conversation == null) {
                throw new WorkBookMessageException("Please provide a valid conversation Id.");
            }

            var comment = await Get(new GetConversationCommentRequest { ConversationId = request.ConversationId, CommentId = request.CommentId });
            if (comment == null) {
                throw new WorkBookMessageException("Please provide a valid comment Id.");
            }

            // All three ids must match; when no link row matches, the result is null.
            return await Db.SingleAsync<ConversationsCommentsLinksDTO>(x => x.ConversationId == request.ConversationId && x.ConvComId == request.CommentId && x.LinkId == request.LinkId);
        }
    }
}
