/*
 * Maps table FinBudAcc through OrmLite aliases; each row links one budget to one account under an
 * auto-incremented Id.
 */
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration
{
    [Alias("FinBudAcc")]
    public class FinanceBudgetAccount
    {
        [Alias("FbAccId")]
        [PrimaryKey, AutoIncrement]
        public Int32 Id { get; set; }

        [Alias("FbId")]
        [ForeignKeyInformation(typeof(FinanceBudget), "Id")]
        public Int32 BudgetId { get; set; }

        [Alias("AccId")]
        [ForeignKeyInformation(typeof(FinanceAccount), "Id")]
        public Int32 AccountId { get; set; }

        /// <summary>
        /// Stored as a numeric code, whereas DimensionBudgetAccountVisualization carries
        /// AccountType as text.
        /// </summary>
        [Alias("AccType")]
        public Int32 AccountType { get; set; }
        /// <summary>
        /// Has no Alias, so it maps to a column named HasDetails.
        /// </summary>
        public Boolean HasDetails { get; set; }
    }
}
