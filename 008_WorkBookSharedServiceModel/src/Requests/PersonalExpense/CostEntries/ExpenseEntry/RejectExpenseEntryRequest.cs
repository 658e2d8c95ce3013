/*
 * POST requests that approve or reject an expense entry by Id. Approve returns the entry, and
 * reject returns an int.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry
{
    [Route("/personalexpense/Approve/ExpenseEntry", "POST")]
    public class ApproveExpenseEntryRequest : IReturn<DTO.PersonalExpense.CostEntries.ExpenseEntry.ExpenseEntry>
    {
        public int Id { get;set; }
    }

    [Route("/personalexpense/Reject/ExpenseEntry", "POST")]
    public class RejectExpenseEntryRequest : IReturn<int>
    {
        public int Id { get; set; }
        public int ResourceId { get; set; }
        public string RejectComment { get; set; }
    }
}
