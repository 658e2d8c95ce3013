using System.ComponentModel.DataAnnotations;
using WorkBook.Server.BusinessLogic.Blog;

namespace WorkBook.Server.PresentationModel.Blog
{
    /// <summary>
    /// A blog of a job or a resource as the client sees it (the client's Blog of this namespace: key ParentID and
    /// ParentType). NewestEntry is set by BlogLogic; the client's Blog has no such member.
    /// </summary>
    public class Blog
    {
        public string BlogName { get; set; }

        public bool IsCurrentUserSubscribed { get; set; }

        [Key]
        public int ParentID { get; set; }

        [Key]
        public BlogParentType ParentType { get; set; }

        public int TotalEntriesCount { get; set; }

        public BlogEntry NewestEntry { get; set; }
    }
}
