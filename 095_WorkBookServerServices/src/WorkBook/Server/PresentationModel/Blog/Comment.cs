using System;
using System.ComponentModel.DataAnnotations;
using WorkBook.Server.BusinessLogic.Blog;

namespace WorkBook.Server.PresentationModel.Blog
{
    /// <summary>
    /// One comment on a blog entry as the client sees it (the client's Comment of this namespace: key CommentID).
    /// </summary>
    public class Comment
    {
        [Key]
        [Editable(false)]
        public int CommentID { get; set; }

        public string Content { get; set; }

        public DateTime CreationDate { get; set; }

        public string CreatorName { get; set; }

        public int ParentID { get; set; }

        public CommentParentType ParentType { get; set; }
    }
}
