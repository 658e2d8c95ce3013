/*
 * Maps one row of dbo.jobadjustment for ServiceStack OrmLite and holds no logic. Each Alias binds
 * a property to a column with a different name, so renaming a property is harmless, but editing an
 * Alias string changes which column is read and written. Nullable properties accept NULL from
 * their column. Non-nullable ones such as UpDown, JournalNumber and PostDate fall back to their
 * type's default when unset.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Adjustment
{
    /// <summary>
    /// Value object for dbo.jobadjustment
    /// </summary>
    public class JobAdjustment
    {
        /// <summary>
        /// AutoIncrement tells OrmLite that the database generates this key on insert. The column
        /// is JobAdjustmentId.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("JobAdjustmentId")]
        public int Id { get; set; }

        /// <summary>
        /// The column is JobID; ForeignKeyInformation names Job.Id as the key it refers to.
        /// </summary>
        [Alias("JobID")]
        [ForeignKeyInformation(typeof(Job), nameof(Job.Id))]
        public int JobId { get; set; }

        [Alias("AdjustmentDate")]
        public DateTime Date { get; set; }

        [Alias("AdjustmentUpDown")]
        public int UpDown { get; set; }

        [Alias("AdjustmentHours")]
        public decimal? Hours { get; set; }

        [Alias("AdjustmentMaterial")]
        public decimal? Material { get; set; }

        [Alias("AdjustmentExternalExpenses")]
        public decimal? ExternalExpenses { get; set; }

        [Alias("AdjustmentTotal")]
        public decimal? Total { get; set; }

        [Alias("AdjustmentComment")]
        public string Comment { get; set; }

        /// <summary>
        /// The audit and approval fields from here to CompletionRate have no Alias, so each maps to
        /// a column spelled exactly like the property.
        /// </summary>
        public int? CreateResourceId { get; set; }

        public DateTime? CreateDate { get; set; }

        public int ApprovalStatus { get; set; }

        public int? ApprovalRejectResourceId { get; set; }

        public string ApprovalRejectComment { get; set; }

        public DateTime? ApprovalRejectDate { get; set; }

        /// <summary>
        /// Non-nullable, so an unset value is written as 0, just as an unset PostDate is written as
        /// DateTime.MinValue.
        /// </summary>
        [Alias("JournNo")]
        public int JournalNumber { get; set; }

        public DateTime PostDate { get; set; }

        public int? RetainerId { get; set; }

        [Alias("PartInvId")]
        public int? PartialInvoiceId { get; set; }

        [Alias("SourceRefId")]
        public int? SourceReferenceId { get; set; }

        [Alias("JobAdjustmentType")]
        public int? Type { get; set; }

        public decimal? AdjustmentExternalExpensesNet { get; set; }

        public decimal? AdjustmentExtraDiscount { get; set; }

        public decimal? CompletionRate { get; set; }
    }
}
