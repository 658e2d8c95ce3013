/*
 * Plain data class carrying one conversation comment notification: the message, its sender, topic,
 * reference details and a private flag.
 */
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.ConversationCenter
{
    public class ConversationNotification
    {
        /// <summary>
        /// The Key attribute marks Id as the identity that distinguishes one notification from
        /// another.
        /// </summary>
        [Key]
        public int Id { get; set; }
        public int ConversationId { get; set; }
        public int CommentId { get; set; }
        public string Message { get; set; }
        public int SenderId { get; set; }
        public string Topic { get; set; }
        public string Sender { get; set; }
        public int ReferenceType { get; set; }
        public string ReferenceIcon { get; set; }
        public bool Private { get; set; }
    }
}
