/*
 * Maps one row of the TaskResourceApprovalView view: an approval icon and tooltip, whether the
 * approval run was cancelled, the approver and role, and the approval or rejection details with
 * their dates. Columns whose names differ from the properties bind through Alias, and the two flag
 * columns are read as bools.
 */
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Task.Visualization
{
    [Alias("TaskResourceApprovalView")]
    public class TaskLogApprovalVisualization
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecordID")]
        public int Id { get; set; }

        [Alias("ApprovalInfoIcon")]
        public string Icon { get; set; }

        [Alias("ApprovalTooltip")]
        public string Tooltip { get; set; }

        [Alias("ApprovalRunIsCancelled")]
        public bool ApprovalRunCancelled { get; set; }  // 0, 1
        public string TaskResourceName { get; set; }

        [ForeignKeyInformation(typeof(Resource))]
        public int ResourceId { get; set; }
        public string ApproverName { get; set; }
        public int RoleId { get; set; }

        [PrimaryKey]
        [AutoIncrement]
        public int TaskId { get; set; }

        [Alias("IsApproved")]
        public bool Approved { get; set; }  // 0, 1
        /// <summary>
        /// The approval and rejection dates are nullable and stay null when the view row gives no
        /// value for them.
        /// </summary>
        public DateTime? ApproveDate { get; set; }
        public string ApprovedByName { get; set; }
        public string ApproverRole { get; set; }
        public string RejectComment { get; set; }
        public DateTime? RejectDate { get; set; }
        public string RejectedBy { get; set; }
    }
}
