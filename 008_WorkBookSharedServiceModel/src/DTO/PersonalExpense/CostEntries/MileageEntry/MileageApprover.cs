/*
 * Maps one approver's record for a mileage entry in the JobMileageApprover table. Each record
 * names a resource in a role, with a priority and an authority amount, and holds approve, reject
 * and update stamps. Every resource stamp references the Resource table. SubstituteOriginalRoleId
 * and SubstituteOriginalResourceId point at the same role set and table as RoleId and ResourceId.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
// using WorkBook.Shared.ServiceModel.DTO.FleetManagement; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry
{
    [Alias("JobMileageApprover")]
    public class MileageApprover
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecordID")]
        public int Id { get; set; }

        [Alias("IsDeleted")]
        public bool Deleted { get; set; }

        /// <summary>
        /// Stored in the JobMileageId column and references MileageDTO by its Id.
        /// </summary>
        [Alias("JobMileageId")]
        [ForeignKeyInformation(typeof(MileageDTO), "Id")]
        public int MileageId { get; set; }

        /// <summary>
        /// Looks the role up in wbEnum through HeaderId with the argument 676.
        /// SubstituteOriginalRoleId and SubsistenceAllowanceApprover's role fields pass the same
        /// arguments.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 676)]
        public int RoleId { get; set; }

        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int ResourceId { get; set; }

        public int? Priority { get; set; }

        public decimal? AuthorityAmount { get; set; }

        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? AddedByResourceId { get; set; }

        [Alias("IsApproved")]
        public bool Approved { get; set; }

        /// <summary>
        /// Approved, ApproveDate and ApproveResourceId are independent properties, and nothing in
        /// this class keeps them in step. Whatever code sets one must set the others.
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
        /// Nullable, so a row that was never updated can leave both UpdateDate and UpdateResourceId
        /// null.
        /// </summary>
        public DateTime? UpdateDate { get; set; }

        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 676)]
        public int? SubstituteOriginalRoleId { get; set; }

        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? SubstituteOriginalResourceId { get; set; }

        [Alias("IsNotified")]
        public bool Notified { get; set; }

        public string Comment { get; set; }
    }
}
