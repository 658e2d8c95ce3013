/*
 * Request for the locked fields of one expense entry, matching any verb. The route has no
 * {ExpenseEntryId} segment, so the id binds from the query string or body, and it is 0 when left
 * out.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry
{
    /// <summary>
    /// Provide services to get expense entry locked fields
    /// </summary>
    [Api("Gets a list of fields that are locked on the Expense entry.")]
    [Route("/personalexpense/expenseentry/lockedfields")]
    public class ExpenseEntryLockedFieldsRequest : IReturn<List<ExpenseEntryLockedFields>>
    {
        [ApiMember(Name = "ExpenseEntryId", Description = "The id of the expense entry you wish to load data for.",
            ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ExpenseEntryId { get; set; }
    }
}
