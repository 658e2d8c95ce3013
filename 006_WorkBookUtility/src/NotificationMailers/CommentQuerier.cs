/*
 * Reads conversation comments together with their author, either by comment id or as the latest
 * non-draft comment of a conversation. The Resource reference on the DTO is filled by the Load*
 * calls, which lets callers read the author's name.
 */
using ServiceStack.DataAnnotations;
using ServiceStack.OrmLite;
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace WorkBook.Utility.NotificationMailers
{
    internal class CommentQuerier
    {
        private readonly IDbConnection dbConnection;

        internal CommentQuerier(IDbConnection dbConnection)
        {
            this.dbConnection = dbConnection ?? throw new ArgumentNullException(nameof(dbConnection));
        }

        /// <summary>
        /// LoadSingleByIdAsync also loads the Resource author reference. A null result means no
        /// comment has that id.
        /// </summary>
        internal Task<ConversationCommentDto> GetCommentWithAuthorAsync(int conversationCommentId)
        {
            return this.dbConnection.LoadSingleByIdAsync<ConversationCommentDto>(conversationCommentId);
        }

        /// <summary>
        /// The latest comment is the one with the highest Id. A comment that is not auto-inserted
        /// is preferred, and the query falls back to auto-inserted ones only when no other
        /// non-draft comment exists. Both queries use Limit(1).
        /// </summary>
        internal async Task<ConversationCommentDto> GetLastCommentWithAuthorAsync(int conversationId)
        {
            var queryWithAutoInserted = this.dbConnection.From<ConversationCommentDto>()
                .Where(c => c.ConversationId == conversationId)
                .And(c => c.IsDraft == false)
                .OrderByDescending(c => c.Id)
                .Limit(1);
            // Clone keeps queryWithAutoInserted unchanged, so it can still serve as the fallback
            // after the narrowed copy has been run.
            var query = queryWithAutoInserted.Clone()
                .Where(c => c.IsAutoInserted == false);
            var comment = (await this.dbConnection.LoadSelectAsync(query))
                .FirstOrDefault();
            if (comment != null)
            {
                return comment;
            }

            return (await this.dbConnection.LoadSelectAsync(queryWithAutoInserted))
                .FirstOrDefault();
        }
    }

    [Alias("ConversationsComments")]
    public class ConversationCommentDto
    {
        [Alias("ConvComId")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        [References(typeof(ConversationDto))]
        public int ConversationId { get; set; }

        public DateTime CreateDate { get; set; }

        [References(typeof(ConversationCommentAuthorDto))]
        public int? ResourceId { get; set; }

        [Reference]
        public ConversationCommentAuthorDto Resource { get; set; }

        public string CommentPlainText { get; set; }

        public bool IsPrivate { get; set; }

        public bool IsDraft { get; set; }

        public bool IsAutoInserted { get; set; }
    }

    [Alias("Ress")]
    public class ConversationCommentAuthorDto
    {
        [Alias("RessID")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        [Alias("RessNavn")]
        public string Name { get; set; }
    }
}
