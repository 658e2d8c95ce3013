/*
 * Maps one row of the ExpenseEntryApprover table with ServiceStack OrmLite attributes. Each row
 * ties an expense entry to an approving resource and role, and holds its approval, rejection,
 * update and substitution details. Alias attributes separate column names from property names, so
 * changing an alias changes which column is read and written.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry
{
    /// <summary>
    /// Definition of the expense entry approver db table
    /// </summary>
    [Alias("ExpenseEntryApprover")]
    public class ExpenseEntryApprover
    {

        /// <summary>
        /// The database generates RecordID on insert, so new rows need no Id of their own.
        /// </summary>
        [PrimaryKey]
        [Alias("RecordID")]
        [AutoIncrement]
        public int Id { get; set; }

        [Alias("IsDeleted")]
        public bool Deleted { get; set; }
        /// <summary>
        /// Stored in the ExpenseEntryRecId column and points at ExpenseEntry.Id.
        /// </summary>
        [Alias("ExpenseEntryRecId")]
        [ForeignKeyInformation(typeof(ExpenseEntry), nameof(ExpenseEntry.Id))]
        public int ExpenseEntryId { get; set; }

        /// <summary>
        /// There is no Alias here, so the column is named RoleId as well.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "", 676)]
        public int RoleId { get; set; }

        [Alias("ResourceID")]
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int ResourceId { get; set; }

        public int? Priority { get; set; }

        public decimal? AuthorityAmount { get; set; }

        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int? AddedByResourceId { get; set; }

        /// <summary>
        /// Non-nullable, unlike ApproveDate and ApproveResourceId, which can stay null while a row
        /// is unapproved.
        /// </summary>
        [Alias("IsApproved")]
        public bool Approved { get; set; }
        public DateTime? ApproveDate { get; set; }

        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int? ApproveResourceId { get; set; }

        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int? RejectResourceId { get; set; }

        public string RejectComment { get; set; }
        public DateTime? RejectDate { get; set; }

        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int? UpdateResourceId { get; set; }
        public DateTime? UpdateDate { get; set; }

        [Alias("IsNotified")]
        public bool Notified { get; set; }

        /// <summary>
        /// Nullable counterparts of ResourceId and RoleId, paired with SubstituteOriginalRoleId
        /// below.
        /// </summary>
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int? SubstituteOriginalResourceId { get; set; }

        [ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "", 676)]
        public int? SubstituteOriginalRoleId { get; set; }

        public string Comment { get; set; }
    }
}
