using AccountRole = WorkBook.Shared.Constants.UserAccountType;
using FollowUpLinkType = WorkBook.Shared.Constants.ConversationReferenceType;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using ServiceStack;
// using WorkBook.Conversation.Module.Utility.Models; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
// using WorkBook.Shared.ServiceModel.Requests.Conversation.Enums; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.FollowUp;
// using WorkBook.Shared.ServiceModel.Requests.ReportParameter; (namespace held by no part)
using ServiceStack.OrmLite;
// using WorkBook.Conversation.Module.ServiceModel.Utility; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Customer; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Security; (namespace held by no part)
using ServiceStack.Auth;

namespace WorkBook.Conversation.Module.Services
{
    public partial class ConversationService : WorkBookService
    {
        /// <summary>
        /// The conversation "index" page needs entire conversations, including comments, but there's the conversation comment/comment reply multi-level filter issue. So we do two queries. This returns the conversations with filters applied.
        /// </summary>
        public async Task<List<ConversationListItemDTO>> Get(ConversationSearchRequest request)
        {
            #region "Vars"
            if (request == null)
                throw new ArgumentNullException("request");

            List<int> conversationIds = new List<int>();
            List<int> r;

            #endregion

            #region "Check that at least one filter is supplied"

            if (request.ReferenceTypes.IsEmpty()
                && request.ReferenceIds.IsEmpty()
                && request.ResourceIds.IsEmpty()
                && request.ReferencePairs.IsEmpty()
                && request.JobIds.IsEmpty()
                && !(request.DocumentApprovalReferenceIds != null && request.DocumentApprovalReferenceIds.Any())
                && !request.DocumentApprovalReferenceType.HasValue
                && !request.ConversationCollectionId.HasValue)
            {
                throw new WorkBookServerException("No filter supplied. Please supply at least one filter.");
            }

            #endregion

            #region "Start building the main query"

            var query = Db.From<ConversationDTO>();

            query.Join<ConversationDTO, ConversationsResource>((c, cr) => c.Id == cr.ConversationId);
            query.Join<ConversationDTO, ConversationCommentItemDTO>((c, cc) => c.Id == cc.ConversationId);
            query.Join<ConversationDTO, ConversationReferenceDTO>((c, cr) => c.ReferenceType == cr.Id);

            if (request.AwaitingReply == true) // only return awaiting replies for the adding user
                query.Join<ConversationDTO, ConversationSearchFilter>((c, csf) => c.Id == csf.ConversationId && csf.ResourceId == UserSession.UserId && csf.FilterType == (int)CollectionType.AwaitingReply);

            #region Replied Filter

            if (request.RepliedTo.HasValue)
            {
                var idsToJoin = new List<int>();
                if (request.ResourceIds != null)
                    idsToJoin.AddRange(request.ResourceIds);

                // With no ResourceIds the replied filter falls back to the calling user.
                if (idsToJoin.Count == 0)
                    idsToJoin.Add(UserSession.UserId);

                // Keeps only conversations whose newest comment, among those written by the chosen
                // resources, is the one joined here, so a thread counts as replied to when one of
                // these people wrote its latest comment from that group.
                query.CustomJoin(@"
                    INNER JOIN (SELECT MAX(cc.ConvComId) LastRecord
                                FROM dbo.ConversationsComments cc
                                WHERE cc.ResourceId IN(SELECT IDValue FROM #RepliedToResources)
                                GROUP BY cc.ConversationId) Last ON {0} = Last.LastRecord"
                                        .Fmt(query.Column<ConversationsCommentsDTO>(x => x.Id, true)));

                // The temp table #RepliedToResources read by the join above is supplied through
                // this parameter, so the join text and this parameter must be added together.
                query.Params.Add(WBIds.CreateUniqueIdsSqlParameter("RepliedToResources", idsToJoin));
            }

            #endregion

            #endregion

            #region Reference Type Filter

            if (request.ReferenceTypes.HasValue())
            {
                conversationIds.AddRange(await LoadConversationIds(innerQuery =>
                {
                    innerQuery.WBIn(x => x.ReferenceType, request.ReferenceTypes);

                    if (request.ReferenceIds.HasValue())
                    {
                        innerQuery.WBIn(x => x.ReferenceId, request.ReferenceIds);
                    }
                }, true));
            }

            if (request.ReferencePairs.HasValue())
            {
                conversationIds.AddRange(
                    await LoadConversationIds(innerQuery =>
                    {
                        innerQuery.WBMultiIn(x => x.ReferenceType, x => x.ReferenceId, request.ReferencePairs.Select(x => new WBMultiIds {Id1 = x.ReferenceType, Id2 = x.ReferenceId}));

                    }, true));
            }

            // Ids from the reference type and reference pair lookups are combined, so a
            // conversation matching either lookup is kept. If a reference filter was requested and
            // nothing matched, an empty list is returned, because skipping the filter would search
            // across all conversations.
            if (conversationIds.Count > 0)
                query.WBIn(x => x.Id, conversationIds);
            else if (((request.ReferenceTypes.HasValue() && request.ReferenceTypes.Count > 0) || (request.ReferencePairs.HasValue() && request.ReferencePairs.Count > 0))) // bail if no results so we don't have to query for all conversations
                return new List<ConversationListItemDTO>();

            #endregion

            #region "CollectionListConversationIds Filter"
            if (request.ConversationCollectionId.HasValue)
            {
                // This replaces the reference-based id list rather than adding to it. The
                // reference ids were already applied to the query, so both id filters still
                // restrict the result.
                conversationIds = await conversationCollectionFilter(request.ConversationCollectionId.Value);

                if (conversationIds.Count == 0)
                    return new List<ConversationListItemDTO>(); // no results is no results!!!

                query.WBIn(x => x.Id, conversationIds);
            }
            #endregion


            #region "ResourceIds Filter"

            if (request.ResourceIds != null && request.ResourceIds.Count > 0)
            {
                query.WBIn<ConversationDTO, ConversationsResource>(x => x.ResourceId, request.ResourceIds);
            }

            #endregion

            #region "JobIds Filter"

            if (request.JobIds.HasValue())
            {
                query.WBIn(x => x.JobId, request.JobIds);
            }

            #endregion

            #region "Favorite Filter"

            if (request.Favorite != null)
            {
                // Favorite is stored per resource, so it only has meaning when the resources are
                // named.
                if (request.ResourceIds == null || request.ResourceIds.Count == 0)
                    throw new WorkBookMessageException("You must define a ResourceId if you use Favorite as a filter");

                query.Where<ConversationsResource>(x => x.Favorite == request.Favorite.Value);
            }

            #endregion

            #region "ReferenceTypes Logic"

            // we want to exclude personal conversations from the list, so we only include the personal conversations if we are following it, or the reference type is personal
            if (request.ReferenceTypes == null || request.ReferenceTypes.Count == 0)
            {
                // Without reference types, only reference types below 30 are returned, which
                // leaves out private conversations; the security code handles those.
                query.Where(x => x.ReferenceType < 30); // if they've not specfied reference types, don't bring back any private conversations as they are being handled by the security code
            }

            if (request.ReferenceTypes != null && request.ReferenceTypes.Count > 0)
            {
                // Asking for Personal still returns other people's threads of other types, but
                // Personal threads are returned only when the current user is a resource on them.
                if (request.ReferenceTypes.Contains((int)FollowUpLinkType.Personal)) // don't get Personal linked stuff for other people.
                    query.Where<ConversationDTO,ConversationsResource>((x,y) => x.ReferenceType != (int)FollowUpLinkType.Personal || y.ResourceId == UserSession.UserId);
            }

            #endregion

            // With no Start date, only comments from the last three months are searched. A
            // RemovedDate request drops this default so that every removal after that date is
            // returned.
            if (request.Start.HasValue)
                query.Where<ConversationsCommentsDTO>(x => x.CreateDate > request.Start.Value);
            else if (!request.RemovedDate.HasValue) // if they are asking for "removed since x" just return the objects
                query.Where<ConversationsCommentsDTO>(x => x.CreateDate > DateTime.UtcNow.AddMonths(-3));

            if (request.End.HasValue)
                query.Where<ConversationsCommentsDTO>(x => x.CreateDate <= request.End.Value);

            if (!request.Text.IsNullOrEmpty())
                query.Where<ConversationCommentItemDTO>(x => x.CommentPlainText.Contains(request.Text));

            // we need to explicitly exclude the auto inserted items, otherwise the SQLs start to look messy and slow.
            if (request.IncludeAutoInserted == null || request.IncludeAutoInserted == false)
                query.Where<ConversationCommentItemDTO>(x => x.IsAutoInserted == false);

            if (request.Visible != null)
                query.Where<ConversationsResource>(x => x.ShowInInbox == request.Visible.Value);

            if (request.RemovedDate.HasValue)
                query.Where<ConversationsResource>(x => x.RemovedDate > request.RemovedDate);

            if (request.PrivateConversation != null)
            {
                query.Where<ConversationDTO>(x => x.IsPrivate == request.PrivateConversation);
            }

            if (request.DocumentApprovalReferenceIds != null && request.DocumentApprovalReferenceIds.Any())
            {
                // Document approval ids are only unique within a reference type, so the type is
                // required alongside them.
                if (!request.DocumentApprovalReferenceType.HasValue)
                {
                    throw new WorkBookServerException("A document approval reference type must be specified when using the DocumentApprovalReferenceIds parameter.");
                }

                // Matches conversations linked to a document approval whose attached record has
                // the requested type and one of the requested ids.
                query.Join<DocumentApproval>((x, y) => x.ReferenceId == y.Id && x.ReferenceType == (int) FollowUpLinkType.DocumentApproval && y.AttachedReferenceType == request.DocumentApprovalReferenceType);
                query.WBIn<ConversationDTO, DocumentApproval>(x => x.AttachedReferenceId, request.DocumentApprovalReferenceIds);
            }

            #region "Build The Query"

            // The joins to resources and comments return one row per combination, so grouping by
            // Id turns them back into one row per conversation.
            query.Select(x => x.Id)
                 .GroupBy(x => x.Id);

            r = (await Db.WBSelectAsync(query)).Select(x => x.Id).ToList();

            if (r.Count > 0)
            {
                var tr = new ConversationListRequest { ConversationIds = r };

                // Whole conversations are loaded in a second query by id, which keeps the comment
                // filters above from trimming the comments that get returned.
                return await this.GetConversationList(tr, true);
            }

            #endregion

            return new List<ConversationListItemDTO>();
        }

        /// <summary>
        /// Returns distinct conversation ids matching the filters the callback adds. Set usesWBIn
        /// when the callback uses WB id-list filters, because those need WBSelectAsync to send
        /// their parameters.
        /// </summary>
        private async Task<IEnumerable<int>> LoadConversationIds(Action<SqlExpression<ConversationDTO>> callback, bool usesWBIn)
        {
            var q = Db.From<ConversationDTO>();

            // Prefixing with the table name keeps columns unambiguous once callbacks add joins.
            q.PrefixFieldWithTableName = true;
            q.Select(x => x.Id);
            q.GroupBy(x => x.Id);

            callback.Invoke(q);

            List<int> r = new List<int>();

            if (usesWBIn)
            {
                r = await Db.WBSelectAsync<ConversationDTO,int>(q);

            }
            else
            {
                r = await Db.SelectAsync<int>(q);
            }

            return r;
        }

        public async Task<List<ConversationListItemDTO>> Get(ConversationProjectListRequest request)
        {
            var q = Db.From<ConversationDTO>();

            // Only conversations linked to projects of the given customer are returned. A null
            // ConversationIds list means no further restriction.
            q.Join<CustomerProject>((x, y) => y.ResourceId == request.CustomerId && x.ReferenceType == (int)FollowUpLinkType.CustomerProject && y.Id == x.ReferenceId);

            if (request.ConversationIds != null)
            {
                q.WBIn(x => x.Id, request.ConversationIds);
            }

            q.Select(x => x.Id);


            var cqc = ((await Db.WBSelectAsync(q)).Select(x => x.Id));

            return await Get(new ConversationListRequest { ConversationIds = cqc.ToList() });
        }

        #region "Follow Up Notification Subscription"
        /// <summary>
        /// Add a resource to one of the standard notification lists.  This is a Put call but we have to allow CORS calls to automatically call this end point using Post.
        /// </summary>
        public async Task Put(SubscribeConversationRequest request)
        {
            // Put forwards to Post, so both verbs act the same.
            await Post(request);
        }
        /// <summary>
        /// Adds the given resource, or the current user when none is given, to the conversation.
        /// </summary>
        public async Task Post(SubscribeConversationRequest request)
        {
            // A null ResourceId subscribes the calling user.
            var newRequest = new ConversationAddResourceRequest { ConversationId = request.ConversationId, ResourceId = request.ResourceId ?? UserSession.UserId };

            await Put(newRequest);
        }
        #endregion
        
        /// <summary>
        /// Executes the NotificationFollowupItems stored procedure for the current user and the given reference type.
        /// </summary>
        public async Task<bool> Post(RaiseFollowUpNotificationRequest request)
        {
            // Portal users and accounts whose type is above Admin are rejected before the
            // procedure runs.
            if (UserSession.PortalUser || UserSession.UserAccountType > (int)AccountRole.Admin)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.CannotUseThisServiceAsAnExternalUser), MessageEnum.CannotUseThisServiceAsAnExternalUser);
            }

            // The procedure always runs for the calling user, never for a user named in the
            // request.
            using (var sp = Db.SqlProc("NotificationFollowupItems", new { ResourceId = UserSession.UserId, request.ReferenceType }))
            {
                await sp.ExecuteNonQueryAsync();
            }

            return true;
        }
    }
}
