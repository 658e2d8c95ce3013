/*
 * Reads and writes blog entries through a LINQ to SQL data context and converts them to and from
 * the data model, together with each entry's comment subscriptions and tags. One data context is
 * held for the handler's whole lifetime. Every read passes its rows through FromDBML, which runs
 * two further queries per entry, one for subscribers and one for tags. Writes queue inserts and
 * deletes and commit them with SubmitChanges. Dispose releases the context, so the handler is not
 * usable afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using WorkBook.Server.DataModel;
using WorkBook.Server.DataModel.Blog;
using WorkBook.Server.BusinessLogic;
using WorkBook.Server.Services;
using WorkBook.Server.BusinessLogic.Blog;
using WorkBook.Utility.Authentication;
// using WorkBook.Server.DataModel.Authentication; (namespace held by no part)

namespace WorkBook.Server.DataAccess.LinqToSql.Blog
{
    internal class BlogEntryDataHandler : IDataHandler<DataModel.Blog.BlogEntry>, IDisposable
    {

        /// <summary>
        /// Shared by every method; GetData and GetSingleEntity replace it with a new context when
        /// asked to refresh.
        /// </summary>
        private BlogDataClassesDataContext dataContext;

        public BlogEntryDataHandler()
        {
            // Created once per handler through the domain service's context factory.
            this.dataContext = WorkBookDomainService<BlogDataClassesDataContext>.CreateDataContext<BlogDataClassesDataContext>(true);
        }

        /// <summary>
        /// Orders entries newest first and keeps at most count of them; with onlyUserSubscribed,
        /// keeps only entries whose parent type and parent ID match a blog subscription held by the
        /// current user.
        /// </summary>
        public IQueryable<DataModel.Blog.BlogEntry> GetNewestBlogEntries(int count, bool onlyUserSubscribed)
        {
            IQueryable<DataAccess.LinqToSql.Blog.BlogEntry> query;

            if (onlyUserSubscribed)
            {
                // The anonymous types on both sides of the join need the same property names and
                // types, so the composite key compares ParentType with ParentType and ParentID
                // with ParentID.
                query = from e in this.dataContext.BlogEntries
                        join b in this.dataContext.BlogSubscriptions
                        on new { ParentType = e.ParentType, ParentID = e.ParentID } equals new { ParentType = b.ParentType, ParentID = b.ParentID }
                        where b.SubscriberResourceID == WorkBookMembershipProvider.GetCurrentUser().UserID
                        orderby e.CreationDate descending
                        select e;                
            }
            else
            {
                query = this.dataContext.BlogEntries.OrderByDescending(e => e.CreationDate);
            }

            // Take runs after the ordering, so count 5 yields the five latest entries, not five
            // arbitrary ones.
            query = query.Take(count);

            // Each row is converted by FromDBML, which also loads that entry's subscribers and
            // tags.
            return query.ApplyActionToIQueryable<DataAccess.LinqToSql.Blog.BlogEntry, DataModel.Blog.BlogEntry>(FromDBML);
        }

        public IQueryable<DataModel.Blog.BlogEntry> GetData(bool doRefreshDataContext = false)
        {

            // Pending changes are submitted on the old context first, so queued work is saved
            // before the context is replaced.
            if (doRefreshDataContext)
            {
                this.dataContext.SubmitChanges();
                this.dataContext = new BlogDataClassesDataContext(Utilities.GetConnectionString());
            }
          
            return this.dataContext.BlogEntries.ApplyActionToIQueryable<DataAccess.LinqToSql.Blog.BlogEntry, DataModel.Blog.BlogEntry>(FromDBML);
        }

        public DataModel.Blog.BlogEntry GetSingleEntity(bool doRefreshDataContext, params object[] key)
        {
            if (doRefreshDataContext)
            {
                this.dataContext.SubmitChanges();
                this.dataContext = new BlogDataClassesDataContext(Utilities.GetConnectionString(true));
            }

            // key[0] must be a boxed int; any other type makes the cast throw
            // InvalidCastException.
            var blogEntryID = (int)key[0];
            return FromDBML(this.dataContext.BlogEntries.SingleOrDefault(b => b.BlogEntryID == blogEntryID));
        }


        /// <summary>
        /// Copies headline and content onto the stored row, then brings its subscriptions and tags
        /// in line with the modified entry, and commits everything with one SubmitChanges before
        /// returning the entry reloaded.
        /// </summary>
        public DataModel.Blog.BlogEntry Update(DataModel.Blog.BlogEntry modified)
        {
            DataAccess.LinqToSql.Blog.BlogEntry entry = this.dataContext.BlogEntries.SingleOrDefault(b => b.BlogEntryID == modified.BlogEntryID);

            entry.Content = modified.Content;

            entry.Headline = modified.Headline;

            //Handle adding & removing subscriptions

            List<int> existingSubs = this.dataContext.CommentSubscriptions.Where(s => s.CommentParentType == (int)CommentParentType.Blog &&
                            s.CommentParentID == entry.BlogEntryID).Select(s => s.SubscriberResourceID.GetValueOrDefault()).ToList();

            // Subscribers missing from the database are added; for example, existing {1,2} and
            // modified {2,3} inserts 3, and the delete below removes 1.
            foreach (int subscriberId in modified.SubscriberResourceIDs)
            {
                if (!existingSubs.Contains(subscriberId))
                {
                    this.dataContext.CommentSubscriptions.InsertOnSubmit(new CommentSubscription()
                    {
                        CommentParentType = (int)CommentParentType.Blog,
                        CommentParentID = entry.BlogEntryID,
                        SubscriberResourceID = subscriberId
                    });
                }
            }

            this.dataContext.CommentSubscriptions.DeleteAllOnSubmit(this.dataContext.CommentSubscriptions.Where(s => s.CommentParentType == (int)CommentParentType.Blog &&
                            s.CommentParentID == modified.BlogEntryID && !modified.SubscriberResourceIDs.Contains(s.SubscriberResourceID.Value)));


            //Handle Tags
            var oldTags = GetTags(modified.BlogEntryID);
            // The tag list read just before this refresh is compared with the one read right after
            // it, and the change check below acts on that comparison.
            this.dataContext.Refresh(RefreshMode.OverwriteCurrentValues, this.dataContext.BlogEntryTags);
            var newTags = GetTags(modified.BlogEntryID);

            // Counts join pairs between the two lists; old {a,b} and new {a,b} give 2 and pass,
            // while new {a} gives 1, which is not 2, so the method throws.
            var matchedCount = (from o in oldTags join d in newTags on o equals d select o).Count();

            if (matchedCount != oldTags.Count || matchedCount != newTags.Count)
            {                
                    // Thrown before any of the queued subscription or tag changes are submitted.
                    throw new ChangeConflictException();                                
            }

            // Tags are compared against oldTags, so old {x} and modified {x,y} inserts only y.
            foreach (string tag in modified.Tags)
            {
                if ( !oldTags.Contains(tag)) {
                    this.dataContext.BlogEntryTags.InsertOnSubmit(new BlogEntryTag() { BlogEntryId = modified.BlogEntryID, 
                        TagText = tag } );
                }
            }

            // Removes stored tags no longer listed in modified.Tags.
            this.dataContext.BlogEntryTags.DeleteAllOnSubmit(this.dataContext.BlogEntryTags.Where(t => t.BlogEntryId ==
                modified.BlogEntryID && !modified.Tags.Contains(t.TagText)));

            // Commits the content, subscription and tag changes together.
            this.dataContext.SubmitChanges();
            return FromDBML( this.dataContext.BlogEntries.SingleOrDefault(b => b.BlogEntryID == modified.BlogEntryID));
            
        }

        /// <summary>
        /// Returns true when any comment subscription matches this parent ID and user, whatever its
        /// CommentParentType.
        /// </summary>
        public bool IsSubscription(int commentParentId, int userId)
        {
            var subscription = this.dataContext.CommentSubscriptions.Where(x => x.CommentParentID == commentParentId && x.SubscriberResourceID == userId).FirstOrDefault();
            if (subscription != null)
            {
                return true;
            }
            return false;
        }


        public DataModel.Blog.BlogEntry Insert(DataModel.Blog.BlogEntry inserted)
        {
            DataAccess.LinqToSql.Blog.BlogEntry entry = new DataAccess.LinqToSql.Blog.BlogEntry()
            {
                ParentType = (int)inserted.ParentType,
                ParentID = inserted.ParentID,
                BlogEntryID = inserted.BlogEntryID,
                Content = inserted.Content,
                Headline = inserted.Headline,
                TextFormatID = 0,
                CreationDate = inserted.CreationDate,
                CreatorResourceID = inserted.CreatorResourceID
            };

            this.dataContext.BlogEntries.InsertOnSubmit(entry);

            //Save blog entry so we can get its ID
            this.dataContext.SubmitChanges();
            
            // Uses entry.BlogEntryID as it stands after the first commit, so every subscription
            // refers to the saved row.
            foreach (int subscriberId in inserted.SubscriberResourceIDs)
            {
                this.dataContext.CommentSubscriptions.InsertOnSubmit(new CommentSubscription()
                {
                    CommentParentType = (int)CommentParentType.Blog,
                    CommentParentID = entry.BlogEntryID,
                    SubscriberResourceID = subscriberId
                });
            }

            // A null Tags list adds no tags; SubscriberResourceIDs is iterated without such a
            // check.
            if (inserted.Tags != null)
            {
                foreach (string tag in inserted.Tags)
                {
                    this.dataContext.BlogEntryTags.InsertOnSubmit(new BlogEntryTag()
                    {
                        BlogEntryId = entry.BlogEntryID,
                        TagText = tag
                    });
                }
            }


            // Second commit, which stores the subscriptions and tags.
            this.dataContext.SubmitChanges();

            return FromDBML(entry);
        }


        /// <summary>
        /// Queues removal of the entry and its blog-type comment subscriptions, then commits both
        /// at once; tags are not deleted here.
        /// </summary>
        public void Delete(DataModel.Blog.BlogEntry deleted)
        {

            this.dataContext.BlogEntries.DeleteOnSubmit(this.dataContext.BlogEntries.SingleOrDefault
                (b => b.BlogEntryID == deleted.BlogEntryID));

            this.dataContext.CommentSubscriptions.DeleteAllOnSubmit(this.dataContext.CommentSubscriptions.Where(s => s.CommentParentType == (int)CommentParentType.Blog &&
                            s.CommentParentID == deleted.BlogEntryID));

            this.dataContext.SubmitChanges();
        }


        private DataModel.Blog.BlogEntry FromDBML(DataAccess.LinqToSql.Blog.BlogEntry data)
        {
            // Null parent ID, creator and creation date become default values, but ParentType is
            // read with .Value and throws when null.
            return new DataModel.Blog.BlogEntry((BlogParentType)data.ParentType.Value, data.ParentID.GetValueOrDefault(), data.Headline, data.Content, data.CreatorResourceID.GetValueOrDefault(),
                        data.CreationDate.GetValueOrDefault(), GetSubscriberIDs(data.BlogEntryID), GetTags(data.BlogEntryID))
            {
                BlogEntryID = data.BlogEntryID
            };
        }


        private List<int> GetSubscriberIDs(int blogEntryID)
        {
            // Only subscriptions of the blog parent type count; a null SubscriberResourceID makes
            // .Value throw.
            return this.dataContext.CommentSubscriptions.Where(d => d.CommentParentType == (int)CommentParentType.Blog
                && d.CommentParentID == blogEntryID).Select(d => d.SubscriberResourceID.Value).ToList();
        }

        private List<string> GetTags(int blogEntryID)
        {
            return this.dataContext.BlogEntryTags.Where(t => t.BlogEntryId == blogEntryID).Select(t => t.TagText).ToList();                
        }

        #region IDisposable Members

        public void Dispose()
        {
            // Disposes the current context, which may be one created by a refresh.
            this.dataContext.Dispose();
        }

        #endregion
    }
}
