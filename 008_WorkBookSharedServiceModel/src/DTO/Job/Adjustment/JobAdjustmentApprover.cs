/*
 * Maps one approver row tied to a job adjustment and holds no logic. Approval and rejection each
 * keep their own resource and date fields. The two Substitute fields hold a role and a resource
 * next to RoleId and ResourceId.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Adjustment
{
    public class JobAdjustmentApprover
    {
        /// <summary>
        /// RecordId column, generated by the database on insert.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecordId")]
        public int Id { get; set; }

        /// <summary>
        /// The IsDeleted, IsApproved and IsNotified columns map to shorter bool properties, which
        /// are false when unset.
        /// </summary>
        [Alias("IsDeleted")]
        public bool Deleted { get; set; }

        /// <summary>
        /// Stored as JobAdjustmentId, the same column name that JobAdjustment uses for its key, but
        /// with no ForeignKeyInformation, unlike ResourceId.
        /// </summary>
        [Alias("JobAdjustmentId")]
        public int AdjustmentId { get; set; }

        public int RoleId { get; set; }

        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int ResourceId { get; set; }

        public int? Priority { get; set; }

        public decimal? AuthorityAmount { get; set; }

        public int? AddedByResourceId { get; set; }

        [Alias("IsApproved")]
        public bool Approved { get; set; }

        public DateTime? ApproveDate { get; set; }

        public int? ApproveResourceId { get; set; }

        public int? RejectResourceId { get; set; }

        public string RejectComment { get; set; }

        public DateTime? RejectDate { get; set; }

        public int? UpdateResourceId { get; set; }

        public DateTime? UpdateDate { get; set; }

        public int? SubstituteOriginalRoleId { get; set; }

        public int? SubstituteOriginalResourceId { get; set; }

        [Alias("IsNotified")]
        public bool Notified { get; set; }
    }
}
