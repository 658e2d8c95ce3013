/*
 * Carries one purchase order's amount, eliminated and remaining figures, both as plain amounts and
 * in company currency, with a currency id for each. No property has an Alias, so each column name
 * must match its property name. Only ActivityId is nullable.
 */
using ServiceStack.Model;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Expenditure
{
    public class PurchaseOrderActivityExpenditureVisualization
    {
        public int PurchaseOrderId { get; set; }
        public int? ActivityId { get; set; }
        public decimal Eliminated { get; set; }
        public decimal Amount { get; set; }
        public decimal Remaining { get; set; }
        public decimal AmountCompanyCurrency { get; set; }
        public decimal EliminatedCompanyCurrency { get; set; }
        public decimal RemainingCompanyCurrency { get; set; }
        public bool HasPOLine { get; set; }
        public int POCurrencyId { get; set; }
        public int CompanyCurrencyId { get; set; }
    }
}
