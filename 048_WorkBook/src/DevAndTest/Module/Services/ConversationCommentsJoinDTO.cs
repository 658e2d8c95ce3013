/*
 * Row shape for the conversation-to-comment join: the conversation id, plus the comment's plain
 * text exposed as Text.
 */
using System;
using ServiceStack.DataAnnotations;

namespace WorkBook.DevAndTest.Module.Services
{
    public class ConversationCommentsJoinDTO
    {
        [BelongTo(typeof(ConversationsDTO))]
        public Int32 ConversationId { get; set; }
        /// <summary>
        /// BelongTo takes Text from the comments table, and Alias reads it from that table's
        /// CommentPlainText column.
        /// </summary>
        [BelongTo(typeof(ConversationsCommentsDTO))]
        [Alias("CommentPlainText")]
        public String Text { get; set; }
        public Int32 RefType { get; set; }
    }
}
