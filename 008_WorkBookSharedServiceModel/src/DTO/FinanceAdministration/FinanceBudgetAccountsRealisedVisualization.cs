/*
 * Maps FinAccPerYearView1000 rows holding amounts per company, financial year and account as a
 * total plus twenty-four nullable slots. It uses the same AmtTotal and Amt01 to Amt24 column
 * aliases as FinanceBudgetAccountDetail. No property is marked PrimaryKey.
 */
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration
{
    /// <summary>
    /// Carries no BudgetId; its identifying fields are CompanyId, FinancialYearId and AccountId.
    /// </summary>
    [Alias("FinAccPerYearView1000")]
    public class FinanceBudgetAccountsRealisedVisualization
    {
        /// <summary>
        /// Only CompanyId declares a foreign key; FinancialYearId and AccountId have aliases but no
        /// ForeignKeyInformation.
        /// </summary>
        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), "Id")]
        public Int32 CompanyId { get; set; }

        [Alias("FinYearId")]
        public Int32 FinancialYearId { get; set; }

        [Alias("AccId")]
        public Int32 AccountId { get; set; }

        /// <summary>
        /// AmountTotal maps to its own column and is not computed from the slots in this class.
        /// </summary>
        [Alias("AmtTotal")]
        public Decimal? AmountTotal { get; set; }

        /// <summary>
        /// Every slot is nullable, so null and zero are distinct values here.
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
    }
}
