/*
 * Keeps conversation data for the client in one shared static ConversationCenterDomainContext,
 * which also serves as the cache: GetConversation by id reuses an entity already loaded there
 * unless SetAsDirty has flagged it, and Load clears that flag on every entity it returns.
 * RIAHelper.CheckError is treated as true when an operation failed; most callbacks then are not
 * called at all. After successful changes the helper raises ConversationNotification or
 * ConversationGroupUpdate for the open views. CreateComment submits through a separate, fresh
 * context and then reloads through the shared one. Unsent drafts live only in memory, one per
 * conversation id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.FileWrapper;
using WorkBook.Client.Views.ConversationCenter;
using WorkBook.Server.Services.ConversationCenter;

namespace WorkBook.Client.Helper
{
    /// <summary>
    /// The client's conversation calls in one place: loads conversations (cached in one context until marked dirty),
    /// sends comments, keeps unsent drafts, and tells the open conversation views about changes (the notification
    /// handlers call NotifyAboutEvent / UpdateConversationGroups, the views listen to the two events).
    /// </summary>
    public static class ConversationHelper
    {
        /// <summary>Conversation types that a screen approves by name (ApproveConversation).</summary>
        public enum ConversationMessageTypes
        {
            /// <summary>
            /// Passed on as the int reftype to ApproveConversationByType by the overload that takes
            /// this enum.
            /// </summary>
            New_Unhandled_Material_Entries = 1001
        }

        /// <summary>Inbox totals that a screen approves by type.</summary>
        public enum InboxTotalType
        {
            TimeAndMaterial = 1002
        }

        /// <summary>
        /// The conversation id may be null; the instant-notification overload of NotifyAboutEvent
        /// passes only the comment and sender ids.
        /// </summary>
        public delegate void ConversationNotificationDelegate(int? id, int? commentId, int? ressId, ConversationNotificationType type);

        /// <summary>
        /// UpdateConversationGroups raises this once per group with a one-id list;
        /// SetConversationUserGroup and RemoveConversationUserGroup raise it once with the whole id
        /// list.
        /// </summary>
        public delegate void ConversationGroupUpdateDelegate(List<int> ids, int group, bool remove);

        public static event ConversationNotificationDelegate ConversationNotification;

        public static event ConversationGroupUpdateDelegate ConversationGroupUpdate;

        /// <summary>
        /// Every load merges into this one context, so its Conversations set grows over the session
        /// and is what GetConversation and SetAsDirty search.
        /// </summary>
        private static readonly ConversationCenterDomainContext domainContext = new ConversationCenterDomainContext();

        /// <summary>
        /// Keyed by conversation id; a second AddDraft for the same id replaces the first.
        /// </summary>
        private static readonly Dictionary<int, ConversationDraftItem> drafts = new Dictionary<int, ConversationDraftItem>();

        /// <summary>The number of unread conversations last reported (timer in App, session notification).</summary>
        public static int UnreadConversationCount { get; private set; }

        #region Approval and notifications

        public static void ApproveConversation(int reftype)
        {
            // A failure is only passed to CheckError; no result reaches the caller.
            domainContext.ApproveConversationByType(reftype, op => RIAHelper.CheckError(op), null);
        }

        public static void ApproveConversation(ConversationMessageTypes type)
        {
            ApproveConversation((int)type);
        }

        public static void NotifyAboutEvent(int? conversationId, int? commentId, int? senderId, ConversationNotificationType type)
        {
            // An event with no subscribers is null, so raising it unchecked would throw a
            // NullReferenceException.
            if (ConversationNotification != null)
                ConversationNotification(conversationId, commentId, senderId, type);
        }

        /// <summary>The instant notification handler's form: it knows the comment and its sender, not the conversation.</summary>
        public static void NotifyAboutEvent(int? commentId, int? senderId, bool remove)
        {
            // The conversation id is left null; remove picks Remove, otherwise Add.
            NotifyAboutEvent(null, commentId, senderId, remove ? ConversationNotificationType.Remove : ConversationNotificationType.Add);
        }

        public static void UpdateConversationGroups(List<int> groupIds, int conversationId, bool remove)
        {
            // With no subscribers the loop is skipped. Otherwise groupIds [4, 7] for conversation
            // 12 give two events, ([12], 4) and ([12], 7).
            if (ConversationGroupUpdate == null)
                return;
            foreach (var groupId in groupIds)
            {
                ConversationGroupUpdate(new List<int> { conversationId }, groupId, remove);
            }
        }

        public static void UpdateConversationUnreadCount(int count)
        {
            UnreadConversationCount = count;
        }

        #endregion

        #region Loading

        public static void GetConversation(int conversationId, Action<Conversation> callback)
        {
            // A loaded, non-dirty entity is handed back synchronously without a server call, so
            // the callback may run before this method returns.
            var loaded = domainContext.Conversations.FirstOrDefault(x => x.ConversationId == conversationId);
            if (loaded != null && !loaded.Dirty)
            {
                callback(loaded);
                return;
            }
            // When the server returns no row, FirstOrDefault gives the callback null.
            Load(domainContext.GetSingleConversationQuery(conversationId), c => callback(c.FirstOrDefault()));
        }

        public static void GetConversation(int refType, int refId, Action<Conversation> callback)
        {
            // Lookups by reference always go to the server; the cache is searched only by
            // conversation id.
            Load(domainContext.GetSingleConversationByRefQuery(refType, refId), c => callback(c.FirstOrDefault()));
        }

        public static void GetConversations(IEnumerable<int> conversationIds, Action<IEnumerable<Conversation>> callback)
        {
            // ToList enumerates the ids once, into the list the query sends.
            Load(domainContext.GetConversationsListQuery(conversationIds.ToList()), callback);
        }

        public static void LoadConversations(bool personal, int? refType, int? refId, int? resourceId, int? jobId, int inboxFilter, Action<IEnumerable<Conversation>> onSuccess)
        {
            Load(domainContext.GetConversationsLiteQuery(personal, refType, refId, jobId, resourceId, null, null, null, null, null, inboxFilter, null, null, null), onSuccess);
        }

        public static void LoadConversationsWithSearch(bool getSingleObject, int? resourceTypeId, int? contactId, int? accountId, string searchModel, int? resourceId,
            DateTime? dateStart, DateTime? dateEnd, int? joinType, int? viewSetting, int? isGroup, string groupId, bool? contactOnly, Action<IEnumerable<Conversation>> onSuccess)
        {
            Load(domainContext.GetConversationsLiteQuery(getSingleObject, resourceTypeId, contactId, accountId, resourceId, dateStart, dateEnd, searchModel, null,
                joinType, viewSetting, isGroup, groupId, contactOnly), onSuccess);
        }

        public static void SetAsDirty(int conversationId)
        {
            // Only an entity already in the shared context can be flagged; for any other id
            // nothing happens, and the next GetConversation loads from the server anyway.
            var loaded = domainContext.Conversations.FirstOrDefault(x => x.ConversationId == conversationId);
            if (loaded != null)
                loaded.Dirty = true;
        }

        private static void Load(EntityQuery<Conversation> query, Action<IEnumerable<Conversation>> callback)
        {
            // RefreshCurrent overwrites the cached entities' values with the server's, so a reload
            // replaces stale data in entities the views already hold.
            domainContext.Load(query, LoadBehavior.RefreshCurrent, op =>
            {
                // On a failed load the callback is never invoked.
                if (RIAHelper.CheckError(op))
                    return;
                var conversations = op.Entities.ToList();
                // Clearing Dirty lets the next GetConversation for these ids be served from the
                // context.
                conversations.ForEach(x => x.Dirty = false);
                callback(conversations);
            }, null);
        }

        public static IEnumerable<ConversationsUserGroup> GetConversationsUserGroups()
        {
            // Returns the context's entity set itself, so it reflects whatever
            // UpdateConversationsUserGroups loads later.
            return domainContext.ConversationsUserGroups;
        }

        public static void UpdateConversationsUserGroups()
        {
            domainContext.Load(domainContext.GetConversationsUserGroupQuery(), LoadBehavior.RefreshCurrent, op => RIAHelper.CheckError(op), null);
        }

        public static void GetPeopleOnConversation(IEnumerable<string> people, int conversationId, int? jobId, Action<IEnumerable<TMPMENRES>> callback)
        {
            domainContext.GetPeopleOnConversation(people, conversationId, jobId, op =>
            {
                if (!RIAHelper.CheckError(op))
                    callback(op.Value);
            }, null);
        }

        #endregion

        #region Changes of the user's conversations

        public static void MarkAsRead(IEnumerable<int> conversationIds, bool markAsRead, Action<IEnumerable<int>> callback)
        {
            // Materialised once so the callback receives exactly the ids that were sent.
            var ids = conversationIds.ToList();
            domainContext.MarkConversationAsRead(ids, markAsRead, op =>
            {
                if (!RIAHelper.CheckError(op))
                    callback(ids);
            }, null);
        }

        public static void RemoveConversations(List<int> conversationIds, bool unsubscribe, Action<bool> callback)
        {
            // Each id is mapped to a null value. Unlike the other calls, the callback always runs
            // and receives CheckError's result, true meaning the call failed.
            domainContext.RemoveResourceFromConversations(conversationIds.ToDictionary(x => x, x => (int?)null), unsubscribe,
                op => callback(RIAHelper.CheckError(op)), null);
        }

        public static void Subscribe(List<int> conversationIds, Action callback)
        {
            // Counts down one reply per id, failed replies included; with three ids the callback
            // runs on the third reply. An empty list sends nothing and never calls back.
            int pending = conversationIds.Count;
            foreach (var id in conversationIds)
            {
                domainContext.AddConversationToInbox(id, op =>
                {
                    RIAHelper.CheckError(op);
                    if (--pending == 0 && callback != null)
                        callback();
                }, null);
            }
        }

        public static void AddMeToConversation(int conversationId, Action callback)
        {
            // The resource added is the signed-in user from MainPage.Instance.CurrentAccount.
            domainContext.ConversationAddResource(conversationId, MainPage.Instance.CurrentAccount.UserID, op =>
            {
                if (RIAHelper.CheckError(op))
                    return;
                // Flagged first so that views reacting to the Update notification and calling
                // GetConversation reload rather than read the cached entity.
                SetAsDirty(conversationId);
                NotifyAboutEvent(conversationId, null, null, ConversationNotificationType.Update);
                if (callback != null)
                    callback();
            }, null);
        }

        /// <summary>Turns the favourite mark of the user's part in each conversation over.</summary>
        public static void Favorite(List<int> conversationIds, Action callback)
        {
            // The conversations are reloaded first so the toggle starts from the server's current
            // values, then submitted through the shared context.
            Load(domainContext.GetConversationsListQuery(conversationIds), conversations =>
            {
                foreach (var resource in conversations.SelectMany(x => x.CurrentUserConversationsResource))
                {
                    // true becomes false and false becomes true, per conversation resource of the
                    // current user.
                    resource.Favorite = !resource.Favorite;
                }
                domainContext.SubmitChanges(op =>
                {
                    if (!RIAHelper.CheckError(op) && callback != null)
                        callback();
                }, null);
            });
        }

        public static void SetConversationUserGroup(List<int> conversationIds, int groupId, Action callback)
        {
            domainContext.AddConversationsUserGroupData(conversationIds, groupId, op =>
            {
                if (RIAHelper.CheckError(op))
                    return;
                if (ConversationGroupUpdate != null)
                    ConversationGroupUpdate(conversationIds, groupId, false);
                callback();
            }, null);
        }

        public static void RemoveConversationUserGroup(List<int> conversationIds, int groupId, Action callback)
        {
            domainContext.RemoveConversationsUserGroupData(conversationIds, groupId, op =>
            {
                if (RIAHelper.CheckError(op))
                    return;
                if (ConversationGroupUpdate != null)
                    ConversationGroupUpdate(conversationIds, groupId, true);
                callback();
            }, null);
        }

        #endregion

        #region Writing

        /// <summary>Asks the server whether hours may be registered with the comment; an error it raises is shown and
        /// answers no.</summary>
        public static void AllowTimeReg(int refType, int? refId, int? jobId, string commentText, Action<bool> callback)
        {
            // The date sent is today's, and the last flag tells the server whether the comment has
            // any text. The callback gets true when no error was raised.
            domainContext.AllowConversationTimeReg(refType, refId, jobId, DateTime.Today, !string.IsNullOrEmpty(commentText),
                op => callback(!RIAHelper.CheckError(op)), null);
        }

        public static void SetTaskAsDone(int refId, Action callback)
        {
            domainContext.SetTaskAsDone(refId, op =>
            {
                // The callback runs only when the call succeeded and the server answered true.
                if (!RIAHelper.CheckError(op) && op.Value)
                    callback();
            }, null);
        }

        /// <summary>
        /// Saves a comment (in a new conversation on refType/refId when it has none) with its links and the names of
        /// its attached files, then lets the server finish it (notifies the mentioned persons, sets the tags). The
        /// callback gets the conversation, or null and the comment when it failed.
        /// </summary>
        public static void CreateComment(ConversationsComment comment, int refType, List<IBaseFile> files, List<ConversationsCommentsLink> links,
            List<string> tags, List<string> toList, int? refId, int? jobId, Action<Conversation, ConversationsComment> callback)
        {
            // A separate context means this submit carries only the new comment with its
            // conversation, links and attachments.
            var context = new ConversationCenterDomainContext();
            Conversation conversation = null;
            // ConversationId 0 marks a comment without a conversation; the comment is then
            // attached through the new conversation so both are inserted together.
            if (comment.ConversationId == 0)
            {
                conversation = new Conversation { RefType = refType, IsPrivate = comment.IsPrivate };
                context.Conversations.Add(conversation);
                conversation.ConversationsComments.Add(comment);
            }
            else
            {
                context.ConversationsComments.Add(comment);
            }
            foreach (var link in links)
            {
                comment.ConversationsCommentsLinks.Add(link);
            }
            foreach (var file in files)
            {
                // Only the file name and upload time are recorded here; the file content is not
                // sent by this method.
                comment.ConversationsCommentsAttachments.Add(new ConversationsCommentsAttachment { FileName = file.Name, UploadDate = DateTime.Now });
            }
            context.SubmitChanges(submit =>
            {
                if (RIAHelper.CheckError(submit))
                {
                    // A failed save hands back the unsaved comment so the caller can keep it.
                    callback(null, comment);
                    return;
                }
                context.FinishConversationCommentWork(comment.ConvComId, new StringObject { StringValue = toList }, new StringObject { StringValue = tags }, false, false, finish =>
                {
                    if (RIAHelper.CheckError(finish))
                    {
                        // A failure while finishing gives the callback two nulls, although the
                        // comment is already saved.
                        callback(null, null);
                        return;
                    }
                    // By now the server has set comment.ConversationId, also for a new
                    // conversation, so it can be loaded through the shared context.
                    GetConversation(comment.ConversationId, c =>
                    {
                        // Add for a conversation created here, Update for a comment on an existing
                        // one.
                        NotifyAboutEvent(comment.ConversationId, comment.ConvComId, comment.ResourceId, conversation != null ? ConversationNotificationType.Add : ConversationNotificationType.Update);
                        // Falls back to the locally built conversation when the reload finds none;
                        // for an existing conversation that fallback is null.
                        callback(c ?? conversation, comment);
                    });
                }, null);
            }, null);
        }

        /// <summary>Opens the new-conversation window (with the given subject and files) and sends what it was closed
        /// with.</summary>
        public static void OpenNewConversationWindow(string subject = "", int refType = 3, int? refId = null, int? jobId = null, List<IBaseFile> files = null)
        {
            var window = new CreateNewConversation { Subject = subject, RefType = refType, RefId = refId, JobId = jobId };
            if (files != null)
                window.fileList.AddRange(files);
            window.Closed += (s, e) =>
            {
                // Closing without a true DialogResult sends nothing.
                if (window.DialogResult != true)
                    return;
                var comment = new ConversationsComment { CommentPlainText = window.Message, IsPrivate = window.PrivateConversation };
                // The window's reference type wins; the refType argument is used only when the
                // window's is null.
                CreateComment(comment, window.RefType ?? refType, window.fileList, window.linkList, window.tags, window.mentions, window.RefId, window.JobId, (c, failed) =>
                {
                    // Set only when a conversation came back; on failure the window's id stays
                    // unchanged.
                    if (c != null)
                        window.NewConversationId = c.ConversationId;
                });
            };
            window.Show();
        }

        #endregion

        #region Drafts

        public static void AddDraft(int conversationId, ConversationsComment comment, List<ConversationsCommentsLink> links, List<IBaseFile> files)
        {
            // Files are copied into a new list, so later changes to the caller's list do not alter
            // the draft; the links list is stored as given.
            drafts[conversationId] = new ConversationDraftItem { Comment = comment, Links = links, Files = files.ToList() };
        }

        /// <summary>The unsent draft of a conversation; an empty one (no comment) when there is none.</summary>
        public static ConversationDraftItem GetDraft(int conversationId)
        {
            ConversationDraftItem draft;
            // The empty item returned for a missing draft is not stored in the dictionary.
            return drafts.TryGetValue(conversationId, out draft) ? draft : new ConversationDraftItem();
        }

        public static void RemoveDraft(int conversationId)
        {
            // Removing an id that has no draft does nothing.
            drafts.Remove(conversationId);
        }

        #endregion
    }
}
