/*
 * Maps table FinBudDim, linking a budget to one dimension structure under an auto-incremented Id.
 */
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration
{
    [Alias("FinBudDim")]
    public class FinanceBudgetDimension
    {
        [Alias("FbdId")]
        [PrimaryKey, AutoIncrement]
        public Int32 Id { get; set; }

        [Alias("FbId")]
        [ForeignKeyInformation(typeof(FinanceBudget), "Id")]
        public Int32 BudgetId { get; set; }

        [Alias("DimNum")]
        [ForeignKeyInformation(typeof(DimensionStructure), "Id")]
        public Int32 DimensionNumber { get; set; }
        /// <summary>
        /// Nullable and without an Alias, so it maps to a column of the same name and may be empty
        /// for a linked dimension.
        /// </summary>
        public Int32? AutoAdjustDimDtlId { get; set; }

    }
}
