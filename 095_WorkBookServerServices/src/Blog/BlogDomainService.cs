/*
 * Exposes blog entries, blogs, comments and tag counts to clients as a domain service that only
 * signed-in users in the Employee role can call, and forwards every operation to a single
 * BlogLogic object. Query methods return IQueryable results, so the framework can apply the
 * client's own filtering, sorting and paging before the query runs. Insert, update and delete
 * methods are invoked when a client submits changes; insert and update pass the current ChangeSet
 * to the logic along with the entity, while delete passes only the entity. The two invoke methods
 * return tag usage counts as plain dictionaries rather than as entities.
 */
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using WorkBook.Server.PresentationModel.Blog;
using WorkBook.Server.BusinessLogic.Blog;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace WorkBook.Server.Services.Blog
{
    using Comment = WorkBook.Server.PresentationModel.Blog.Comment;

    /// <summary>
    /// Both checks apply to every operation in the class, so a caller who is signed in but lacks
    /// the Employee role is rejected before any method body runs.
    /// </summary>
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    public class BlogDomainService : DomainService
    {
        /// <summary>
        /// Created once per service instance and used by every operation, so all queries and
        /// changes handled by that instance go through the same logic object.
        /// </summary>
        private BlogLogic logic = new BlogLogic();

        #region BlogEntry

        [Query]
        public IQueryable<BlogEntry> GetBlogEntryByID(int blogEntryID)
        {
            return logic.GetBlogEntryByID(blogEntryID);
        }

        [Query]
        public IQueryable<BlogEntry> GetBlogEntriesByBlogWithTagFilter(BlogParentType parentType, int parentId, string filterTag)
        {
            return logic.GetBlogEntriesByBlogWithTagFilter(parentType, parentId, filterTag);
        }

        [Query]
        public IQueryable<BlogEntry> GetBlogEntriesByBlog(BlogParentType parentType, int parentID)
        {
            // Newest entries come first because this method sorts by CreationDate in descending
            // order. The other entry queries keep whatever order the logic returns.
            return logic.GetBlogEntriesByBlog(parentType, parentID).OrderByDescending(item => item.CreationDate);
        }

        [Query]
        public IQueryable<BlogEntry> GetAllBlogEntries()
        {
            return logic.GetAllBlogEntries();
        }

        [Query]
        public IQueryable<BlogEntry> GetNewestBlogEntries(int count, bool onlyUserSubscribed)
        {
            return logic.GetNewestBlogEntries(count, onlyUserSubscribed);
        }

        [Query]
        public IQueryable<BlogEntry> GetBlogEntriesBySearchCriteria(string searchCriteriaString, bool doSearchHeadlines, bool doSearchContent, bool doSearchTags, bool doSearchComments)
        {
            return logic.GetBlogEntriesBySearchCriteria(searchCriteriaString, doSearchHeadlines, doSearchContent, doSearchTags, doSearchComments);
        }

        [Insert]
        public void InsertBlogEntry(BlogEntry inserted)
        {
            // Passes the submit's ChangeSet along with the entity, so the logic gets the whole
            // submit in progress and not just this one entry.
            logic.InsertBlogEntry(inserted, ChangeSet);
        }

        [Update]
        public void UpdateBlogEntry(BlogEntry modified)
        {
            logic.UpdateBlogEntry(modified, ChangeSet);
        }

        [Delete]
        public void DeleteBlogEntry(BlogEntry deleted)
        {
            // Unlike insert and update, delete hands over only the entity and no ChangeSet.
            logic.DeleteBlogEntry(deleted);
        }
        #endregion

        #region Blog

        [Query]
        public IQueryable<PresentationModel.Blog.Blog> GetBlogByParentInfo(BlogParentType parentType, int parentID)
        {
            return logic.GetBlogByParentInfo(parentType, parentID);
        }

        [Query]
        public IQueryable<PresentationModel.Blog.Blog> GetCurrentUserSubscribedBlogs()
        {
            return logic.GetCurrentUserSubscribedBlogs();
        }

        [Query]
        public IQueryable<PresentationModel.Blog.Blog> GetAllBlogs()
        {
            return logic.GetAllBlogs();
        }

        [Update]
        public void UpdateBlog(PresentationModel.Blog.Blog modified)
        {
            logic.UpdateBlog(modified, ChangeSet);
        }

        #endregion

        #region Comment

        [Query]
        public IQueryable<Comment> GetCommentByID(int commentID)
        {
            return logic.GetCommentByID(commentID);
        }

        /// <summary>
        /// This public method has no operation attribute, unlike its neighbours; it only forwards
        /// the subscription check to the logic.
        /// </summary>
        public bool IsSubscription(int parentId, int userId) {
            return logic.IsSubscription(parentId, userId);
        }


        [Query]
        public IQueryable<Comment> GetCommentsByBlogEntryID(int blogEntryID)
        {
            return logic.GetCommentsByBlogEntryID(blogEntryID);
        }

        [Query]
        public IQueryable<Comment> GetAllComments()
        {
            return logic.GetAllComments();
        }

        [Update]
        public void UpdateComment(Comment modified)
        {
            logic.UpdateComment(modified, ChangeSet);
        }

        [Insert]
        public void InsertComment(Comment inserted)
        {
           logic.InsertComment(inserted, ChangeSet);
        }

        [Delete]
        public void DeleteComment(Comment deleted)
        {
            logic.DeleteComment(deleted);
        }


        #endregion

        #region blogEntryTagCount

        [Invoke]
        public Dictionary<string, int> GetBlogEntryTagCountByBlog(BlogParentType parentType, int parentID, int minimumCount)
        {
            // Returns each tag's text mapped to its count within one blog. minimumCount is passed
            // to the logic unchanged, and the logic decides how it filters.
            return logic.GetBlogEntryTagCountByBlog(parentType, parentID, minimumCount);
        }

        [Invoke]
        public Dictionary<string, int> GetBlogEntryTagCountTotal(int minimumcount)
        {
            // Same kind of tag-to-count dictionary, but taken over all blogs instead of one
            // parent.
            return logic.GetBlogEntryTagCountTotal(minimumcount);
        }

        #endregion
    }
}
