namespace WorkBook.Server.DataModel.Blog
{
    using System;
    using System.Collections.Generic;

    using WorkBook.Server.BusinessLogic.Blog;

    /// <summary>
    /// Represents a Blog Entry.
    /// </summary>
    internal class BlogEntry : DataEntity
    {
        /// <summary>
        /// Initializes a new instance of the BlogEntry DataEntity class.
        /// </summary>
        /// <param name="parentType">Type of this BlogEntry's parent.</param>
        /// <param name="parentID">ID of the this BlogEntry's parent.</param>
        /// <param name="headline">Headline of this Blog.</param>
        /// <param name="content">Content of this Blog.</param>
        /// <param name="creatorResourceID">ID of the Resource that created this BlogEntry.</param>
        /// <param name="creationDate">Date on which this Blog was created.</param>
        /// <param name="subscriberResourceIDs">Subscribers to this Blog's ResourceIDs</param>
        /// <param name="tags">The tags associated with this BlogEntry.</param>
        public BlogEntry(BlogParentType parentType, int parentID, string headline, string content, int creatorResourceID, DateTime creationDate, List<int> subscriberResourceIDs, List<string> tags)
        {
            // No argument is checked, so null headline, content, subscriber or tag lists are
            // stored as given. BlogEntryID is not a parameter and stays 0 until it is assigned, as
            // for an entry that has not been stored.
            this.ParentType = parentType;
            this.ParentID = parentID;
            this.Headline = headline;
            this.Content = content;
            this.CreatorResourceID = creatorResourceID;
            // The date is kept exactly as passed, with no time zone or Kind conversion.
            this.CreationDate = creationDate;
            // Both lists are kept by reference, not copied. Later changes the caller makes through
            // the same list objects show up in this entry, and changes made here show up for the
            // caller.
            this.SubscriberResourceIDs = subscriberResourceIDs;
            this.Tags = tags;
        }

        /// <summary>
        /// Gets or sets the identity of this BlogEntry.
        /// </summary>
        public int BlogEntryID { get; set; }

        /// <summary>
        /// Gets or sets the type of the parent of this Blog.
        /// </summary>
        public BlogParentType ParentType { get; set; }

        /// <summary>
        /// Gets or sets the ID of the parent of this Blog.
        /// </summary>
        public int ParentID { get; set; }

        /// <summary>
        /// Gets or sets the Headline of this Blog.
        /// </summary>
        public string Headline { get; set; }

        /// <summary>
        /// Gets or sets the Content of this Blog.
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// Gets or sets the ID of the Resource that created this Blog.
        /// </summary>
        public int CreatorResourceID { get; set; }

        /// <summary>
        /// Gets or sets the Creation Date of this Blog.
        /// </summary>
        public DateTime CreationDate { get; set; }

        /// <summary>
        /// Gets or sets the ResourceIDs of the user subscribed to this Blog.
        /// </summary>
        public List<int> SubscriberResourceIDs { get; set; }

        /// <summary>
        /// Gets or sets the tags associated with this BlogEntry.
        /// </summary>
        public List<string> Tags { get; set; }
    }
}
