/*
 * Serves blogs, blog entries and comments to a domain service. Query methods read data-model
 * records through three data handlers and map each one to a presentation entity. Insert, Update
 * and Delete methods check the current user from WorkBookMembershipProvider before writing through
 * the same handlers, and Invoke methods return tag counts. The ToPresentationEntity overloads are
 * the shared mapping step. They call back into the handlers, ResourceLogic and JobLogic for
 * comment counts, creator names, the newest entry and blog names, so each mapped record costs
 * further lookups. All handlers and logic objects live as long as the instance and are released
 * together in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Text;
using WorkBook.Server.BusinessLogic.Jobs;
using WorkBook.Server.BusinessLogic.Resources;
using WorkBook.Server.DataAccess.LinqToSql.Blog;
using WorkBook.Server.PresentationModel.Blog;
using WorkBook.Utility.Authentication;
using BlogDb = WorkBook.Server.DataModel.Blog;
using BlogEntry = WorkBook.Server.PresentationModel.Blog.BlogEntry;
using RessDb = WorkBook.Server.Services.Selvovo;
using CoreShared = WorkBook.Server.Shared;
using System.ComponentModel;

namespace WorkBook.Server.BusinessLogic.Blog
{
    internal class BlogLogic : IDisposable
    {
        /// <summary>
        /// Created inline with the instance. Used for creator names, blog names and the ownership
        /// check on resource blogs, and disposed in Dispose(true).
        /// </summary>
        ResourceLogic resourceLogic = new ResourceLogic();
        JobLogic jobLogic = new JobLogic();
        /// <summary>
        /// The three handlers are created in the constructor and owned by this instance.
        /// Dispose(true) releases them, so they must not be shared with code that outlives it.
        /// </summary>
        BlogEntryDataHandler blogEntryDataHandler;
        BlogDataHandler blogDataHandler;
        CommentDataHandler commentDataHandler;

        public BlogLogic()
        {
            blogEntryDataHandler = new BlogEntryDataHandler();
            blogDataHandler = new BlogDataHandler();
            commentDataHandler = new CommentDataHandler();
        }

        #region BlogEntry
        [Query]
        public IQueryable<BlogEntry> GetBlogEntryByID(int blogEntryID)
        {
            // A single record is wrapped as a one-element query. If the handler yields null, the
            // mapping returns an empty BlogEntry rather than an empty sequence.
            return Utilities.EntityToIQueryable(ToPresentationEntity(blogEntryDataHandler.GetSingleEntity(true, blogEntryID)));
        }
        
        [Query]
        public IQueryable<BlogEntry> GetBlogEntriesByBlog(BlogParentType parentType, int parentID)
        {
            // Filters on both parent type and parent ID, because the same numeric ID can belong to
            // a job blog and to a resource blog.
            return blogEntryDataHandler.GetData(true).Where(b => b.ParentType == parentType && b.ParentID == parentID).ApplyActionToIQueryable<BlogDb.BlogEntry, BlogEntry>(ToPresentationEntity);
        }

        [Query]
        public IQueryable<BlogEntry> GetBlogEntriesByBlogWithTagFilter(BlogParentType parentType, int parentId, string filterTag)
        {
            // Tags is a collection of strings, so this keeps only entries holding exactly
            // filterTag as one tag, not entries whose tags merely contain it as a substring.
            return GetBlogEntriesByBlog(parentType, parentId).Where(b => b.Tags.Contains(filterTag));
        }

        [Query]
        public IQueryable<BlogEntry> GetAllBlogEntries()
        {
            return blogEntryDataHandler.GetData(true).ApplyActionToIQueryable<BlogDb.BlogEntry, BlogEntry>(ToPresentationEntity);
        }

        [Query]
        public IQueryable<BlogEntry> GetNewestBlogEntries(int count, bool onlyUserSubscribed)
        {
            // Selecting the entries, including the subscription restriction, is left entirely to
            // the handler; this only maps the result.
            return blogEntryDataHandler.GetNewestBlogEntries(count, onlyUserSubscribed).ApplyActionToIQueryable<BlogDb.BlogEntry, BlogEntry>(ToPresentationEntity);
        }

        [Query]
        public IQueryable<BlogEntry> GetBlogEntriesBySearchCriteria(string searchCriteriaString, bool doSearchHeadlines, bool doSearchContent, bool doSearchTags, bool doSearchComments)
        {
            // With no option set every condition below would be false and the search could never
            // match, so the call is rejected up front.
            if(!doSearchContent && !doSearchHeadlines && !doSearchTags && !doSearchComments)
                throw new Exception("Please select at least one search option");

            var entries = new List<BlogDb.BlogEntry>();

            if (doSearchComments)
            {
                // An inner join of entries with their blog comments. Only entries with at least
                // one such comment take part, and an entry appears once per comment. An entry
                // matched through two comments is therefore returned twice, because no Distinct
                // follows the Select.
                var joinResult = blogEntryDataHandler.GetData(true).Join(commentDataHandler.GetData(true).Where(c => c.ParentType == CommentParentType.Blog), b => b.BlogEntryID, c => c.ParentID, (b, c) => new { b, c });
                entries = joinResult.Where(h => (doSearchHeadlines && h.b.Headline.Contains(searchCriteriaString)) || (doSearchContent && h.b.Content.Contains(searchCriteriaString)) || (doSearchTags && h.b.Tags.Contains(searchCriteriaString)) || (doSearchComments && h.c.Content.Contains(searchCriteriaString))).Select(h => h.b).ToList();
            }
            else
                entries = blogEntryDataHandler.GetData(true).Where(b => ((doSearchHeadlines && b.Headline.Contains(searchCriteriaString)) || (doSearchContent && b.Content.Contains(searchCriteriaString)) || (doSearchTags && b.Tags.Contains(searchCriteriaString)))).ToList();

            // The query is materialised before mapping, so mapping runs in memory over the list.
            return Utilities.ApplyActionToCollection<BlogDb.BlogEntry, BlogEntry>(entries, ToPresentationEntity).AsQueryable();
        }

        [Insert]
        public void InsertBlogEntry(BlogEntry inserted,
                                    ChangeSet changeSet)
        {
            #region check code
            //Hver medarbejder har egen blog
            if (inserted.ParentType == BlogParentType.Resource)
            {
                // The ownership rule applies only when the parent is a resource that exists and
                // whose RessTypeID is 2. Any other parent can receive entries from any user.
                var resource = resourceLogic.GetResourceByID(inserted.ParentID);

                if (resource != null)
                {
                    if (resource.RessTypeID == 2)
                    {
                        if (resource.RessID != WorkBookMembershipProvider.GetCurrentUser().UserID)
                            throw new Exception("Each employee blog is personal. You cannot create entries on blogs belonging to other employees.");
                    }
                }
            }
            #endregion

            // Creator and creation time come from the server, the current user and DateTime.Now,
            // not from the client. The subscriber list always starts empty.
            var blogEntry = new BlogDb.BlogEntry(inserted.ParentType,
                                                 inserted.ParentID,
                                                 inserted.Headline,
                                                 inserted.Content,
                                                 WorkBookMembershipProvider.GetCurrentUser().UserID,
                                                 DateTime.Now,
                                                 new List<int>(),
                                                 inserted.Tags);
            blogEntry = blogEntryDataHandler.Insert(blogEntry);
            // Links the client's entity to the stored record so the change set can send back
            // server-assigned values.
            changeSet.Associate(inserted, blogEntry, (p, d) => p = ToPresentationEntity(d));
        }

        [Update]
        public void UpdateBlogEntry(BlogEntry modified,
                                    ChangeSet changeSet)
        {
            var original = changeSet.GetOriginal(modified);
            var blogEntry = blogEntryDataHandler.GetData().SingleOrDefault(b => b.BlogEntryID == modified.BlogEntryID);

            // The author check covers only content and headline, so any user may still change tags
            // and their own subscription on someone else's entry.
            if ((modified.Content != blogEntry.Content || modified.Headline != blogEntry.Headline) && blogEntry.CreatorResourceID != WorkBookMembershipProvider.GetCurrentUser().UserID)
                throw new Exception("You cannot change blog entries written by other employees.");


            // Toggles the current user's subscription. The user is added only if missing, and on
            // unsubscribe RemoveAll drops every copy of their ID, so the list never holds
            // duplicates from this path.
            if (modified.IsCurrentUserSubscribed)
                if (!blogEntry.SubscriberResourceIDs.Contains(WorkBookMembershipProvider.GetCurrentUser().UserID))
                        blogEntry.SubscriberResourceIDs.Add(WorkBookMembershipProvider.GetCurrentUser().UserID);

            if (!modified.IsCurrentUserSubscribed)
                blogEntry.SubscriberResourceIDs.RemoveAll(s => s == WorkBookMembershipProvider.GetCurrentUser().UserID);

            blogEntry.Content = modified.Content;
            blogEntry.Headline = modified.Headline;
            blogEntry.Tags = modified.Tags;

            // The persisted record returned by Update replaces the local one, so Associate maps
            // what was actually stored.
            blogEntry = blogEntryDataHandler.Update(blogEntry);
            changeSet.Associate(modified, blogEntry, (p, d) => p = ToPresentationEntity(d)); 
        }

        [Delete]
        public void DeleteBlogEntry(BlogEntry deleted)
        {
            var blogEntry = blogEntryDataHandler.GetData().SingleOrDefault(b => b.BlogEntryID == deleted.BlogEntryID);
            // Only the creator may delete an entry; everyone else gets an exception and nothing is
            // removed.
            if (blogEntry.CreatorResourceID != WorkBookMembershipProvider.GetCurrentUser().UserID)
                throw new Exception("You cannot delete blog entries written by other employees.");
            blogEntryDataHandler.Delete(blogEntry);
        }
        #endregion
  
        #region Blog
        [Query]
        public IQueryable<PresentationModel.Blog.Blog> GetBlogByParentInfo(BlogParentType parentType, int parentID)
        {
            // A blog has no ID of its own here; it is found by its parent type and parent ID pair.
            return Utilities.EntityToIQueryable(ToPresentationEntity(blogDataHandler.GetSingleEntity(true, parentType, parentID)));
        }

        [Query]
        public IQueryable<PresentationModel.Blog.Blog> GetCurrentUserSubscribedBlogs()
        {
            // The current user's ID is read once per blog inside the predicate. A blog counts as
            // subscribed when that ID is in its subscriber list.
            return blogDataHandler.GetData().Where(b => b.SubscriberResourceIDs.Contains(WorkBookMembershipProvider.GetCurrentUser().UserID)).ApplyActionToIQueryable<BlogDb.Blog, PresentationModel.Blog.Blog>(ToPresentationEntity);
        }

        [Query]
        public IQueryable<PresentationModel.Blog.Blog> GetAllBlogs()
        {
            return blogDataHandler.GetData(true).ApplyActionToIQueryable<BlogDb.Blog, PresentationModel.Blog.Blog>(ToPresentationEntity);
        }

        [Query]
        public bool IsSubscription(int parentId, int userId)
        {
            return blogEntryDataHandler.IsSubscription(parentId, userId);
        }

        [Update]
        public void UpdateBlog(PresentationModel.Blog.Blog modified,
                               ChangeSet changeSet)
        {
            var original = changeSet.GetOriginal(modified);
            // Loaded by the same parent pair the client sends, so a blog is identified purely by
            // what it belongs to.
            var blog = blogDataHandler.GetSingleEntity(false, modified.ParentType, modified.ParentID);       

            // Same add-if-missing and remove-all toggle as for entries. Only subscription state is
            // written back; no other field of the modified blog is copied.
            if(modified.IsCurrentUserSubscribed)
                if (!blog.SubscriberResourceIDs.Contains(WorkBookMembershipProvider.GetCurrentUser().UserID))
                    blog.SubscriberResourceIDs.Add(WorkBookMembershipProvider.GetCurrentUser().UserID);

            if (!modified.IsCurrentUserSubscribed)
                blog.SubscriberResourceIDs.RemoveAll(s => s == WorkBookMembershipProvider.GetCurrentUser().UserID);

            blog = blogDataHandler.Update(blog);
            changeSet.Associate(modified, blog, (p, d) => p = ToPresentationEntity(d));
        }
        #endregion

        #region Comment
        [Query]
        public IQueryable<Comment> GetCommentByID(int commentID)
        {
            return Utilities.EntityToIQueryable(ToPresentationEntity(commentDataHandler.GetSingleEntity(true, commentID)));
        }

        [Query]
        public IQueryable<Comment> GetCommentsByBlogEntryID(int blogEntryID)
        {
            // Comments also carry a parent type, and only those whose parent type is Blog belong
            // to blog entries.
            return commentDataHandler.GetData(true).Where(c => c.ParentType == CommentParentType.Blog && c.ParentID == blogEntryID).ApplyActionToIQueryable<BlogDb.Comment, Comment>(ToPresentationEntity);
        }

        [Query]
        public IQueryable<Comment> GetAllComments()
        {
            return commentDataHandler.GetData(true).ApplyActionToIQueryable<BlogDb.Comment, Comment>(ToPresentationEntity);
        }

        [Update]
        public void UpdateComment(Comment modified,
                                  ChangeSet changeSet)
        {
            // The author check runs before any field is copied. Only Content is taken from the
            // client; creator and date stay as stored.
            var blogEntry = commentDataHandler.GetData().SingleOrDefault(c => c.CommentID == modified.CommentID);
            if (blogEntry.CreatorResourceID != WorkBookMembershipProvider.GetCurrentUser().UserID)
                throw new Exception("You cannot change comments written by other employees.");
            blogEntry.Content = modified.Content;           
            blogEntry = commentDataHandler.Update(blogEntry);
            changeSet.Associate(modified, blogEntry, (p, d) => p = ToPresentationEntity(d));
        }


        [Insert]
        public void InsertComment(Comment inserted,
                                  ChangeSet changeSet)
        {
            // As with entries, the author ID and time are set on the server.
            var comment = new BlogDb.Comment(inserted.ParentType,
                                             inserted.ParentID,
                                             inserted.Content,
                                             WorkBookMembershipProvider.GetCurrentUser().UserID,
                                             DateTime.Now);
            comment = commentDataHandler.Insert(comment);

            // The stored comment is passed to a background worker so notification work does not
            // hold up the insert.
            using (BackgroundWorker commentNotificationWorker = new BackgroundWorker())
            {
                commentNotificationWorker.DoWork += new DoWorkEventHandler(CommentNotificationWorker_DoWork);
                commentNotificationWorker.RunWorkerAsync(comment);
            }

            // Copies the ID from the record returned by Insert onto the client's entity before
            // association.
            inserted.CommentID = comment.CommentID;
            changeSet.Associate(inserted, comment, (p, d) => p = ToPresentationEntity(d));
        }

        [Delete]
        public void DeleteComment(Comment deleted)
        {
            var comment = commentDataHandler.GetData().SingleOrDefault(c => c.CommentID == deleted.CommentID);
            if (comment.CreatorResourceID != WorkBookMembershipProvider.GetCurrentUser().UserID)
                throw new Exception("You cannot delete comments written by other employees.");
            commentDataHandler.Delete(comment);
        }

        #endregion

        #region Blog & blog entry tags
        [Invoke]
        public Dictionary<string, int> GetBlogEntryTagCountByBlog(BlogParentType parentType, int parentID, int minimumCount)
        {
            // Restricted to one blog by parent type and ID; the rest of the work is shared with
            // the total count below.
            var entries = blogEntryDataHandler.GetData(true).Where(b => b.ParentType == parentType && b.ParentID == parentID);
            return GetTagCountsByBlogEntryCollection(entries);
        }

        [Invoke]
        public Dictionary<string, int> GetBlogEntryTagCountTotal(int minimumcount)
        {
            // All entries across every blog.
            var entries = blogEntryDataHandler.GetData(true);
            return GetTagCountsByBlogEntryCollection(entries);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Builds the blog view from three further queries on each call: the newest entry, the
        /// friendly name and the entry count. Subscription state is evaluated for the current user.
        /// </summary>
        PresentationModel.Blog.Blog ToPresentationEntity(BlogDb.Blog dm)
        {
            return new PresentationModel.Blog.Blog()
            {
                ParentType = dm.ParentType,
                ParentID = dm.ParentID,
                IsCurrentUserSubscribed = dm.SubscriberResourceIDs.Contains(WorkBookMembershipProvider.GetCurrentUser().UserID),
                NewestEntry = GetNewestEntry(dm.ParentType, dm.ParentID),
                BlogName = GetFriendlyBlogName(dm.ParentType, dm.ParentID),
                TotalEntriesCount = GetEntryCount(dm.ParentType, dm.ParentID)
            };
        }

        /// <summary>
        /// A null record maps to an empty BlogEntry rather than null. GetNewestEntry and
        /// single-entry queries rely on this for blogs or IDs with no entry. Creator name falls
        /// back to an empty string when the resource lookup returns null.
        /// </summary>
        BlogEntry ToPresentationEntity(BlogDb.BlogEntry dm)
        {
            if (dm != null)
                return new BlogEntry()
                {
                    BlogEntryID = dm.BlogEntryID,
                    CommentCount = GetCommentCount(dm.BlogEntryID),
                    Content = dm.Content,
                    CreationDate = dm.CreationDate,
                    CreatorName = resourceLogic.GetResourceByID(dm.CreatorResourceID) != null ? resourceLogic.GetResourceByID(dm.CreatorResourceID).RessNavn : String.Empty,
                    Headline = dm.Headline,
                    IsCurrentUserSubscribed = dm.SubscriberResourceIDs.Contains(WorkBookMembershipProvider.GetCurrentUser().UserID),
                    ParentType = dm.ParentType,
                    ParentID = dm.ParentID,
                    Tags = dm.Tags,
                    BlogName = GetFriendlyBlogName(dm.ParentType, dm.ParentID)
                };
            else
                return new BlogEntry();
        }

        /// <summary>
        /// Unlike the entry mapping, a missing creator yields a null CreatorName, and a null record
        /// is not handled here.
        /// </summary>
        Comment ToPresentationEntity(BlogDb.Comment dm)
        {
            return new PresentationModel.Blog.Comment()
            {
                CommentID = dm.CommentID,
                Content = dm.Content,
                CreationDate = dm.CreationDate,
                CreatorName = resourceLogic.GetResourceByID(dm.CreatorResourceID) != null ? resourceLogic.GetResourceByID(dm.CreatorResourceID).RessNavn : null,
                ParentID = dm.ParentID,
                ParentType = dm.ParentType

            };
        }

        /// <summary>
        /// Job blogs get "Job blog: ", the ID, " - " and the job name, so job 42 reads "Job blog:
        /// 42 - " followed by the name from JobLogic. Resource blogs use the RessourceType enum
        /// name for RessTypeID plus " blog: " and the resource name. Any other parent type, or a
        /// resource that is not found, yields an empty string.
        /// </summary>
        string GetFriendlyBlogName(BlogParentType parentType, int parentID)
        {
            string s = String.Empty;
            if (parentType == BlogParentType.Job)
            {
                s += "Job blog: " + parentID.ToString() + " - " + jobLogic.GetJobNameByID(parentID);
            }
            if (parentType == BlogParentType.Resource)
            {
                RessDb.Ress res = resourceLogic.GetResourceByID(parentID);
                if (res != null)
                {
                    s = Enum.GetName(typeof(WorkBook.Server.Services.RessourceType), res.RessTypeID) + " blog: ";
                    s += res.RessNavn; 
                }
            }
            return s;
        }

        int GetCommentCount(int blogEntryID)
        {
            // Counts only comments whose parent type is Blog, matching the filter in
            // GetCommentsByBlogEntryID.
            return commentDataHandler.GetData(true).Count(c => c.ParentType == CommentParentType.Blog && c.ParentID == blogEntryID);
        }

        BlogEntry GetNewestEntry(BlogParentType parentType, int parentID)
        {
            var blogEntries = blogEntryDataHandler.GetData(true).Where(b => b.ParentType == parentType && b.ParentID == parentID);
            // With entries present, the latest CreationDate wins; entries created on 1 and 3 March
            // give the 3 March entry. With none, SingleOrDefault on the empty set yields null,
            // which the mapping turns into an empty BlogEntry.
            if (blogEntries.Count() > 0)
                return ToPresentationEntity(blogEntries.OrderByDescending(b => b.CreationDate).First());
            else
                return ToPresentationEntity(blogEntries.SingleOrDefault());
        }

        int GetEntryCount(BlogParentType parentType, int parentID)
        {
            return blogEntryDataHandler.GetData(true).Where(b => b.ParentType == parentType && b.ParentID == parentID).Count();
        }

        /// <summary>
        /// Every tag occurrence is added, not each distinct tag. Entries tagged {a, b} and {a} give
        /// the list [a, b, a], which GetDuplicateCounts then aggregates.
        /// </summary>
        Dictionary<string, int> GetTagCountsByBlogEntryCollection(IEnumerable<BlogDb.BlogEntry> entries)
        {
            var tagList = new List<string>();

            foreach (var entry in entries)
            {
                foreach (string tag in entry.Tags)
                {
                    tagList.Add(tag);
                }
            }
            return tagList.GetDuplicateCounts();
        }
        #endregion

        #region Janky notification stuff
        void BlogEntryNotificationWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            var entry = (BlogDb.BlogEntry)e.Argument;
            NotifySubscribers(entry);
        }

        void NotifySubscribers(BlogDb.BlogEntry blogEntry)
        {
            var currentBlog = blogDataHandler.GetData(true).SingleOrDefault(b => b.ParentType == blogEntry.ParentType && b.ParentID == blogEntry.ParentID);
            string subject = "New entry in " + GetFriendlyBlogName(blogEntry.ParentType, blogEntry.ParentID);

            var message = new StringBuilder();
            message.Append(resourceLogic.GetResourceByID(blogEntry.CreatorResourceID).RessNavn);
            message.Append(" has written the following entry:");
            message.AppendLine();
            message.AppendLine();
            message.Append(blogEntry.Headline);
            message.AppendLine();
            message.AppendLine();
            message.Append(blogEntry.Content);

            foreach (int resourceID in currentBlog.SubscriberResourceIDs)
            {
                if (resourceID != blogEntry.CreatorResourceID)
                {
                    RessDb.Ress resource;
                    try
                    {
                        resource = resourceLogic.GetResourceByID(resourceID);
                        Utilities.SendMail(resource.Email, subject, message.ToString(), String.Empty);
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                }
            }

        }

        void CommentNotificationWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            var comment = (BlogDb.Comment)e.Argument;
        }

        void NotifySubscribers(BlogDb.Comment comment)
        {
            var blogEntry = blogEntryDataHandler.GetData(true).SingleOrDefault(b => b.BlogEntryID == comment.ParentID);
                        
            string subject = "New comment in blog entry \"" + blogEntry.Headline + "\"";

            var commentator = resourceLogic.GetResourceByID(comment.CreatorResourceID);
            var message = new StringBuilder();
            message.Append(commentator.RessNavn);
            message.Append(" wrote the following comment:");
            message.AppendLine();
            message.AppendLine();
            message.Append(comment.Content);

            foreach (int resourceID in blogEntry.SubscriberResourceIDs)
            {
                if (resourceID != comment.CreatorResourceID)
                {
                    RessDb.Ress resource;
                    try
                    {
                        resource = resourceLogic.GetResourceByID(resourceID);
                        Utilities.SendMail(resource.Email, subject, message.ToString(), String.Empty);
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                }
            }

        }
        #endregion

        #region IDisposable
        public void Dispose()
        {
            // Releases the owned handlers and logic objects, and suppresses finalisation because
            // no finalizer is needed once they are disposed.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Managed members are disposed only when called from Dispose(), not from a finalizer path.
        /// </summary>
        protected virtual void Dispose(Boolean disposing)
        {
            if (disposing)
            {
                resourceLogic.Dispose();
                blogDataHandler.Dispose();
                blogEntryDataHandler.Dispose();
                commentDataHandler.Dispose();
                jobLogic.Dispose();
            }
        }
        #endregion
    }
}
