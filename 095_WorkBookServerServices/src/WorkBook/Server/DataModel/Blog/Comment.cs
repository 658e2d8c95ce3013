namespace WorkBook.Server.DataModel.Blog
{
    using System;
    using WorkBook.Server.BusinessLogic.Blog;

    /// <summary>
    /// Represents a Comment.
    /// </summary>
    internal class Comment : DataEntity
    {
        /// <summary>
        /// Initializes a new instance of the Comment DataEntity class.
        /// </summary>
        /// <param name="parentType">Type of this Comment's parent.</param>
        /// <param name="parentID">ID of the this Comment's parent.</param>
        /// <param name="content">Content of this Comment.</param>
        /// <param name="creatorResourceID">ID of to whom this Comment belongs.</param>
        /// <param name="creationDate">Date on which this Comment was created.</param>
        public Comment(CommentParentType parentType, int parentID, string content, int creatorResourceID, DateTime creationDate)
        {
            // Nothing is validated, so a null content is stored as given. CommentID is not a
            // parameter and stays 0 until set. CommentDataHandler.FromDBML assigns it right after
            // construction, while Insert ignores it.
            this.ParentType = parentType;
            this.ParentID = parentID;
            this.Content = content;
            this.CreatorResourceID = creatorResourceID;
            // The date is stored exactly as passed, with no conversion.
            this.CreationDate = creationDate;
        }

        /// <summary>
        /// Gets or sets the ID of the Comment.
        /// </summary>
        public int CommentID { get; set; }

        /// <summary>
        /// Gets or sets the type of the parent of this Comment. 
        /// </summary>
        public CommentParentType ParentType { get; set; }

        /// <summary>
        /// Gets or sets the ID of the parent of this Comment.
        /// </summary>
        public int ParentID { get; set; }

        /// <summary>
        /// Gets or sets the Content of this Comment.
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// Gets or sets the ID of the Resource that created this Comment.
        /// </summary>
        public int CreatorResourceID { get; set; }

        /// <summary>
        /// Gets or sets the Creation Date of this Comment.
        /// </summary>
        public DateTime CreationDate { get; set; }
    }
}
