/*
 * Maps table FinBudAccDtl, where each row holds a total and twenty-four amount slots for one
 * budget and account. A row can be narrowed by dimension number, dimension detail and responsible
 * resource. Properties with an Alias map to short column names, while DetailLevel, UpdateDate,
 * DetailType and ApprovalStatus map under their own names. Rows name BudgetId and AccountId
 * directly instead of referencing a FinanceBudgetAccount Id, and
 * FinanceBudgetAccountDetailVisualization mirrors these properties without aliases.
 */
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration
{
    [Alias("FinBudAccDtl")]
    public class FinanceBudgetAccountDetail
    {
        [Alias("FbAccDtlId")]
        [PrimaryKey, AutoIncrement]
        public Int32 Id { get; set; }

        [Alias("FbId")]
        [ForeignKeyInformation(typeof(FinanceBudget), "Id")]
        public Int32 BudgetId { get; set; }

        [Alias("AccId")]
        [ForeignKeyInformation(typeof(FinanceAccount), "Id")]
        public Int32 AccountId { get; set; }

        /// <summary>
        /// Nullable here, while FinanceBudgetAccount stores AccountType as a non-null Int32, so a
        /// detail row may lack a type.
        /// </summary>
        [Alias("AccType")]
        public Int32? AccountType { get; set; }
        /// <summary>
        /// Non-nullable, so a row built without setting it carries level 0.
        /// </summary>
        public Int32 DetailLevel { get; set; }

        [Alias("DimNum")]
        [ForeignKeyInformation(typeof(DimensionStructure), "Id")]
        public Int32? DimensionNumber { get; set; }

        /// <summary>
        /// Has no foreign-key attribute here, while the visualization record marks the same
        /// property as referencing DimensionDetail.
        /// </summary>
        [Alias("DimDtlId")]
        public Int32? DimensionDetailId { get; set; }

        /// <summary>
        /// ResponsibleId, ApprovalResourceId and UpdateResourceId each reference a Resource Id and
        /// are nullable, so any of them may be absent.
        /// </summary>
        [Alias("RespResId")]
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public Int32? ResponsibleId { get; set; }

        [Alias("ApprResId")]
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public Int32? ApprovalResourceId { get; set; }

        [Alias("ApprDate")]
        public DateTime? ApprovalDate { get; set; }

        [Alias("UpdateResId")]
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public Int32? UpdateResourceId { get; set; }
        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// AmountTotal has its own column, and this class does not derive it from Amount01 to
        /// Amount24, so the two can differ unless callers set both.
        /// </summary>
        [Alias("AmtTotal")]
        public Decimal? AmountTotal { get; set; }

        /// <summary>
        /// All twenty-four slots are nullable, so a null slot is distinct from an amount of zero.
        /// </summary>
        [Alias("Amt01")]
        public Decimal? Amount01 { get; set; }

        [Alias("Amt02")]
        public Decimal? Amount02 { get; set; }

        [Alias("Amt03")]
        public Decimal? Amount03 { get; set; }

        [Alias("Amt04")]
        public Decimal? Amount04 { get; set; }

        [Alias("Amt05")]
        public Decimal? Amount05 { get; set; }

        [Alias("Amt06")]
        public Decimal? Amount06 { get; set; }

        [Alias("Amt07")]
        public Decimal? Amount07 { get; set; }

        [Alias("Amt08")]
        public Decimal? Amount08 { get; set; }

        [Alias("Amt09")]
        public Decimal? Amount09 { get; set; }

        [Alias("Amt10")]
        public Decimal? Amount10 { get; set; }

        [Alias("Amt11")]
        public Decimal? Amount11 { get; set; }

        [Alias("Amt12")]
        public Decimal? Amount12 { get; set; }

        [Alias("Amt13")]
        public Decimal? Amount13 { get; set; }

        [Alias("Amt14")]
        public Decimal? Amount14 { get; set; }

        [Alias("Amt15")]
        public Decimal? Amount15 { get; set; }

        [Alias("Amt16")]
        public Decimal? Amount16 { get; set; }

        [Alias("Amt17")]
        public Decimal? Amount17 { get; set; }

        [Alias("Amt18")]
        public Decimal? Amount18 { get; set; }

        [Alias("Amt19")]
        public Decimal? Amount19 { get; set; }

        [Alias("Amt20")]
        public Decimal? Amount20 { get; set; }

        [Alias("Amt21")]
        public Decimal? Amount21 { get; set; }

        [Alias("Amt22")]
        public Decimal? Amount22 { get; set; }

        [Alias("Amt23")]
        public Decimal? Amount23 { get; set; }

        [Alias("Amt24")]
        public Decimal? Amount24 { get; set; }
        public Int32? DetailType { get; set; }

        [Alias("RefId")]
        public Int32? ReferenceId { get; set; }
        public Int32? ApprovalStatus { get; set; }


    }
}
