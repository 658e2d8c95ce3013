/*
 * Holds one budget amount for a company, budget and account at a single PeriodDate, with an
 * optional dimension number and value. The class has no table Alias and no PrimaryKey property.
 */
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration
{
    public class FinanceBudgetAccountDimensionDetailPerDate
    {
        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), "Id")]
        public Int32 CompanyId { get; set; }

        [Alias("FbId")]
        [ForeignKeyInformation(typeof(FinanceBudget), "Id")]
        public Int32 BudgetId { get; set; }

        [Alias("AccId")]
        [ForeignKeyInformation(typeof(FinanceAccount), "Id")]
        public Int32 AccountId { get; set; }

        /// <summary>
        /// Non-nullable, so an unset amount reads as 0 rather than null.
        /// </summary>
        [Alias("BudAmt")]
        public Decimal BudgetAmount { get; set; }

        [Alias("PerDate")]
        public DateTime PeriodDate { get; set; }
        public Int32? DimensionNumber { get; set; }
        public Int32? DimensionValue { get; set; }
        /// <summary>
        /// Kept apart from DimensionValue, which may still be null on its own.
        /// </summary>
        public Boolean HasDimensionValues { get; set; }
        public Int32 DetailLevel { get; set; }
    }
}
