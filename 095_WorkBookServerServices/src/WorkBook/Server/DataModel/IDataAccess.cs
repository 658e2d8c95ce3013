namespace WorkBook.Server.DataModel
{
    using WorkBook.Server.DataModel.Blog;

    /// <summary>
    /// Hands out the data handlers of one data source (LinqToSqlDataAccess). Written from its implementation.
    /// </summary>
    internal interface IDataAccess
    {
        IDataHandler<BlogEntry> GetBlogEntryDataHandler();

        IDataHandler<WorkBook.Server.DataModel.Blog.Blog> GetBlogDataHandler();

        IDataHandler<Comment> GetCommentDataHandler();
    }
}
