/*
 * Describes one job adjustment row as OrmLite reads it from JobAdjustmentView. Each property is
 * bound to a view column either by its own name or by the Alias on it. The class is a flat record
 * with no behavior. Its amounts, approval and rejection details, source reference, journal and
 * posting fields are all nullable, so a column with no value leaves the property null rather than
 * zero.
 */
using System;
using System.ComponentModel;
using ServiceStack;
using ServiceStack.DataAnnotations;
// using WorkBook.Http.Annotations; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Expenditure
{
    /// <summary>
    /// The class-level Alias sends OrmLite to JobAdjustmentView instead of a table named after the
    /// class, so queries on this type read that view's columns.
    /// </summary>
    [Alias("JobAdjustmentView")]
    [System.ComponentModel.Description("NoTest")]
    public class ExpendituresAdjustmentsMain
    {
        /// <summary>
        /// Id takes the AdjustmentId column; AutoIncrement with PrimaryKey tells OrmLite the
        /// database supplies this value, so it is left out of inserted columns.
        /// </summary>
        [Alias("AdjustmentId")]
        [AutoIncrement]
        [PrimaryKey]
        public int Id { get; set; }

        /// <summary>
        /// Unlike most fields here JobId is non-nullable, so a row is expected to carry a job;
        /// ForeignKeyInformation records Job as the type this id refers to.
        /// </summary>
        [Alias("JobID")]
        [ForeignKeyInformation(typeof(Job))]
        public int JobId { get; set; }
        public string JobName { get; set; }

        [AutoIncrement]
        [PrimaryKey]
        [ForeignKeyInformation(typeof(Customer))]
        public int? CustomerId { get; set; }
        public string CustomerName { get; set; }

        public DateTime? AdjustmentDate { get; set; }
        public string CurrencyCode { get; set; }

        /// <summary>
        /// The property is spelled TimeAmount while the Alias keeps the column name TimeAmout;
        /// renaming either side alone breaks the mapping.
        /// </summary>
        [Alias("TimeAmout")]
        public decimal? TimeAmount { get; set; }
        public decimal? MaterialAmount { get; set; }
        public decimal? ExternalExpenceAmount { get; set; }
        public decimal? TotalAmount { get; set; }
        public int? AdjustmentType { get; set; }
        public string Comment { get; set; }

        /// <summary>
        /// Approved reads the IsApproved column; as a bool? it can be true, false or null.
        /// </summary>
        [Alias("IsApproved")]
        public bool? Approved { get; set; }

        [AutoIncrement]
        [PrimaryKey]
        public int? ApprovedResourceId { get; set; }
        public string ApprovedResourceName { get; set; }

        [Alias("SourceRefId")]
        public int? SourceReferenceId { get; set; }

        [Alias("SourceDescr")]
        public string SourceDescription { get; set; }

        /// <summary>
        /// CreatedResourceId reads the CreatedResouceId column, and CreatedResouceName below keeps
        /// that spelling as both property and column name.
        /// </summary>
        [Alias("CreatedResouceId")]
        public int? CreatedResourceId { get; set; }

        public string CreatedResouceName { get; set; }

        public int? RetainerId { get; set; }

        [Alias("PartInvoiceNumber")]
        public string PartialInvoiceNumber { get; set; }
        public DateTime? PostDate { get; set; }

        [Alias("JournNo")]
        public int? JournalNumber { get; set; }

        [Alias("JournNoDisplay")]
        public int? JournalNumberDisplay { get; set; }
        public int? ApprovalStatus { get; set; }
        public DateTime? RejectDate { get; set; }
        public string RejectComment { get; set; }
        public string RejectResourceId { get; set; }
        public string AdjustmentTypeTooltip { get; set; }
        public decimal? ExternalExpenseCostAmount { get; set; }
        public decimal? ExtraDiscountAmount { get; set; }
        public decimal? CompletionRate { get; set; }
        public decimal? ExternalExpenses { get; set; }
        public decimal? ExternalExpensesNet { get; set; }
        public decimal? ExtraDiscount { get; set; }
        public int? CreateResourceId { get; set; }
        public decimal? PriceTotal { get; set; }
        public decimal? NewTalrator { get; set; }
        public int? JobProjectManagerId { get; set; }
    }
}
