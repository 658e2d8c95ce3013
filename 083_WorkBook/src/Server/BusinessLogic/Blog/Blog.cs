/*
 * CommentParentType has a single member, and BlogParentType has Resource as zero and Job as one.
 */
namespace WorkBook.Server.BusinessLogic.Blog
{
    public enum CommentParentType
    {
        Blog
    }
    public enum BlogParentType
    {
        Resource,
        Job
    }
}
