/*
 * Display record linking a budget to one dimension by number and name, without
 * FinanceBudgetDimension's column aliases.
 */
using System;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration
{
    public class DimensionBudgetDimensionVisualization
    {
        public Int32 Id { get; set; }
        public Int32 BudgetId { get; set; }
        public Int32 DimensionNumber { get; set; }
        public String DimensionName { get; set; }

    }
}
