/*
 * Maps a row of ConversationsComments: a comment within a ConversationDTO, written by an optional
 * resource. It holds plain text and HTML, an optional rich-text storage link, an optional time
 * registration with hours, and draft, private and hidden state. A reply points to another comment
 * of the same type through ConversationsCommentsReplyId.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Conversation
{
    [Alias("ConversationsComments")]
    public class ConversationsCommentsDTO
    {
        [PrimaryKey]
        [Alias("ConvComId")]
        [AutoIncrement]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(ConversationDTO))]
        public int ConversationId { get; set; }

        [ForeignKeyInformation(typeof(Resource))]
        public int? ResourceId { get; set; }

        public DateTime CreateDate { get; set; }

        public int TextFormatType { get; set; }

        [ForeignKeyInformation(typeof(RichTextStorage))]
        public int? RichTextStorageId { get; set; }

        public string CommentPlainText { get; set; }

        public string CommentHTML { get; set; }

        [ForeignKeyInformation(typeof(TimeRegDTO))]
        public int? TimeRegRecId { get; set; }

        public decimal? TimeRegHours { get; set; }

        public bool IsAutoInserted { get; set; }

        public bool IsDraft { get; set; }

        public string Code { get; set; }

        [ForeignKeyInformation(typeof(ResourceTeam))]
        public int? SynonymTeamId { get; set; }

        public bool IsPrivate { get; set; }

        public DateTime? HiddenDate { get; set; }

        public int? HiddenByResourceId { get; set; }

        public bool DisplayAttachment { get; set; }

        /// <summary>
        /// References marks this column as pointing at another ConversationsCommentsDTO row. The
        /// Reference property below is not a column; OrmLite fills it with that row when references
        /// are loaded.
        /// </summary>
        [References(typeof(ConversationsCommentsDTO))]
        public int? ConversationsCommentsReplyId { get; set; }

        [Reference]
        public ConversationsCommentsDTO ConversationsCommentsReply { get; set; }

    }
}
