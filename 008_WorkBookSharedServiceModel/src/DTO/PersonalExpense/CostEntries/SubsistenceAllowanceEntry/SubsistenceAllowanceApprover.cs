/*
 * Maps one approver's record for a subsistence allowance entry in the
 * JobSubsistenceAllowanceApprover table. The fields and references match MileageApprover, with
 * three differences: the entry link points at JobSubsistenceAllowance, ResourceId carries an
 * alias, and there is no Comment property.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Responses;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.SubsistenceAllowanceEntry
{
    [Alias("JobSubsistenceAllowanceApprover")]
    public class SubsistenceAllowanceApprover
    {
        [Alias("RecordID")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        [Alias("IsDeleted")]
        public bool Deleted { get; set; }

        /// <summary>
        /// Unlike MileageApprover's MileageId, this has no Alias, so the column is named
        /// SubsistenceId.
        /// </summary>
        [ForeignKeyInformation(typeof(JobSubsistenceAllowance), "Id")]
        public int SubsistenceId { get; set; }

        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 676)]
        public int RoleId { get; set; }

        /// <summary>
        /// Aliased to ResourceID, a name that differs from the property only in letter case.
        /// </summary>
        [Alias("ResourceID")]
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int ResourceId { get; set; }

        public int? Priority { get; set; }

        public decimal? AuthorityAmount { get; set; }

        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? AddedByResourceId { get; set; }

        [Alias("IsApproved")]
        public bool Approved { get; set; }

        /// <summary>
        /// Approval and rejection each have their own resource and date fields. This class does not
        /// check that only one set is filled.
        /// </summary>
        public DateTime? ApproveDate { get; set; }

        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? ApproveResourceId { get; set; }

        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? RejectResourceId { get; set; }

        public string RejectComment { get; set; }

        public DateTime? RejectDate { get; set; }

        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? UpdateResourceId { get; set; }

        /// <summary>
        /// Nullable, so a row never changed after insert can leave both UpdateDate and
        /// UpdateResourceId null.
        /// </summary>
        public DateTime? UpdateDate { get; set; }

        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 676)]
        public int? SubstituteOriginalRoleId { get; set; }

        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? SubstituteOriginalResourceId { get; set; }

        /// <summary>
        /// Stored in IsNotified. As a non-nullable bool, it reads false when not set.
        /// </summary>
        [Alias("IsNotified")]
        public bool Notified { get; set; }
    }
}
