namespace WorkBook.Server.DataAccess.LinqToSql
{
    using WorkBook.Server.DataModel;
    using WorkBook.Server.DataModel.Blog;
    using WorkBook.Server.DataAccess.LinqToSql.Blog;

    /// <summary>
    /// Serves as our LinqToSql IDataAccess class.
    /// </summary>
    internal class LinqToSqlDataAccess : IDataAccess
    {
        /// <summary>
        /// Gets our BlogEntryDataHandle. This come from LinqToSql.
        /// </summary>
        /// <returns>Returns our IDataHandle for BlogEntry objects.</returns>
        public IDataHandler<DataModel.Blog.BlogEntry> GetBlogEntryDataHandler()
        {
            // Every call returns a new handler, and nothing here keeps or reuses it.
            return new BlogEntryDataHandler();
        }

        /// <summary>
        /// Gets our BlogDataHandler. This comes from LinqToSql.
        /// </summary>
        /// <returns>Returns our IDataHandle for Blog objects.</returns>
        public IDataHandler<WorkBook.Server.DataModel.Blog.Blog> GetBlogDataHandler()
        {
            return new BlogDataHandler();
        }

        /// <summary>
        /// Gets our CommentDataHandler. This comes from LinqToSql.
        /// </summary>
        /// <returns>Returns our IDataHandle for Comment objects.</returns>
        public IDataHandler<Comment> GetCommentDataHandler()
        {
            // A new CommentDataHandler opens its own DataContext on every call. The caller owns
            // it, and its Dispose releases that context.
            return new CommentDataHandler();
        }
    }
}
