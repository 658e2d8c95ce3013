/*
 * Declares asynchronous operations on the justification of one expense entry. All but the logging
 * call are keyed by the entry's integer id. Logging instead takes a whole justification object,
 * the same type that reading and approval validation return.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntryJustification;

namespace WorkBook.PersonalExpense.Logic.ExpenseEntryJustification
{
    public interface IExpenseEntryJustificationLogic
    {
        Task<ExpenseEntryJustificationDTO> GetExpenseEntryJustification(int expenseEntryId);
        Task SaveExpenseEntryJustification(int expenseEntryId,
            List<SaveExpenseEntryJustificationDetailDTO> justificationDetails);
        Task LogExpenseEntryJustification(ExpenseEntryJustificationDTO justificationDTO);
        Task<ExpenseEntryJustificationDTO> ValidateJustificationForExpenseEntryApproval(int expenseEntryId);
        Task DeleteExpenseEntryJustification(int expenseEntryId);
    }
}
