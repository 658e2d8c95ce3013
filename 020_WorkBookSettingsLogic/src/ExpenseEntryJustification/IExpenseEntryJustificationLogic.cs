/*
 * Declares the asynchronous operations on expense entry justification templates: listing and
 * reading templates and their details, creating a template from a name, changing its name, active
 * status or instructions, updating a single detail, copying and deleting. Most of the changing
 * operations return the template together with its details.
 */
using WorkBook.Shared.ServiceModel.DTO.ExpenseJustificationTemplate;
using WorkBook.Shared.ServiceModel.Requests.Settings.ExpenseJustificationTemplate;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace WorkBook.Settings.Logic.ExpenseEntryJustification
{
    public interface IExpenseEntryJustificationLogic
    {
        Task<List<ExpenseEntryJustificationTemplateDetailDTO>> GetExpenseEntryJustificationTemplateDetails(int templateId);

        Task<ExpenseEntryJustificationTemplateWithDetailsDTO> GetExpenseEntryJustificationTemplate(int id);

        Task<List<ExpenseEntryJustificationTemplate>> GetExpenseEntryJustificationTemplates();

        Task<ExpenseEntryJustificationTemplateWithDetailsDTO> CreateExpenseEntryJustificationTemplate(string name);

        Task<ExpenseEntryJustificationTemplateWithDetailsDTO> UpdateTemplateName(int templateId, string name);

        Task<ExpenseEntryJustificationTemplateWithDetailsDTO> UpdateTemplateStatus(int templateId, bool active);

        Task<ExpenseEntryJustificationTemplateWithDetailsDTO> UpdateTemplateInstructions(int templateId, string instructions);

        /// <summary>
        /// Works on one detail through a request object and returns only that detail, not the whole
        /// template.
        /// </summary>
        Task<ExpenseEntryJustificationTemplateDetailDTO> UpdateExpenseJustificationTemplateDetail(UpdateExpenseJustificationTemplateDetailRequest request);

        Task<ExpenseEntryJustificationTemplateWithDetailsDTO> CopyExpenseJustificationTemplate(int templateId);

        Task DeleteExpenseJustificationTemplate(int id);
    }
}
