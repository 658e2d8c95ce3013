namespace WorkBook.Server.DataAccess.LinqToSql.Blog
{
    using System.Data.Linq;
    using System.Linq;

    using WorkBook.Server.BusinessLogic;
    using WorkBook.Server.BusinessLogic.Blog;
    using WorkBook.Server.DataModel.Blog;
    using WorkBook.Server.DataModel;

    /// <summary>
    /// Our implementation of an IDataHandler for dealing with Comments in the LinqToSql Data Source.
    /// </summary>
    internal class CommentDataHandler : IDataHandler<Comment>
    {
        /// <summary>
        /// This is a DataContext to our Blogging Database.
        /// </summary>
        private BlogDataClassesDataContext dataContext;

        /// <summary>
        /// Initializes a new instance of the CommentDataHandler class.
        /// </summary>
        public CommentDataHandler()
        {
            this.dataContext = new BlogDataClassesDataContext(Utilities.GetConnectionString(true, false));
        }

        /// <summary>
        /// Gets the our comments data as Comment.
        /// </summary>
        /// <param name="doRefreshDataContext">Whether to refresh our DataContext or not. This is important for bulk update, so we get back our previous updated values.</param>
        /// <returns>The updated list of Comments.</returns>
        public IQueryable<Comment> GetData(bool doRefreshDataContext = false)
        {
            // Pending changes are submitted before the context is replaced, or they would be lost
            // with the old one. The new context has no cached rows, so reads return the stored
            // values.
            if (doRefreshDataContext)
            {
                this.dataContext.SubmitChanges();

                // Refresh our data context
                this.dataContext = new BlogDataClassesDataContext(Utilities.GetConnectionString(true, false));
            }

            return this.dataContext.Comments.ApplyActionToIQueryable<WorkBook.Server.Services.Comment.Comment, Comment>(this.FromDBML);
        }

        /// <summary>
        /// Updates a Comment.
        /// </summary>
        /// <param name="modified">Comment to update.</param>
        /// <returns>The updated Comment.</returns>
        public Comment Update(Comment modified)
        {
            // SingleOrDefault gives null for an unknown CommentID, which fails on the next line.
            // It throws if more than one row matches.
            var currentData = this.dataContext.Comments.SingleOrDefault(c => c.CommentID == modified.CommentID);

            currentData.Content = modified.Content;
            // Only Content is taken from modified. TextFormatID is always reset to 0, and the
            // other fields are left as stored.
            currentData.TextFormatID = 0;

            this.dataContext.SubmitChanges();

            return this.FromDBML(this.dataContext.Comments.SingleOrDefault(c => c.CommentID == modified.CommentID));
        }

        /// <summary>
        /// Inserts a new Comment.
        /// </summary>
        /// <param name="inserted">Comment to insert.</param>
        /// <returns>The inserted Comment.</returns>
        public Comment Insert(Comment inserted)
        {
            var createdData = new WorkBook.Server.Services.Comment.Comment()
            {
                ParentType = (int)inserted.ParentType,
                ParentID = inserted.ParentID,
                Content = inserted.Content,
                TextFormatID = 0,
                CreationDate = inserted.CreationDate,
                CreatorResourceID = inserted.CreatorResourceID
            };

            this.dataContext.Comments.InsertOnSubmit(createdData);

            // FromDBML reads createdData after the submit, so any values the submit writes back
            // are included. Insert never reads inserted.CommentID.
            this.dataContext.SubmitChanges();

            return FromDBML(createdData);
        }

        /// <summary>
        /// Gets a single Comment given some key.
        /// </summary>
        /// <param name="doRefreshDataContext">Whether to refresh our DataContext or not.</param>
        /// <param name="key">Key for Comment to retrieve.</param>
        /// <returns>The Comment requested.</returns>
        public Comment GetSingleEntity(bool doRefreshDataContext, params object[] key)
        {
            if (doRefreshDataContext)
            {
                this.dataContext.SubmitChanges();

                // Refresh our data context
                this.dataContext = new BlogDataClassesDataContext(Utilities.GetConnectionString(true, false));
            }

            // key[0] must be a boxed int, or the unboxing throws. An empty key throws
            // IndexOutOfRangeException.
            var commentID = (int)key[0];

            // An unknown ID gives null, which FromDBML cannot read.
            return this.FromDBML(this.dataContext.Comments.SingleOrDefault(c => c.CommentID == commentID));
        }

        /// <summary>
        /// Deletes a Comment.
        /// </summary>
        /// <param name="deleted">Comment to delete.</param>
        public void Delete(Comment deleted)
        {
            // An unknown ID passes null to DeleteOnSubmit, which throws before anything is
            // submitted.
            this.dataContext.Comments.DeleteOnSubmit(this.dataContext.Comments.SingleOrDefault(c => c.CommentID == deleted.CommentID));

            this.dataContext.SubmitChanges();
        }

        /// <summary>
        /// Converts from Comment from LinqToSql domain to our generic domain.
        /// </summary>
        /// <param name="data">LinqToSql Comment Entity to convert.</param>
        /// <returns>Resulting Comment.</returns>
        private Comment FromDBML(WorkBook.Server.Services.Comment.Comment data)
        {
            // A null ParentID or CreatorResourceID becomes 0, and a null CreationDate becomes
            // DateTime.MinValue. ParentType is cast from int without a range check.
            return new Comment((CommentParentType)data.ParentType, data.ParentID.GetValueOrDefault(), data.Content, data.CreatorResourceID.GetValueOrDefault(), data.CreationDate.GetValueOrDefault()) { CommentID = data.CommentID };
        }

        /// <summary>
        /// Dispose our DataContext.
        /// </summary>
        public void Dispose()
        {
            // Releases the context this handler created or last replaced.
            this.dataContext.Dispose();
        }
    }
}
