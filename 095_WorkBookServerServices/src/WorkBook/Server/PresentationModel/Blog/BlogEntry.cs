using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using WorkBook.Server.BusinessLogic.Blog;

namespace WorkBook.Server.PresentationModel.Blog
{
    /// <summary>
    /// One blog entry as the client sees it (the client's BlogEntry of this namespace: key BlogEntryID); BlogLogic
    /// fills it from the data model's entry.
    /// </summary>
    public class BlogEntry
    {
        [Key]
        [Editable(false)]
        public int BlogEntryID { get; set; }

        public string BlogName { get; set; }

        public int CommentCount { get; set; }

        public string Content { get; set; }

        public DateTime CreationDate { get; set; }

        public string CreatorName { get; set; }

        public string Headline { get; set; }

        public bool IsCurrentUserSubscribed { get; set; }

        public int ParentID { get; set; }

        public BlogParentType ParentType { get; set; }

        public List<string> Tags { get; set; }
    }
}
