/*
 * Maps a row of the Conversations table. Id is ConversationId and is generated on insert. A
 * conversation attaches to its subject through ReferenceType and ReferenceId and belongs to a
 * ConversationsGroupDTO through GroupId. Flags record privacy, draft, locked, pinned and
 * invite-restriction state, and two ids point at its latest comment and latest public comment.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Conversation
{
    [Alias("Conversations")]
    public class ConversationDTO
    {
        [PrimaryKey]
        [Alias("ConversationId")]
        [AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// Stored as RefType and RefId; the type is required, while the id may be null.
        /// </summary>
        [Alias("RefType")]
        public int ReferenceType { get; set; }

        [Alias("RefId")]
        public int? ReferenceId { get; set; }

        public DateTime? CreateDate { get; set; }

        [ForeignKeyInformation(typeof(Resource))]
        public int? CreateResourceId { get; set; }

        public bool IsPrivate { get; set; }

        public bool IsDraft { get; set; }

        [ForeignKeyInformation(typeof(Job.Job))]
        public int? JobId { get; set; }

        [ForeignKeyInformation(typeof(Resource))]
        public int? ParentResourceId { get; set; }


        [ForeignKeyInformation(typeof(ConversationsGroupDTO))]
        public int GroupId { get; set; }

        public bool Locked { get; set; }

        public bool Pinned { get; set; }

        public bool RestrictInvites { get; set; }

        public string Title { get; set; }

        /// <summary>
        /// The short column names LastConvComId and LastPublicConvComId hold ids of
        /// ConversationsCommentsDTO rows, whose key column is ConvComId.
        /// </summary>
        [Alias("LastConvComId")]
        public int? LastCommentId { get; set; }               

        [Alias("LastPublicConvComId")]
        public int? LastPublicCommentId { get; set; }

        /// <summary>
        /// The functionality module the conversation belongs to (087's payment proposal delete moves the proposal's
        /// conversations to the finance module when the proposal goes).
        /// </summary>
        public int? ModuleId { get; set; }
    }
}
