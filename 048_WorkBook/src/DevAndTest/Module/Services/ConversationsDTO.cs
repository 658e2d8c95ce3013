/*
 * Maps the Conversations and ConversationsComments tables for OrmLite. A comment row points at its
 * conversation through ConversationId. The service's join matches that column against the
 * conversation's Id.
 */
using ServiceStack.DataAnnotations;
using System;

namespace WorkBook.DevAndTest.Module.Services
{
    [Alias("Conversations")]
    public class ConversationsDTO
    {
        /// <summary>
        /// Id is stored in the ConversationId column, so a join compares this Id with
        /// ConversationsComments.ConversationId.
        /// </summary>
        [PrimaryKey]
        [Alias("ConversationId")]
        public Int32 Id { get; set; }
        public Int32 RefType { get; set; }
        public Int32? RefId { get; set; }
        public DateTime? CreateDate { get; set; }
        public Int32? CreateResourceId { get; set; }
        public Boolean IsPrivate { get; set; }
        public Boolean IsDraft { get; set; }
        public Int32? JobId { get; set; }
        public Int32? ParentResourceId { get; set; }
        public Int32 GroupId { get; set; }
    }

    [Alias("ConversationsComments")]
    public class ConversationsCommentsDTO
    {
        /// <summary>
        /// ConvComId has no alias, so its column name is the property name.
        /// </summary>
        [PrimaryKey]
        public Int32 ConvComId { get; set; } 
        public Int32 ConversationId { get; set; }
        public Int32? ResourceId { get; set; } 
        public DateTime CreateDate { get; set; }
        public Int32 TextFormatType { get; set; }
        public Int32? RichTextStorageId { get; set; }
        /// <summary>
        /// CommentPlainText is the column the join DTO reads into its Text property.
        /// </summary>
        public String CommentPlainText { get; set; }
        public Int32? TimeRegRecId { get; set; }
        public Decimal? TimeRegHours { get; set; } 
        public Boolean IsAutoInserted { get; set; }
        public Boolean IsDraft { get; set; }
        public String Code { get; set; }
        public Int32? SynonymTeamId { get; set; } 
        public Boolean IsPrivate { get; set; } 
    }
}
