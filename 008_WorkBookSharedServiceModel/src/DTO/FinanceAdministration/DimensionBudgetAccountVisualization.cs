/*
 * Carries one budget account for display, with AccountType, AccountNumber and AccountName held as
 * strings and no column mapping attributes.
 */
using System;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration
{
    public class DimensionBudgetAccountVisualization
    {
        public Int32 Id { get; set; }
        public Int32 AccountId { get; set; }
        public Int32 BudgetId { get; set; }
        public String AccountType { get; set; }
        public String AccountNumber { get; set; }
        public String AccountName { get; set; }
    }
}
