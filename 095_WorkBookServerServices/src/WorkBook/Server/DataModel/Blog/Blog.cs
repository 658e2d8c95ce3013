namespace WorkBook.Server.DataModel.Blog
{
    using System.Collections.Generic;
    using System.Web;
    
    using WorkBook.Server.BusinessLogic.Blog;

    /// <summary>
    /// This is the Data Model view of the Blog.
    /// </summary>
    internal class Blog : DataEntity
    {
        /// <summary>
        /// Gets or sets the type of the parent of this Blog.
        /// </summary>
        public BlogParentType ParentType { get; set; }

        /// <summary>
        /// Gets or sets the ID of the parent of this Blog.
        /// </summary>
        public int ParentID { get; set; }

        /// <summary>
        /// Gets or sets the ResourceIDs of the user subscribed to this Blog.
        /// </summary>
        public List<int> SubscriberResourceIDs { get; set; }
    }
}
