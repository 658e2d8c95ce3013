/*
 * Declares the data access for expense entry justifications. It finds a template id from an
 * activity or from a company's activity, reads that template's active details and instructions,
 * and reads, checks, inserts, updates or deletes the justification stored for one expense entry.
 */
using ServiceStack.OrmLite;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.ExpenseJustificationTemplate;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntryJustification;

namespace WorkBook.PersonalExpense.DataAccess
{
    public interface IExpenseEntryJustificationDbContext
    {
        Task<IReadOnlyList<ExpenseEntryJustificationTemplateDetail>> GetActiveExpenseEntryJustificationTemplateDetails(int templateId);
        /// <summary>
        /// The nullable results here and in GetTemplateIdFromActivity let an implementation report
        /// that no template id was found.
        /// </summary>
        Task<int?> GetTemplateIdFromCompanyActivity(int activityId, int companyId);
        Task<ExpenseEntryJustificationDTO?> GetExpenseEntryJustification(int expenseEntryId);
        Task<string?> GetExpenseEntryJustificationTemplateInstructions(int templateId);
        Task<int?> GetTemplateIdFromActivity(int activityId);
        Task UpdateExpenseEntryJustification(ExpenseEntryJustificationDTO justificationDTO);
        Task<bool> ExpenseEntryJustificationExists(int expenseEntryId);
        Task InsertExpenseEntryJustification(ExpenseEntryJustificationDTO justificationDTO);
        Task<int> GetJobCompanyId(int jobId);
        Task DeleteExpenseEntryJustification(int expenseEntryId);
    }
}
