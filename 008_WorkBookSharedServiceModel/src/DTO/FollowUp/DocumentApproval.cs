/*
 * Describes one document approval flow tied to a conversation and an owner, optionally attached to
 * a task or job. It holds a deadline, a status, and flags for paused, started and blocking further
 * approvers. OrmLite reads the key from the DocumentApprovalID column and the pause flag from
 * IsPaused.
 */
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using ServiceStack.DataAnnotations;
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.FollowUp
{
    public class DocumentApproval
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("DocumentApprovalID")]
        public int Id { get; set; }
        public string Title { get; set; }

        /// <summary>
        /// This is nullable, as is AttachedReferenceId below, so a flow need not be attached to
        /// anything.
        /// </summary>
        [Description("1 = Task, 2 = Job")]
        public int? AttachedReferenceType { get; set; }

        public int? AttachedReferenceId { get; set; }
        public int ConversationId { get; set; }
        public int OwnerResourceId { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime? Deadline { get; set; }
        public int ApprovalStatus { get; set; }
        public DateTime? ApprovedDate { get; set; }
        public int? OriginReferenceType { get; set; }
        public int? OriginReferenceId { get; set; }
        public bool BlockedForAdditionalApprovers { get; set; }
        [Alias("IsPaused")]
        public bool Paused { get; set; }
        public int PriorityModelId { get; set; }
        public bool Started { get; set; }
        public int FlowTypeId { get; set; }

    }
}
