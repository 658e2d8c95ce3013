/*
 * Request with no response body that names one expense entry record by id; ServiceStack lists it
 * in its metadata only for localhost callers.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry
{
    
    [Restrict(VisibilityTo = RequestAttributes.Localhost)]
    [Api("Should be run after an ExpenseEntry might have been approved")]
    public class ExpenseEntryApprovalAfterburner : IReturnVoid
    {
        public int ExpenseEntryRecordId { get; set; }
    }
}
