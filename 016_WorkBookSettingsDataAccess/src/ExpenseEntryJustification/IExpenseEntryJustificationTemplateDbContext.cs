/*
 * Declares storage for expense entry justification templates and their per-field detail rows.
 * Templates can be created, read, renamed, activated or deactivated, given instructions and
 * deleted. Detail rows can be created, read, updated and deleted. Checks report whether a template
 * exists, has any active field, or is used on any activity or company activity.
 */
using WorkBook.Shared.ServiceModel.DTO.ExpenseJustificationTemplate;

namespace WorkBook.Settings.DataAccess.ExpenseEntryJustification;

public interface IExpenseEntryJustificationTemplateDbContext
{
    Task<List<ExpenseEntryJustificationTemplateDetail>> GetExpenseEntryJustificationTemplateDetails(int templateId);
    Task<ExpenseEntryJustificationTemplate> GetExpenseEntryJustificationTemplate(int id);
    Task<List<ExpenseEntryJustificationTemplate>> GetExpenseEntryJustificationTemplates();
    Task<int> CreateExpenseEntryJustificationTemplate(ExpenseEntryJustificationTemplate template);
    Task CreateExpenseEntryJustificationTemplateDetails(List<ExpenseEntryJustificationTemplateDetail> templateDetails);
    Task<bool> AnyActiveFieldOnTheTemplate(int id);
    Task UpdateTemplateName(int id, string name);
    Task UpdateTemplateStatus(int id, bool active);
    Task UpdateTemplateDetail(ExpenseEntryJustificationTemplateDetail templateDetail);

    /// <summary>
    /// Finds a single detail row by the pair of template id and field id.
    /// </summary>
    Task<ExpenseEntryJustificationTemplateDetail> GetExpenseEntryJustificationTemplateDetail(int templateId,
        int fieldId);

    /// <summary>
    /// Deleting a template and deleting its detail rows are separate calls.
    /// </summary>
    Task DeleteExpenseEntryJustificationTemplate(int id);
    Task DeleteExpenseEntryJustificationTemplateDetails(int templateId);
    Task<bool> ExpenseEntryJustificationTemplateExists(int id);
    Task<bool> IsTemplateUsedOnAnyActivity(int templateId);
    Task<bool> IsTemplateUsedOnAnyCompanyActivity(int templateId);
    Task UpdateTemplateInstructions(int id, string instructions);
}
