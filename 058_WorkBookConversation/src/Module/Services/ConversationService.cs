/*
 * Handles creating and reading conversations, both general ones and one-to-one conversations
 * between the session user and another resource. Creating a conversation always starts in
 * AddNewConversation, which applies per-reference-type rules and defaults before inserting the
 * row. The public insert path then adds subscribers and can post a first comment with the shared
 * notification channels muted. It then reloads the full conversation and sends its own insert
 * broadcast, user notification and unread counts. The one-to-one Put first looks for an existing
 * pair row and, if none exists, inserts one and builds the conversation on top of it.
 */
using ServiceStack.OrmLite;
using CoreEnums = WorkBook.Shared.Constants;
using ServiceStack;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

using WorkBook.RestEngine;
using WorkBook.Conversation.Module.Services.Helpers;
using WorkBook.Conversation.Module.ServiceLogic;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Enums;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
// using WorkBook.Shared.ServiceModel.Services; (namespace held by no part)
// using WorkBook.Conversation.Module.ServiceLogic.Helpers.HTMLTools; (namespace held by no part)
using WorkBook.Shared.Constants;
// using WorkBook.Shared.ServiceModel.Messages; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Factories; (namespace held by no part)
// using WorkBook.Conversation.Module.ModelService; (namespace held by no part)

using Microsoft.Extensions.Logging;
// using WorkBook.Shared.ServiceModel.DTO.Mention; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Extensions; (namespace held by no part)


namespace WorkBook.Conversation.Module.Services
{
    [Authenticate]
    public partial class ConversationService : WorkBookService
    {

        /// <summary>
        /// Built once in the constructor over a conversation database context that shares this
        /// service's connector and resolvers.
        /// </summary>
        IConversationAbsenceInfoService _conversationAbsenceInfoService;
        private ILogger _logger;
        /// <summary>
        /// Channel names muted while the first comment of a new conversation is inserted, so that
        /// comment insert does not send its own notifications before the conversation-level insert
        /// broadcast is sent.
        /// </summary>
        private List<string> notificationChannels { get; set; } = new List<string> {
            "ConversationUpdated",
            "ConversationCommentUpdated",
            "ConversationListUpdated",
            "ConversationUpdateNotification",
                "UnreadConversationsNotification"};

        /// <summary>
        /// Description:    Constructor
        /// </summary>
        public ConversationService()
        {
            // Depends on _dbConnector and the other inherited members already being set when the
            // derived constructor body runs.
            IConversationDbContext conversationDb = new ConversationDbContext(_dbConnector);
            _conversationAbsenceInfoService = new ConversationAbsenceInfoService(conversationDb, _workbookResolver, _messageProvider, _configurationFromDb, _runInProcessExecutor);
            _logger = GetLogger<ConversationService>();
        }

        /// <summary>
        /// GET and POST both return the same list, so a client can send the filter in either the
        /// query or the body.
        /// </summary>
        public async Task<List<ConversationListItemDTO>> Get(ConversationListRequest request)
        {
            return await GetConversationList(request);
        }
        public async Task<List<ConversationListItemDTO>> Post(ConversationListRequest request)
        {
            return await GetConversationList(request);
        }

        /// <summary>
        /// Description:    Gets a 1:1 conversation and determines permissions
        ///                 If the conversation does not exist, then one will be created.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<FullConversationDTOVisualization> Put(One2OneConversationRequest request)
        {
            // The pair is stored in whichever order it was created, so both orders are matched;
            // for example, a row (5, 9) is found when user 9 asks for resource 5.
            var conv = await Db.SingleAsync<One2OneConversation>(x => (x.ResourceId1 == request.ResourceId && x.ResourceId2 == UserSession.UserId) ||
                                                                      (x.ResourceId1 == UserSession.UserId && x.ResourceId2 == request.ResourceId));

            if (conv != null)
            {
                // An existing pair row is reused as the conversation reference, so at most one
                // conversation is created per pair through this path.
                return await Get(new ConversationFullByRefRequest() { ReferenceId = conv.Id, ReferenceType = (int)CoreEnums.ConversationReferenceType.One2One });
            }
            else
            {
                // It has to be a person to create a message.
                if ((await Db.SingleAsync<global::WorkBook.Shared.ServiceModel.DTO.Resources.Resource>(x => x.Id == request.ResourceId && (x.TypeId == 10 || x.TypeId == 2))) == null)
                {
                    // Thrown when no resource with the requested id has one of the two accepted
                    // type ids, so only person-like resources can be the target.
                    throw new WorkBookMessageException(GetMessage((WorkBook.Shared.Constants.MessageEnum)65190), (WorkBook.Shared.Constants.MessageEnum)65190);
                }

                // Passing true selects the identity, so the returned value is the new pair id,
                // which becomes the conversation's ReferenceId below.
                var newOne2One = await Db.InsertAsync(new One2OneConversation()
                {
                    ResourceId1 = UserSession.UserId,
                    ResourceId2 = request.ResourceId,
                }, true);

                // Goes through the full insert path: the conversation is created, subscribers are
                // added, the optional first comment is posted and notifications are sent. The
                // One2One rules in AddNewConversation also force it private.
                var conversation = await Put(new InsertConversationRequest()
                {
                    Comment = request.Comment,
                    AutomatedComment = false,
                    CreateResourceId = UserSession.UserId,
                    Private = true,
                    PrivateComment = request.PrivateComment != null ? request.PrivateComment.Value : false,
                    ReferenceId = Convert.ToInt32(newOne2One),
                    ReferenceType = (int)CoreEnums.ConversationReferenceType.One2One
                });

                /// We need to create a resource to conversation subscription for the target.
                await Put(new ConversationAddResourceRequest()
                {
                    ConversationId = conversation.Id,
                    ResourceId = request.ResourceId
                });

                // The returned DTO was loaded before the target was added as a resource, so it
                // reflects the conversation as it stood right after creation.
                return conversation;
            }
        }

        /// <summary>
        /// Description:    Gets a 1:1 conversation from resource id.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<One2OneConversation> Get(One2OneConversationRequest request)
        {

            // The first join matches the pair in either order and links it to its conversation
            // through ReferenceId.
            var q = Db.From<One2OneConversation>();
            q.Join<ConversationDTO>((x, y) => x.Id == y.ReferenceId && (x.ResourceId1 == UserSession.UserId && x.ResourceId2 == request.ResourceId ||
                                                                        x.ResourceId2 == UserSession.UserId && x.ResourceId1 == request.ResourceId));
            // The second join keeps the result only when the requested resource is itself attached
            // to that conversation.
            q.Join<ConversationDTO, ConversationsResource>((x, y) => x.Id == y.ConversationId && y.ResourceId == request.ResourceId);

            // Returns null when no row matches the joins.
            return await Db.SingleAsync(q);
        }

        /// <summary>
        /// Description:    Gets a 1:1 conversation from resource id.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<One2OneConversation> Get(One2OneConversationByIdRequest request)
        {
            // Direct lookup by the pair row's own id, with no check of the session user.
            return await Db.SingleAsync<One2OneConversation>(x => x.Id == request.Id);
        }
        /// <summary>
        /// Description:    Gets a multiple 1:1 conversation from resource id.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<List<One2OneConversation>> Get(One2OneConversationByIdRequest[] requests)
        {

            // Gathers the ids of every request into a single query instead of one lookup per
            // request.
            var q = Db.From<One2OneConversation>();
            q.WBIn(x => x.Id, requests.Select(x => x.Id));

            return await Db.WBSelectAsync(q);
        }

        /// <summary>
        /// Description: Creates a new conversation.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<FullConversationDTOVisualization> Put(InsertConversationRequest request)
        {
            // Only the conversation row is created here; the ambient session state is used for
            // defaults.
            var newconvid = await AddNewConversation(request);
            // A session user id of 0 is passed to the stored procedure as null rather than as a
            // real id.
            await Db.SqlScalarAsync<int>("exec ConversationsAddSubscribers @UID, @ConversationId", new { UID = (UserSession.UserId == 0 ? (int?)null : UserSession.UserId), ConversationId = newconvid });

            // Stays null when no comment text is given, which later decides whether any
            // notifications are sent.
            ConversationsCommentsDTO newComment = null;
            if (!string.IsNullOrEmpty(request.Comment))
            {
                // When inserting a comment do not send a notification, we do this directly in the new conversation method
                SuppressNotificationChannels(notificationChannels);

                // Inserts the first comment while the channels are muted. SkipMentions lets
                // callers such as email import handle mentions themselves.
                newComment = await Put(new PutConversationCommentRequest()
                {
                    AutoInserted = request.AutomatedComment ?? false,
                    ConversationId = newconvid,
                    IsPrivate = request.PrivateComment ?? false,
                    Text = request.Comment,
                    HTML = request.HTML,
                    Links = request.Links,
                    IgnoreTags = request.IgnoreTags,
                    // When we insert a comment in this way we handle at mentions separately
                    // This means we skip at mentions in the comment and subscribe manually after
                    // This is used when inserting conversations from emails
                    SkipMentions = request.SkipMentions
                });

                // Restores the channels so the broadcasts below are delivered.
                UnSuppressNotificationChannels(notificationChannels);
            }

            // Reloaded after the comment insert so the DTO includes the comment.
            var conversation = await Get(new ConversationFullRequest()
            {
                ConversationId = newconvid
            });

            // A conversation created without comment text sends none of the notifications below.
            if (newComment != null)
            {
                await Put(new BroadcastConversationNotificationRequest()
                {
                    Conversation = conversation.Conversation,
                    Type = "Insert",
                    User = null
                });

                // Passing null Resources asks for the conversation's own resource list, which is
                // reused for both the user notification and the unread counts.
                var notifiedUsers = await Get(new GetConversationResourcesRequest()
                {
                    Conversation = conversation.Conversation,
                    Resources = null
                });

                // Silent is set, so users get the update without an alert-style notification.
                await Put(new SendUserNotificationRequest()
                {
                    Conversation = conversation.Conversation,
                    Type = "Insert",
                    Silent = true,
                    Resources = notifiedUsers,
                    IgnoreV8 = false
                });

                await SendUnreadCountNotification(notifiedUsers, true);
            }

            // Only creditor-invoice conversations need extra work after creation.
            // AddNewConversation has already rejected those requests when they have no reference
            // id.
            switch (request.ReferenceType)
            {
                case (int)CoreEnums.ConversationReferenceType.CreditorInvoice:
                    if (request.ReferenceId.HasValue)
                    {
                        // Uses the finance module's POST route to subscribe the invoice approvers
                        // to the new conversation.
                        await ResolveAsync<bool>(new CreditorInvoiceConversationSubscribeApproversRequest()
                        {
                            Id = (int)request.ReferenceId.Value
                        }, "POST");
                    }
                    break;
                default:
                    {
                        break;
                    }
            }

            return conversation;
        }

        /// <summary>
        /// Description:    This service is meant for internal use in other WorkBook modules
        ///                 that is allready using this module. Else there will be a circular dependency.
        /// </summary>
        /// <returns></returns>
        public async Task<int> Put(InsertConversationInternalRequest request)
        {
            // Copies the matching properties into the public request type so both paths share the
            // same creation rules.
            var request2 = request.ConvertTo<InsertConversationRequest>();

            // Returns only the new id; unlike the public Put, no subscribers, comment or
            // notifications are added here.
            return await AddNewConversation(request2);
        }

        private async Task<int> AddNewConversation(InsertConversationRequest request)
        {

            if (request.ReferenceType <= 2)
            {
                if (!request.ReferenceId.HasValue)
                {
                    throw new WorkBookMessageException("A conversation with reference type larger than 2 need a reference id");
                }
            }

            // Starts empty so the checks below also work when no reference id is given.
            var availableConversations = new List<ConversationDTO>();
            if (request.ReferenceId.HasValue)
            {
                // Finds existing conversations on the same reference id and type. The Project and
                // One2One cases use this list to block duplicates.
                availableConversations = await Db.SelectAsync<ConversationDTO>(x => x.ReferenceId == request.ReferenceId.Value &&
                                                                                  x.ReferenceType == request.ReferenceType);
            }

            switch (request.ReferenceType)
            {
                // A project may have only one conversation; any existing match aborts the insert.
                case (int)CoreEnums.ConversationReferenceType.Project:
                    if (availableConversations != null && availableConversations.Count > 0)
                    {
                        // Throw error about already available conversation of this reference id.

                        throw new WorkBookServerException("A conversation with reference id " + request.ReferenceId.ToString() + " and reference type " + request.ReferenceType.ToString() + " already exists");
                    }

                    // The stored procedure picks the group for this reference; the later Inbox
                    // default applies only if GroupId is still unset.
                    int? groupId = await Db.SqlScalarAsync<int>("exec GetConversationGroup @RefType, @RefId", new { RefType = request.ReferenceType, RefId = request.ReferenceId });
                    if (groupId != null)
                        request.GroupId = groupId.Value;

                    break;

                // The pair row id is the reference, so the duplicate check looks at who takes part
                // in each existing conversation.
                case (int)CoreEnums.ConversationReferenceType.One2One:

                    if (!request.ReferenceId.HasValue) throw new ArgumentException("Reference Id is not set. Required when creating type 16 conversations.");

                    // Cannot create one2ones multiple times.
                    if (availableConversations != null && availableConversations.Count > 0)
                    {
                        // Checks every existing conversation on this reference; a load failure
                        // leaves the resource list empty and that conversation is skipped.
                        foreach (var item in availableConversations)
                        {
                            IEnumerable<ConversationsResourceWithNameAndActive> conrsources = new List<ConversationsResourceWithNameAndActive>();
                            try
                            {
                                // we only care if our conversation partner is not us.
                                var conv = await Get(new ConversationFullRequest()
                                {
                                    ConversationId = item.Id
                                });
                                conrsources = conv.Resources;
                            }
                            catch
                            {
                            }

                            // Conversation with user already exists.
                            if (conrsources != null && conrsources.Count(q => q.ResourceId == UserSession.UserId) != 0)
                            {
                                // Thrown when the session user already takes part; the other
                                // participant's name replaces the ¤T1¤ token in the message.
                                throw new WorkBookMessageException(GetMessage((WorkBook.Shared.Constants.MessageEnum)65163).Replace("¤T1¤", conrsources.Single(q => q.ResourceId != UserSession.UserId).ResourceName));
                            }
                        }
                    }

                    // One-to-one conversations are always private, whatever the request asked for.
                    request.Private = true;
                    break;
                // Rejects creditor-invoice requests with no reference id before anything is
                // written.
                case (int)CoreEnums.ConversationReferenceType.CreditorInvoice:
                    if (!request.ReferenceId.HasValue)
                        throw new Exception("Cannot create a creditor invoice conversation without a reference id.");

                    break;
            }
            // Any conversation still without a group is placed in the Inbox group.
            if (request.GroupId == null) request.GroupId = (int)CoreEnums.ConversationGroupType.Inbox;

            // For Personale and User types a null Private is left as is, but the insert below
            // still stores it as false. For example, a Personale request with Private null ends
            // with IsPrivate false.
            if (request.ReferenceType != (int)CoreEnums.ConversationReferenceType.Personale && request.ReferenceType != (int)CoreEnums.ConversationReferenceType.User &&
                request.Private == null)
            {
                request.Private = false;
            }
            // Requests that name no creator are recorded as created by the session user.
            if (request.CreateResourceId == null)
            {
                request.CreateResourceId = UserSession.UserId;
            }

            ConversationDTO convo = new ConversationDTO();
            convo.ReferenceId = request.ReferenceId;
            convo.ReferenceType = request.ReferenceType;
            convo.JobId = request.JobId;
            convo.IsDraft = false;
            // The creation time is stored in UTC.
            convo.CreateDate = DateTime.UtcNow;
            convo.CreateResourceId = request.CreateResourceId;
            convo.GroupId = request.GroupId.Value;
            convo.IsPrivate = request.Private.HasValue ? request.Private.Value : false;

            // The identity comes back as a long and is narrowed to int for callers.
            return (int)await Db.InsertAsync(convo, selectIdentity: true);
        }

        /// <summary>
        /// History is a search limited to one resource and its date range that includes replied-to
        /// and auto-inserted items.
        /// </summary>
        public async Task<List<ConversationListItemDTO>> Get(ConversationHistoryRequest request)
        {
            return await Get(new ConversationSearchRequest()
            {
                ResourceIds = new List<int>() { request.ResourceId },
                Start = request.Start,
                End = request.End,
                RepliedTo = true,
                IncludeAutoInserted = true,
            });
        }
    }
}
