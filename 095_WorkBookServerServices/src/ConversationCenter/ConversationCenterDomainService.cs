/*
 * Exposes the conversation center to authenticated employee and portal users as RIA domain
 * services. It offers queries over conversations, comments, links, attachments, tags,
 * participants, groups, people, tasks and tickets, along with insert, update and delete operations
 * that queue client changes and invoke methods that run stored procedures or finish the work
 * around a saved comment. Every query and change goes through the base class's DataContext and is
 * scoped by CurrentUser.UserID wherever it concerns the user's own data; MyConversations supplies
 * the active-participation filter that several queries nest into their SQL. Conversation queries
 * set the context's load options first, which LINQ to SQL accepts only before any results are
 * returned. Procedure wrappers return an error id, and any nonzero id is passed to
 * ThrowExceptionFromErrorID.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Services.SessionNotification;

namespace WorkBook.Server.Services.ConversationCenter
{
    /// <summary>
    /// The conversation center (the client's ConversationCenterDomainContext): the user's conversations with their
    /// comments, links and attachments, the people and groups a conversation can be given, the task and ticket lists,
    /// and the work around a saved comment (mentions, tags, unread counts, session notifications), on the conversation
    /// context. A conversation's CurrentUserConversationsResource is the current user's part in it (ConversationsResource).
    /// </summary>
    [EnableClientAccess()]
    [RequiresAuthentication]
    [RequiresRole("Employee", "Portal")]
    public class ConversationCenterDomainService : WorkBookDomainService<ConversationCenterDataClassesDataContext>
    {
        /// <summary>
        /// Compared with RessTypeID to pick employees in GetEmp and to set IsEmp in
        /// GetPeopleOnConversation.
        /// </summary>
        private const short EmployeeResourceType = 2;

        #region Conversations

        /// <summary>Sends a conversation with its subject, reference, tags and the current user's part in it (and its comments with theirs).</summary>
        private void LoadConversationParts(bool withComments)
        {
            // Captured in a local so the lambda below holds the id value, which LINQ to SQL sends
            // as a query parameter.
            var userId = CurrentUser.UserID;
            // A new DataLoadOptions replaces any options the context held, so each caller states
            // its full eager-loading set.
            var loadOptions = new DataLoadOptions();
            loadOptions.LoadWith<Conversation>(x => x.ObjectReference);
            loadOptions.LoadWith<Conversation>(x => x.ConversationsSubject);
            loadOptions.LoadWith<Conversation>(x => x.TagRefs);
            loadOptions.LoadWith<Conversation>(x => x.CurrentUserConversationsResource);
            // Restricts the CurrentUserConversationsResource association to the current user's
            // row, so each loaded conversation carries only that user's participation rather than
            // every participant's.
            loadOptions.AssociateWith<Conversation>(x => x.CurrentUserConversationsResource.Where(r => r.ResourceId == userId));
            // GetConversationsList and the single-conversation queries pass true; the list queries
            // pass false and load no comments.
            if (withComments)
            {
                loadOptions.LoadWith<Conversation>(x => x.ConversationsComments);
                loadOptions.LoadWith<ConversationsComment>(x => x.ConversationsCommentsAttachments);
                loadOptions.LoadWith<ConversationsComment>(x => x.ConversationsCommentsLinks);
            }
            this.DataContext.LoadOptions = loadOptions;
        }

        /// <summary>The conversations the current user takes part in (and has not left).</summary>
        private IQueryable<Conversation> MyConversations()
        {
            var userId = CurrentUser.UserID;
            // A participant row with UnsubscribeDate set means the user left, so such
            // conversations drop out. The result stays a deferred query that callers nest into
            // larger ones.
            return DataContext.Conversations.Where(c => DataContext.ConversationsResources.Any(r => r.ConversationId == c.ConversationId && r.ResourceId == userId && r.UnsubscribeDate == null));
        }

        public IQueryable<Conversation> GetConversations()
        {
            LoadConversationParts(false);
            return MyConversations().OrderByDescending(c => c.CreateDate);
        }

        public IQueryable<Conversation> GetConversationsList(IEnumerable<int> conversationIds)
        {
            LoadConversationParts(true);
            // Materialized so Contains becomes a SQL IN list over fixed values; an empty id list
            // yields no rows.
            var ids = conversationIds.ToList();
            return DataContext.Conversations.Where(c => ids.Contains(c.ConversationId));
        }

        /// <summary>
        /// The conversation list with its filters: personal (only the user's own), the reference (refType, refId), the job, a
        /// resource taking part, the creation period, a text of a comment, the group, the reference's group type (filter),
        /// the user's inbox (inboxFilter 1: unread, 2: favourites, 3: mentioned), the customer (the parent resource), tags
        /// (comma-separated names) and the user's own groups.
        /// </summary>
        public IQueryable<Conversation> GetConversationsLite(bool personal, int? refType, int? refId, int? jobId, int? resource, DateTime? start, DateTime? end, string text, int? groupId, int? filter, int? inboxFilter, int? customer, string tags, bool? userGroups)
        {
            LoadConversationParts(false);
            var userId = CurrentUser.UserID;
            // With personal false, the filters below run over all conversations, not only those
            // the user takes part in.
            var query = personal ? MyConversations() : DataContext.Conversations;
            if (refType.HasValue)
                query = query.Where(c => c.RefType == refType.Value);
            if (refId.HasValue)
                query = query.Where(c => c.RefId == refId);
            if (jobId.HasValue)
                query = query.Where(c => c.JobId == jobId);
            // Only active participation of the given resource counts, as in MyConversations.
            if (resource.HasValue)
                query = query.Where(c => DataContext.ConversationsResources.Any(r => r.ConversationId == c.ConversationId && r.ResourceId == resource.Value && r.UnsubscribeDate == null));
            if (start.HasValue)
                query = query.Where(c => c.CreateDate >= start);
            if (end.HasValue)
                query = query.Where(c => c.CreateDate <= end);
            // Contains on the comment text becomes a SQL LIKE match anywhere in a comment's plain
            // text. A null or empty text applies no filter.
            if (!string.IsNullOrEmpty(text))
                query = query.Where(c => c.ConversationsComments.Any(m => m.CommentPlainText.Contains(text)));
            if (groupId.HasValue)
                query = query.Where(c => c.GroupId == groupId.Value);
            if (filter.HasValue)
                query = query.Where(c => c.ObjectReference.GroupType == filter);
            // Null or 0 skips the inbox filter. Any positive value limits the result to
            // conversations shown in the user's inbox, and values other than 1, 2 and 3 add no
            // further condition.
            if (inboxFilter.HasValue && inboxFilter.Value > 0)
            {
                var inbox = DataContext.ConversationsResources.Where(r => r.ResourceId == userId && r.UnsubscribeDate == null && r.ShowInInbox);
                if (inboxFilter.Value == 1)
                    inbox = inbox.Where(r => r.UnReadPosts > 0);
                else if (inboxFilter.Value == 2)
                    inbox = inbox.Where(r => r.Favorite);
                else if (inboxFilter.Value == 3)
                    inbox = inbox.Where(r => r.IsMentioned);
                // inbox is still a query, so this becomes an EXISTS subquery instead of loading
                // rows.
                query = query.Where(c => inbox.Any(r => r.ConversationId == c.ConversationId));
            }
            if (customer.HasValue)
                query = query.Where(c => c.ParentResourceId == customer);
            if (!string.IsNullOrEmpty(tags))
            {
                // Example: "urgent, sales,," splits into "urgent" and " sales", which trim to
                // urgent and sales. A conversation matches when any one of its tags has one of
                // these names.
                var tagNames = tags.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim()).ToList();
                query = query.Where(c => c.TagRefs.Any(t => tagNames.Contains(t.Tag.TagName)));
            }
            // Comparing with true treats null as false. The conversation must be filed in a group
            // owned by the current user.
            if (userGroups == true)
                query = query.Where(c => DataContext.ConversationsUserGroupDatas.Any(d => d.ConversationId == c.ConversationId
                    && DataContext.ConversationsUserGroups.Any(g => g.ConversationsUserGroupId == d.ConversationsUserGroupId && g.ResourceId == userId)));
            return query.OrderByDescending(c => c.CreateDate);
        }

        public IQueryable<Conversation> GetSingleConversation(int conversationId)
        {
            LoadConversationParts(true);
            // An unknown id gives an empty result, not an error.
            return DataContext.Conversations.Where(c => c.ConversationId == conversationId);
        }

        public IQueryable<Conversation> GetSingleConversationByCommentId(int commentId)
        {
            LoadConversationParts(true);
            return DataContext.Conversations.Where(c => c.ConversationsComments.Any(m => m.ConvComId == commentId));
        }

        public IQueryable<Conversation> GetSingleConversationByRef(int reftype, int refid)
        {
            LoadConversationParts(true);
            // Every conversation on the reference matches; the query does not narrow them to one.
            return DataContext.Conversations.Where(c => c.RefType == reftype && c.RefId == refid);
        }

        public void InsertConversation(Conversation conversation)
        {
            // Creation date and creator are set on the server, replacing whatever the client sent.
            conversation.CreateDate = DateTime.Now;
            conversation.CreateResourceId = CurrentUser.UserID;
            DataContext.Conversations.InsertOnSubmit(conversation);
        }

        public void UpdateConversation(Conversation conversation)
        {
            // Attaching with the original lets LINQ to SQL compare the two copies and update only
            // the columns that differ. Nothing is written here; the write happens when the change
            // set is submitted.
            DataContext.Conversations.Attach(conversation, this.ChangeSet.GetOriginal(conversation));
        }

        public void DeleteConversation(Conversation conversation)
        {
            // The entity arrives detached from the client, so it must be attached before it can be
            // marked for deletion.
            DataContext.Conversations.Attach(conversation);
            DataContext.Conversations.DeleteOnSubmit(conversation);
        }

        #endregion

        #region Comments, links and attachments

        public IQueryable<ConversationsComment> GetConversationsComment(int ConversationId)
        {
            var loadOptions = new DataLoadOptions();
            loadOptions.LoadWith<ConversationsComment>(x => x.ConversationsCommentsAttachments);
            loadOptions.LoadWith<ConversationsComment>(x => x.ConversationsCommentsLinks);
            loadOptions.LoadWith<ConversationsComment>(x => x.ConversationsResource);
            this.DataContext.LoadOptions = loadOptions;
            // Drafts are left out, and comments come oldest first; the new load options replace
            // those set by any conversation query.
            return DataContext.ConversationsComments.Where(x => x.ConversationId == ConversationId && !x.IsDraft).OrderBy(x => x.CreateDate);
        }

        public IQueryable<ConversationsComment> GetConversationsComments()
        {
            var userId = CurrentUser.UserID;
            // Returns only comments of conversations the user is active in, with MyConversations
            // nested as a subquery.
            return DataContext.ConversationsComments.Where(x => !x.IsDraft && MyConversations().Any(c => c.ConversationId == x.ConversationId));
        }

        /// <summary>The last comment of the conversation on the reference.</summary>
        public IQueryable<ConversationsComment> GetLastConversationsComment(int refId, int refType)
        {
            // Taking one row after the descending sort gives the newest non-draft comment, or no
            // row when the reference has no conversation or comments. The parameters come in the
            // order refId, then refType.
            return DataContext.ConversationsComments
                .Where(x => !x.IsDraft && x.Conversation.RefType == refType && x.Conversation.RefId == refId)
                .OrderByDescending(x => x.CreateDate)
                .Take(1);
        }

        public void InsertConversationsComment(ConversationsComment comment)
        {
            // ResourceId is set to the caller, so a comment inserted here records the current user
            // as its writer.
            comment.CreateDate = DateTime.Now;
            comment.ResourceId = CurrentUser.UserID;
            DataContext.ConversationsComments.InsertOnSubmit(comment);
        }

        public void UpdateConversationsComment(ConversationsComment comment)
        {
            DataContext.ConversationsComments.Attach(comment, this.ChangeSet.GetOriginal(comment));
        }

        public void DeleteConversationsComment(ConversationsComment comment)
        {
            DataContext.ConversationsComments.Attach(comment);
            DataContext.ConversationsComments.DeleteOnSubmit(comment);
        }

        /// <summary>The links of the current user's conversations (the client's name for the query says attachment).</summary>
        public IQueryable<ConversationsCommentsLink> GetConversationsCommentsAttachment()
        {
            return DataContext.ConversationsCommentsLinks.Where(x => MyConversations().Any(c => c.ConversationId == x.ConversationId));
        }

        public void InsertConversationsCommentsLink(ConversationsCommentsLink link)
        {
            DataContext.ConversationsCommentsLinks.InsertOnSubmit(link);
        }

        public void UpdateConversationsCommentsLink(ConversationsCommentsLink link)
        {
            DataContext.ConversationsCommentsLinks.Attach(link, this.ChangeSet.GetOriginal(link));
        }

        public void DeleteConversationsCommentsLink(ConversationsCommentsLink link)
        {
            DataContext.ConversationsCommentsLinks.Attach(link);
            DataContext.ConversationsCommentsLinks.DeleteOnSubmit(link);
        }

        public IQueryable<ConversationsCommentsAttachment> GetConversationsCommentsAttachments()
        {
            return DataContext.ConversationsCommentsAttachments.Where(x => MyConversations().Any(c => c.ConversationId == x.ConversationId));
        }

        public void InsertConversationsCommentsAttachment(ConversationsCommentsAttachment attachment)
        {
            DataContext.ConversationsCommentsAttachments.InsertOnSubmit(attachment);
        }

        public void UpdateConversationsCommentsAttachment(ConversationsCommentsAttachment attachment)
        {
            DataContext.ConversationsCommentsAttachments.Attach(attachment, this.ChangeSet.GetOriginal(attachment));
        }

        public void DeleteConversationsCommentsAttachment(ConversationsCommentsAttachment attachment)
        {
            DataContext.ConversationsCommentsAttachments.Attach(attachment);
            DataContext.ConversationsCommentsAttachments.DeleteOnSubmit(attachment);
        }

        public IQueryable<TagRef> GetTagRefs()
        {
            // TagRef.RefId holds the conversation id for conversation tags, as FinishCommentWork
            // writes it.
            return DataContext.TagRefs.Where(x => MyConversations().Any(c => c.ConversationId == x.RefId));
        }

        public void InsertTagRef(TagRef tagRef)
        {
            // Stamps the tag reference with the caller and the current time.
            tagRef.UpdateResourceId = CurrentUser.UserID;
            tagRef.UpdateDate = DateTime.Now;
            DataContext.TagRefs.InsertOnSubmit(tagRef);
        }

        public void UpdateTagRef(TagRef tagRef)
        {
            DataContext.TagRefs.Attach(tagRef, this.ChangeSet.GetOriginal(tagRef));
        }

        public void DeleteTagRef(TagRef tagRef)
        {
            DataContext.TagRefs.Attach(tagRef);
            DataContext.TagRefs.DeleteOnSubmit(tagRef);
        }

        /// <summary>
        /// Finishes a saved comment: the mentioned persons (initials) join the conversation as mentioned, the tags (names of
        /// active tags) are set on it, its subscribers are added, the others get it as unread (an edit only when it went
        /// from private to public) and the current user has read it.
        /// </summary>
        public void FinishConversationCommentWork(int conversationsCommentId, StringObject ToList, StringObject Tags, bool isEdit, bool changedFromPrivateToPublic)
        {
            // Single throws when no comment has the id.
            var comment = DataContext.ConversationsComments.Single(x => x.ConvComId == conversationsCommentId);
            FinishCommentWork(comment, ToList, Tags, isEdit, changedFromPrivateToPublic);
        }

        /// <summary>As FinishConversationCommentWork, for the conversation's last comment.</summary>
        public void FinishConversationCommentWorkBasedOnConversationId(int conversationsId, StringObject ToList, StringObject Tags, bool isEdit, bool changedFromPrivateToPublic)
        {
            // The comment with the highest ConvComId counts as the last one, drafts included;
            // First throws when the conversation has no comments.
            var comment = DataContext.ConversationsComments.Where(x => x.ConversationId == conversationsId).OrderByDescending(x => x.ConvComId).First();
            FinishCommentWork(comment, ToList, Tags, isEdit, changedFromPrivateToPublic);
        }

        private void FinishCommentWork(ConversationsComment comment, StringObject toList, StringObject tags, bool isEdit, bool changedFromPrivateToPublic)
        {
            var userId = CurrentUser.UserID;
            var conversationId = comment.ConversationId;
            // Example: "@AB", "" and " CD" give AB and CD. Null and empty entries are dropped, and
            // a null list gives no mentions.
            var mentions = (toList == null || toList.StringValue == null) ? new List<string>() : toList.StringValue.Where(x => !string.IsNullOrEmpty(x)).Select(x => x.Trim().TrimStart('@')).ToList();
            // Only active resources with matching initials are added, and initials that match
            // nobody are ignored. ToList reads all matches before the loop, which then issues
            // queries of its own.
            foreach (var resource in DataContext.Resses.Where(r => r.IsActive && mentions.Contains(r.ResInitials)).ToList())
            {
                var part = AddResource(conversationId, resource.RessID);
                // Set even when the resource already took part, so an existing participant who is
                // mentioned again is flagged and put back in the inbox.
                part.IsMentioned = true;
                part.ShowInInbox = true;
            }

            var tagNames = (tags == null || tags.StringValue == null) ? new List<string>() : tags.StringValue.Where(x => !string.IsNullOrEmpty(x)).Select(x => x.Trim()).ToList();
            foreach (var tag in DataContext.Tags.Where(t => t.IsActive && tagNames.Contains(t.TagName)).ToList())
            {
                // Skips tags already on the conversation, so saving again adds no duplicate
                // TagRef.
                if (!DataContext.TagRefs.Any(x => x.RefId == conversationId && x.TagId == tag.TagId))
                {
                    // comment.Conversation is loaded on demand to supply the RefType when it is
                    // not loaded already.
                    DataContext.TagRefs.InsertOnSubmit(new TagRef { RefType = comment.Conversation.RefType, RefId = conversationId, TagId = tag.TagId, UpdateResourceId = userId, UpdateDate = DateTime.Now });
                }
            }
            // Saves the new participants and tags before the subscriber procedure runs, because a
            // stored procedure sees only what is already in the database.
            DataContext.SubmitChanges();

            // The third argument tells the procedure whether the comment mentioned anyone.
            DataContext.ConversationsAddSubscribers(userId, conversationId, mentions.Count > 0);

            // A new comment, or an edit that turned a private comment public, counts as a new post
            // for the others. Any other edit leaves their counts alone.
            if (!isEdit || changedFromPrivateToPublic)
            {
                // Reads the rows after the first save, so a person just added by mention (inserted
                // with 0) is counted too and ends at 1.
                foreach (var part in DataContext.ConversationsResources.Where(r => r.ConversationId == conversationId && r.UnsubscribeDate == null && r.ResourceId != userId).ToList())
                {
                    // A null count is treated as 0, so null becomes 1 and 2 becomes 3.
                    part.UnReadPosts = (part.UnReadPosts ?? 0) + 1;
                    part.UpdateDate = DateTime.Now;
                }
            }
            // The writer's own row, if there is one, is reset to read; a writer without a row is
            // left as is.
            var mine = DataContext.ConversationsResources.FirstOrDefault(r => r.ConversationId == conversationId && r.ResourceId == userId);
            if (mine != null)
            {
                mine.UnReadPosts = 0;
                mine.LastRead = DateTime.Now;
            }
            // The second save writes the unread counts and the read state.
            DataContext.SubmitChanges();
        }

        /// <summary>Tells the other participants' sessions of the comment (a notification pop-up).</summary>
        public void NotifyOnConversationChanges(int commentId)
        {
            foreach (var resourceId in OtherParticipants(commentId))
            {
                // Sends one notification per distinct active participant other than the caller,
                // carrying the comment id as text.
                SessionNotificationManager.SendToUser(resourceId, "ConversationNotification", commentId.ToString());
            }
        }

        /// <summary>Tells the other participants' sessions that the conversation of the comment changed ("silent": without a pop-up).</summary>
        public void NotifyOnConversationChangesInternal(int commentId, bool silent)
        {
            // Example: comment 42 sends "42;silent" when silent, else "42".
            var data = silent ? commentId + ";silent" : commentId.ToString();
            foreach (var resourceId in OtherParticipants(commentId))
            {
                SessionNotificationManager.SendToUser(resourceId, "ConversationUpdateNotification", data);
            }
        }

        private List<int> OtherParticipants(int commentId)
        {
            var userId = CurrentUser.UserID;
            // Distinct keeps one entry per resource. The caller and anyone who left are excluded,
            // and an unknown comment id yields an empty list.
            return (from c in DataContext.ConversationsComments
                    where c.ConvComId == commentId
                    from r in DataContext.ConversationsResources
                    where r.ConversationId == c.ConversationId && r.UnsubscribeDate == null && r.ResourceId != userId
                    select r.ResourceId).Distinct().ToList();
        }

        /// <summary>The notification of a comment (its conversation's subject, the sender and the text).</summary>
        public IQueryable<ConversationNotification> GetConversationNotificationByComment(int id)
        {
            return Notifications(DataContext.ConversationsComments.Where(x => x.ConvComId == id));
        }

        /// <summary>The notification of the conversation's last comment.</summary>
        public IQueryable<ConversationNotification> GetConversationNotificationByConversation(int id)
        {
            return Notifications(DataContext.ConversationsComments.Where(x => x.ConversationId == id).OrderByDescending(x => x.ConvComId).Take(1));
        }

        private IQueryable<ConversationNotification> Notifications(IQueryable<ConversationsComment> comments)
        {
            // An inner join on the writer: a comment whose ResourceId matches no Ress produces no
            // notification.
            return from m in comments
                   join r in DataContext.Resses on m.ResourceId equals r.RessID
                   select new ConversationNotification
                   {
                       // Id and CommentId both carry the comment id.
                       Id = m.ConvComId,
                       CommentId = m.ConvComId,
                       ConversationId = m.ConversationId,
                       Message = m.CommentPlainText,
                       SenderId = m.ResourceId,
                       Sender = r.RessNavn,
                       Topic = m.Conversation.ConversationsSubject.SubjectText,
                       ReferenceType = m.Conversation.RefType,
                       ReferenceIcon = m.Conversation.ObjectReference.ReferenceIcon,
                       Private = m.IsPrivate
                   };
        }

        #endregion

        #region The current user's part in conversations

        public IQueryable<ConversationsResource> GetConversationsResources()
        {
            var userId = CurrentUser.UserID;
            // Only rows where the user has not left.
            return DataContext.ConversationsResources.Where(r => r.ResourceId == userId && r.UnsubscribeDate == null);
        }

        public void InsertConversationsResource(ConversationsResource part)
        {
            // UpdateDate is stamped on the server, for inserts here and for updates below.
            part.UpdateDate = DateTime.Now;
            DataContext.ConversationsResources.InsertOnSubmit(part);
        }

        public void UpdateConversationsResource(ConversationsResource part)
        {
            part.UpdateDate = DateTime.Now;
            // UpdateDate is set before attaching, so the comparison with the original sees it as
            // changed and writes it along with the client's edits.
            DataContext.ConversationsResources.Attach(part, this.ChangeSet.GetOriginal(part));
        }

        public void DeleteConversationsResource(ConversationsResource part)
        {
            DataContext.ConversationsResources.Attach(part);
            DataContext.ConversationsResources.DeleteOnSubmit(part);
        }

        /// <summary>The resource's part in the conversation, new (shown in the inbox) when it has none, back when it had left.</summary>
        private ConversationsResource AddResource(int conversationId, int resourceId)
        {
            // Looks for any row, whether left or not, so a resource that had left gets its old row
            // back rather than a second one. The query sees only saved rows, not pending inserts.
            var part = DataContext.ConversationsResources.FirstOrDefault(r => r.ConversationId == conversationId && r.ResourceId == resourceId);
            if (part == null)
            {
                // The new row is only queued; the caller must call SubmitChanges to save it.
                part = new ConversationsResource { ConversationId = conversationId, ResourceId = resourceId, ShowInInbox = true, UnReadPosts = 0, UpdateDate = DateTime.Now };
                DataContext.ConversationsResources.InsertOnSubmit(part);
            }
            else if (part.UnsubscribeDate != null)
            {
                part.UnsubscribeDate = null;
                part.ShowInInbox = true;
                part.UpdateDate = DateTime.Now;
            }
            // An active existing row is returned unchanged, ShowInInbox included.
            return part;
        }

        public void AddConversationToInbox(int conversationid)
        {
            var part = AddResource(conversationid, CurrentUser.UserID);
            // Needed for an active row that was hidden from the inbox, which AddResource returns
            // untouched.
            part.ShowInInbox = true;
            DataContext.SubmitChanges();
        }

        /// <summary>Adds the resources to the conversation; the number of resources that were not in it.</summary>
        public int AddResourcesToConversation(IEnumerable<int> resourcesId, int conversationId)
        {
            // Distinct matters here: AddResource cannot see an insert queued earlier in the loop,
            // so a repeated id would be inserted twice.
            var ids = resourcesId.Distinct().ToList();
            // Active participants before the change, read first so the count below leaves them
            // out.
            var present = DataContext.ConversationsResources.Where(r => r.ConversationId == conversationId && r.UnsubscribeDate == null && ids.Contains(r.ResourceId)).Select(r => r.ResourceId).ToList();
            foreach (var id in ids)
            {
                AddResource(conversationId, id);
            }
            DataContext.SubmitChanges();
            // Example: ids 5, 7, 7, 9 with 7 already active give 5, 7, 9 and a return of 2. A
            // resource that had left and now rejoins counts as added.
            return ids.Count(x => !present.Contains(x));
        }

        public void ConversationAddResource(int convId, int resourceId)
        {
            AddResource(convId, resourceId);
            DataContext.SubmitChanges();
        }

        public void MarkConversationAsRead(IEnumerable<int> ids, bool MarkAsRead)
        {
            var userId = CurrentUser.UserID;
            var list = ids.ToList();
            // Rows of conversations the user has left are updated too; ids with no row are
            // ignored.
            foreach (var part in DataContext.ConversationsResources.Where(r => r.ResourceId == userId && list.Contains(r.ConversationId)).ToList())
            {
                if (MarkAsRead)
                {
                    part.UnReadPosts = 0;
                    part.LastRead = DateTime.Now;
                }
                else if ((part.UnReadPosts ?? 0) == 0)
                {
                    // Marking unread sets 1 only when there are no unread posts, so a conversation
                    // with 4 unread keeps 4 rather than dropping to 1.
                    part.UnReadPosts = 1;
                }
            }
            DataContext.SubmitChanges();
        }

        /// <summary>
        /// Takes the conversations (key) out of the current user's inbox, or, with unsubscribe, lets the resource (value;
        /// the current user where none) leave them by the unsubscribe procedure.
        /// </summary>
        public void RemoveResourceFromConversations(Dictionary<int, int?> conversationIds, bool unsubscribe)
        {
            var userId = CurrentUser.UserID;
            foreach (var item in conversationIds)
            {
                if (unsubscribe)
                {
                    // A null value means the current user leaves; the caller's id goes in as UID
                    // either way.
                    var errorId = DataContext.ConversationsResourceUnsubscribe(userId, item.Key, item.Value ?? userId);
                    if (errorId != 0)
                    {
                        // The throw ends the loop; procedure calls already made for earlier
                        // entries stay in effect.
                        ThrowExceptionFromErrorID(errorId);
                    }
                }
                else
                {
                    var part = DataContext.ConversationsResources.FirstOrDefault(r => r.ConversationId == item.Key && r.ResourceId == userId);
                    if (part != null)
                    {
                        // Hiding keeps the participation active, so FinishCommentWork still counts
                        // new posts for this row.
                        part.ShowInInbox = false;
                    }
                }
            }
            DataContext.SubmitChanges();
        }

        /// <summary>Lets another resource leave the conversation (a right the conversation function AllowUnsubscribeConvesation gives).</summary>
        public void UnsubscribeOther(int conversationid, int ress)
        {
            var errorId = DataContext.ConversationsResourceUnsubscribe(CurrentUser.UserID, conversationid, ress);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
        }

        /// <summary>The number of conversations with unread comments of the user (the current one where none), sent to the user's sessions.</summary>
        public int UpdateUnreadComments(int? userId)
        {
            var resourceId = userId ?? CurrentUser.UserID;
            // Counts conversations, not comments: three inbox conversations with 2, 1 and 5 unread
            // posts give 3. Rows hidden from the inbox or left do not count.
            var count = DataContext.ConversationsResources.Count(r => r.ResourceId == resourceId && r.UnsubscribeDate == null && r.ShowInInbox && r.UnReadPosts > 0);
            // Sent to the resource whose count it is, which may be another user when userId is
            // given.
            SessionNotificationManager.SendToUser(resourceId, "UnreadConversationsNotification", count.ToString());
            return count;
        }

        public IQueryable<ConversationsUserGroup> GetConversationsUserGroup()
        {
            var userId = CurrentUser.UserID;
            return DataContext.ConversationsUserGroups.Where(g => g.ResourceId == userId).OrderBy(g => g.GroupName);
        }

        public IQueryable<ConversationsUserGroupData> GetConversationsUserGroupData()
        {
            var userId = CurrentUser.UserID;
            // Only entries of groups the current user owns.
            return DataContext.ConversationsUserGroupDatas.Where(d => DataContext.ConversationsUserGroups.Any(g => g.ConversationsUserGroupId == d.ConversationsUserGroupId && g.ResourceId == userId));
        }

        public void AddConversationsUserGroupData(IEnumerable<int> ids, int groupId)
        {
            var list = ids.Distinct().ToList();
            // Entries already in the group are skipped, and Distinct drops repeated ids, so each
            // conversation appears once per group.
            var present = DataContext.ConversationsUserGroupDatas.Where(d => d.ConversationsUserGroupId == groupId && list.Contains(d.ConversationId)).Select(d => d.ConversationId).ToList();
            foreach (var id in list.Where(x => !present.Contains(x)))
            {
                DataContext.ConversationsUserGroupDatas.InsertOnSubmit(new ConversationsUserGroupData { ConversationId = id, ConversationsUserGroupId = groupId });
            }
            DataContext.SubmitChanges();
        }

        public void RemoveConversationsUserGroupData(IEnumerable<int> ids, int groupId)
        {
            var list = ids.ToList();
            // Ids not filed in the group match nothing and are ignored.
            DataContext.ConversationsUserGroupDatas.DeleteAllOnSubmit(DataContext.ConversationsUserGroupDatas.Where(d => d.ConversationsUserGroupId == groupId && list.Contains(d.ConversationId)));
            DataContext.SubmitChanges();
        }

        public IQueryable<ConversationsGroupView> GetConversationsGroupView()
        {
            return DataContext.ConversationsGroupViews.Where(g => g.IsActive).OrderBy(g => g.GroupName);
        }

        public IQueryable<ObjectReference> GetUserGroups()
        {
            // Any object reference with a group type set counts as a user group here.
            return DataContext.ObjectReferences.Where(x => x.GroupType != null);
        }

        public IQueryable<SearchFilterCust> GetConversationsSearchCustomers()
        {
            return DataContext.SearchFilterCusts.Where(x => x.IsActive).OrderBy(x => x.CustName);
        }

        #endregion

        #region People

        private IQueryable<AvailableResources> Available(IQueryable<Ress> resources)
        {
            // A left outer join: a resource with no parent, or whose ParentResId matches no Ress,
            // gets a null Parent. The cast to int? makes the key types match the nullable
            // ParentResId.
            return from r in resources
                   join p in DataContext.Resses on r.ParentResId equals (int?)p.RessID into parents
                   from p in parents.DefaultIfEmpty()
                   orderby r.RessNavn
                   select new AvailableResources { Id = r.RessID, Name = r.RessNavn, Initials = r.ResInitials, Parent = p.RessNavn };
        }

        public IQueryable<AvailableResources> GetAllRess()
        {
            return Available(DataContext.Resses.Where(r => r.IsActive));
        }

        public IQueryable<AvailableResources> GetEmp()
        {
            return Available(DataContext.Resses.Where(r => r.IsActive && r.RessTypeID == EmployeeResourceType));
        }

        public IQueryable<AvailableResources> GetJobTeam(int? jobid)
        {
            // Active members of the job's team.
            return Available(DataContext.Resses.Where(r => r.IsActive && DataContext.JobTeams.Any(t => t.JobID == jobid && t.RessID == r.RessID)));
        }

        /// <summary>The contacts of the job's customer.</summary>
        public IQueryable<AvailableResources> GetContactsRelated(int? jobid)
        {
            // The job's customer is the resource of its project. The int? result matches
            // ParentResId in the Contains below.
            var customers = from j in DataContext.Jobs
                            join p in DataContext.RessProjekters on j.ProjektID equals p.ProjektID
                            where j.JobID == jobid
                            select (int?)p.RessID;
            return Available(DataContext.Resses.Where(r => r.IsActive && customers.Contains(r.ParentResId)));
        }

        /// <summary>The resources of the portals that the current (portal) user is a contact of.</summary>
        public IQueryable<Ress> GetAllRessForPortalUser()
        {
            var userId = CurrentUser.UserID;
            var portals = DataContext.PortalContacts.Where(x => x.ResourceId == userId).Select(x => x.PortalId);
            // Resources that are contacts of any portal the user is a contact of, the user
            // included.
            return DataContext.Resses.Where(r => r.IsActive && DataContext.PortalContacts.Any(x => x.ResourceId == r.RessID && portals.Contains(x.PortalId)));
        }

        public IQueryable<ConversationAddUserList> GetConversationAddUserList()
        {
            var userId = CurrentUser.UserID;
            return DataContext.ConversationAddUserLists.Where(x => x.UserId == userId).OrderBy(x => x.ResourceName);
        }

        /// <summary>The resources the current user shares conversations with.</summary>
        public IQueryable<Ress> GetConversationsResourcesForCurrentUser()
        {
            var userId = CurrentUser.UserID;
            var conversations = DataContext.ConversationsResources.Where(r => r.ResourceId == userId && r.UnsubscribeDate == null).Select(r => r.ConversationId);
            // Resources with a row in any conversation the user is active in, the user included.
            // Their own rows are not checked for UnsubscribeDate, so someone who left such a
            // conversation still appears.
            return DataContext.Resses.Where(x => DataContext.ConversationsResources.Any(r => r.ResourceId == x.RessID && conversations.Contains(r.ConversationId)));
        }

        /// <summary>The participants of the conversation, or of the task (its resources) where the conversation is new.</summary>
        public IQueryable<Ress> GetRessForConverastion(int conversationId, int? taskId)
        {
            // For a conversation not yet saved (id 0) that has a task, the task's resources stand
            // in as participants.
            if (conversationId == 0 && taskId.HasValue)
                return DataContext.Resses.Where(x => DataContext.TaskRes.Any(t => t.TaskId == taskId.Value && t.ResId == x.RessID));
            return DataContext.Resses.Where(x => DataContext.ConversationsResources.Any(r => r.ConversationId == conversationId && r.ResourceId == x.RessID && r.UnsubscribeDate == null));
        }

        public IQueryable<QuickSearhResourceData> GetQuickSearchResourceDataForConversations()
        {
            var userId = CurrentUser.UserID;
            return DataContext.QuickSearhResourceDatas.Where(x => x.EmpId == userId && x.IsActive);
        }

        public IQueryable<QuickSearhResourceData> GetQuickSearchResourceDataForConversationsByResourceTypeId(int resourceTypeId)
        {
            var userId = CurrentUser.UserID;
            return DataContext.QuickSearhResourceDatas.Where(x => x.EmpId == userId && x.IsActive && x.ResourceTypeId == resourceTypeId);
        }

        [Invoke]
        public Ress GetResourceByEmail(string email)
        {
            // The first active resource with exactly this email, or null.
            return DataContext.Resses.FirstOrDefault(x => x.IsActive && x.Email == email);
        }

        /// <summary>The participants of the conversation with the name of the resource each belongs to.</summary>
        [Invoke]
        public List<ResourceInformation> GetResourceInformationForConversation(int conversationId)
        {
            // Left join on the parent as in Available; Done is always false here.
            var query = from r in DataContext.ConversationsResources
                        join x in DataContext.Resses on r.ResourceId equals x.RessID
                        join p in DataContext.Resses on x.ParentResId equals (int?)p.RessID into parents
                        from p in parents.DefaultIfEmpty()
                        where r.ConversationId == conversationId && r.UnsubscribeDate == null
                        select new ResourceInformation { RessId = x.RessID, RessName = x.RessNavn, ParentResourceName = p.RessNavn, Done = false };
            return query.ToList();
        }

        /// <summary>
        /// The persons mentioned (by initials) as the writer shows them: whether each is an employee, and whether the
        /// comment would add them (those not taking part in the conversation yet).
        /// </summary>
        [Invoke]
        public IEnumerable<TMPMENRES> GetPeopleOnConversation(IEnumerable<string> people, int conversationId, int? jobId)
        {
            // Same initials handling as FinishCommentWork: "@AB" becomes AB.
            var initials = people.Where(x => !string.IsNullOrEmpty(x)).Select(x => x.Trim().TrimStart('@')).ToList();
            var present = DataContext.ConversationsResources.Where(r => r.ConversationId == conversationId && r.UnsubscribeDate == null).Select(r => r.ResourceId).ToList();
            // ToList runs the SQL part first. The objects are then built in memory, where the
            // string joins and the Contains on the participant list happen. Example: initials AB
            // on a resource named Name give Mention "@AB" and Display "Name (@AB)".
            return DataContext.Resses.Where(r => r.IsActive && initials.Contains(r.ResInitials)).ToList()
                .Select(r => new TMPMENRES
                {
                    Id = r.RessID,
                    Initials = r.ResInitials,
                    Name = r.RessNavn,
                    Mention = "@" + r.ResInitials,
                    Display = r.RessNavn + " (@" + r.ResInitials + ")",
                    IsEmp = r.RessTypeID == EmployeeResourceType,
                    Type = r.RessTypeID,
                    AddToTask = !present.Contains(r.RessID)
                }).ToList();
        }

        /// <summary>Creates a contact under the parent resource by its procedure and, given a conversation, adds the contact to it; the new contact's id.</summary>
        public int ResCreateNewContact(int parentressid, string contactname, string contactemail, int? conversationid)
        {
            int? newResourceId = null;
            // The procedure returns the new id through the ref argument.
            var errorId = DataContext.ResCreateNewContact(CurrentUser.UserID, parentressid, contactname, ref newResourceId, contactemail);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
            // A null or non-positive conversation id adds nothing; a null nullable compared with 0
            // is false.
            if (conversationid > 0 && newResourceId.HasValue)
            {
                AddResource(conversationid.Value, newResourceId.Value);
                DataContext.SubmitChanges();
            }
            // Returns 0 when the procedure gave no id.
            return newResourceId ?? 0;
        }

        #endregion

        #region Tasks and tickets

        /// <summary>The current user's tasks: filter 0 active today, 1 active later, 2 all, 3 completed, 4 favourites.</summary>
        public IQueryable<ConversationsTaskView> GetConversationsTaskView(int filter)
        {
            var userId = CurrentUser.UserID;
            // Only the current user's rows of the view.
            var query = DataContext.ConversationsTaskViews.Where(x => x.ResId == userId);
            switch (filter)
            {
                case 0: query = query.Where(x => x.IsActiveToday); break;
                case 1: query = query.Where(x => x.IsActiveLater); break;
                case 3: query = query.Where(x => x.IsCompleted); break;
                case 4: query = query.Where(x => x.IsFavorite); break;
                // Filter 2, and any value not listed, ends up here and keeps only tasks not
                // completed.
                default: query = query.Where(x => !x.IsCompleted); break;
            }
            return query;
        }

        /// <summary>The tickets: filter 0 the current user supports, 1 is responsible for, 2 wrote (open ones); 3 open and 4 closed of any of them.</summary>
        public IQueryable<ConversationsTicketView> GetConversationsTicketView(int filter)
        {
            var userId = CurrentUser.UserID;
            var query = DataContext.ConversationsTicketViews.AsQueryable();
            switch (filter)
            {
                case 0: return query.Where(x => x.TicketSupporterResourceId == userId && !x.IsClosed);
                case 1: return query.Where(x => x.TicketResponsibleResourceId == userId && !x.IsClosed);
                case 2: return query.Where(x => x.TicketAuthorResourceId == userId && !x.IsClosed);
                default:
                    // Only filter 4 selects closed tickets. Filter 3, and any value outside 0 to
                    // 2, selects open tickets the user supports, is responsible for or wrote.
                    var closed = filter == 4;
                    return query.Where(x => x.IsClosed == closed && (x.TicketSupporterResourceId == userId || x.TicketResponsibleResourceId == userId || x.TicketAuthorResourceId == userId));
            }
        }

        /// <summary>The portal user's tickets: filter 4 the closed ones, else the open ones.</summary>
        public IQueryable<ConversationsTicketViewPortal> GetConversationsTicketViewPortal(int filter)
        {
            var userId = CurrentUser.UserID;
            var query = DataContext.ConversationsTicketViewPortals.Where(x => x.ResId == userId);
            // Filter 4 returns closed tickets; every other value returns the rest.
            return filter == 4 ? query.Where(x => x.IsClosed == true) : query.Where(x => x.IsClosed != true);
        }

        /// <summary>The subject of the task whose conversation it is.</summary>
        public string GetTaskNameFromConversationId(int conversationId)
        {
            // Null when the conversation has no subject row.
            return DataContext.ConversationsSubjects.Where(x => x.ConversationId == conversationId).Select(x => x.SubjectText).FirstOrDefault();
        }

        /// <summary>Sets the current user's part of the task done by its procedure.</summary>
        public bool SetTaskAsDone(int refid)
        {
            var userId = CurrentUser.UserID;
            // The user's own assignment on the task. The procedure takes its TaskResId, not the
            // task id.
            var taskRes = DataContext.TaskRes.FirstOrDefault(x => x.TaskId == refid && x.ResId == userId);
            if (taskRes == null)
            {
                // Returns false when the user is not assigned to the task, and no procedure runs.
                return false;
            }
            var errorId = DataContext.TaskResSetToDone(userId, taskRes.TaskResId, true);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
            return true;
        }

        /// <summary>Makes a task (or a ticket) of the comment by its procedure; the new task's id.</summary>
        public int ConvertCommentToTask(int commentid, int CopyRes, string FirstCommentText, bool createAsTicket, int? ticketTypeId, int? ticketCategoryId, int? assignedResourceId, int? serviceLineId, int? ticketStatusId, string taskName)
        {
            int? newTaskId = null;
            // The comment text is always sent as plain text (true), and CopyRes goes in as
            // IncludeResources.
            var errorId = DataContext.ConvertTaskConversationComment2NewTask(CurrentUser.UserID, commentid, taskName, FirstCommentText, true, CopyRes, createAsTicket, ticketTypeId, ticketCategoryId, assignedResourceId, serviceLineId, ticketStatusId, ref newTaskId);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
            // Returns 0 when the procedure gave no id.
            return newTaskId ?? 0;
        }

        #endregion

        #region Procedures

        /// <summary>Whether hours may be registered with a comment on the reference (the procedure's error otherwise).</summary>
        public void AllowConversationTimeReg(int? refType, int? refId, int? jobId, DateTime? date, bool hasComment)
        {
            // Returns nothing when registration is allowed; a refusal surfaces as the exception
            // for the procedure's error id.
            var errorId = DataContext.AllowConversationTimeReg(CurrentUser.UserID, refType, refId, jobId, date, hasComment);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
        }

        public void ApproveConversationByType(int reftype)
        {
            var errorId = DataContext.ApproveConversationByType(CurrentUser.UserID, reftype);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
        }

        public void CleanUpConversations(bool doneTasks, bool mydonetasks, bool closedTickets, bool myclosedtickets, DateTime? LastWrittenOn)
        {
            // The flags and date are passed through unchanged to the procedure.
            var errorId = DataContext.CleanUpConversations(CurrentUser.UserID, doneTasks, mydonetasks, closedTickets, myclosedtickets, LastWrittenOn);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
        }

        #endregion
    }

    /// <summary>
    /// The conversation center of the task views (the client's ConversationCenterForTasksDomainContext): resources with
    /// their parents.
    /// </summary>
    [EnableClientAccess()]
    [RequiresAuthentication]
    [RequiresRole("Employee", "Portal")]
    public class ConversationCenterForTasksDomainService : WorkBookDomainService<ConversationCenterDataClassesDataContext>
    {
        public IQueryable<RessGetParent> GetParentResses(IEnumerable<int> resources)
        {
            // Materialized into an IN list; an empty list returns no rows.
            var ids = resources.ToList();
            return DataContext.RessGetParents.Where(x => ids.Contains(x.RessID));
        }
    }
}
