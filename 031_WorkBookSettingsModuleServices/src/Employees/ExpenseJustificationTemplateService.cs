/*
 * Exposes expense justification templates as ServiceStack operations. ServiceStack dispatches each
 * request DTO type to the Get, Put, Patch or Delete overload that takes that type. Every handler
 * passes the request's fields to one shared logic object and returns that object's result
 * unchanged. The class-level Authenticate attribute applies to every operation, and each method
 * also names its own required role.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.Settings.DataAccess.ExpenseEntryJustification;
using WorkBook.Settings.Logic.ExpenseEntryJustification;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.ExpenseJustificationTemplate;
using WorkBook.Shared.ServiceModel.Requests.Settings.ExpenseJustificationTemplate;
// using WorkBook.Shared.ServiceModel.Routes; (namespace held by no part)

namespace WorkBook.Settings.Module.Services.Employees
{
    [Authenticate]
    public class ExpenseJustificationTemplateService: WorkBookService
    {
        /// <summary>
        /// This is the single logic instance that every handler in this service calls; the
        /// constructor creates it.
        /// </summary>
        private readonly IExpenseEntryJustificationLogic _expenseEntryJustificationLogic;

        public ExpenseJustificationTemplateService()
        {
            // The same _dbConnector goes both into the template DbContext and directly into the
            // logic, so the logic and its data access work through one connector.
            _expenseEntryJustificationLogic = new ExpenseEntryJustificationLogic(new ExpenseEntryJustificationTemplateDbContext(_dbConnector),
                _messageProvider, _dbConnector, _notifier, _settingsAccessChecker);
        }

        /// <summary>
        /// Loads one template with its details by Id. The role string here differs from the one on
        /// the list operation and from the one on every write operation.
        /// </summary>
        [RequiredRole("3")]
        public async Task<ExpenseEntryJustificationTemplateWithDetailsDTO> Get(ExpenseJustificationTemplate request)
        {
            return await _expenseEntryJustificationLogic.GetExpenseEntryJustificationTemplate(request.Id);
        }

        [RequiredRole("2")]
        public async Task<List<ExpenseEntryJustificationTemplate>> Get(ExpenseJustificationTemplates request)
        {
            return await _expenseEntryJustificationLogic.GetExpenseEntryJustificationTemplates();
        }

        [RequiredRole("1")]
        public async Task<ExpenseEntryJustificationTemplateWithDetailsDTO> Put(CreateExpenseJustificationTemplate request)
        {
            return await _expenseEntryJustificationLogic.CreateExpenseEntryJustificationTemplate(request.Name);
        }

        [RequiredRole("1")]
        public async Task<GenericBoolResponse> Delete(DeleteExpenseJustificationTemplateRequest request)
        {
            await _expenseEntryJustificationLogic.DeleteExpenseJustificationTemplate(request.Id);

            // Success is true whenever the delete call completes. If the logic throws, the
            // exception propagates instead of producing a false response.
            return new GenericBoolResponse { Success = true };
        }

        /// <summary>
        /// The Patch overloads differ only in request type, and each changes one property. This one
        /// renames the template and returns it with its details.
        /// </summary>
        [RequiredRole("1")]
        public async Task<ExpenseEntryJustificationTemplateWithDetailsDTO> Patch(UpdateExpenseJustificationTemplateName request)
        {
            return await _expenseEntryJustificationLogic.UpdateTemplateName(request.Id, request.Name);
        }

        [RequiredRole("1")]
        public async Task<ExpenseEntryJustificationTemplateWithDetailsDTO> Patch(UpdateExpenseJustificationTemplateInstructionsRequest request)
        {
            return await _expenseEntryJustificationLogic.UpdateTemplateInstructions(request.Id, request.Instructions);
        }

        [RequiredRole("1")]
        public async Task<ExpenseEntryJustificationTemplateWithDetailsDTO> Patch(UpdateExpenseJustificationTemplateActiveStatus request)
        {
            return await _expenseEntryJustificationLogic.UpdateTemplateStatus(request.Id, request.Active);
        }

        [RequiredRole("1")]
        public async Task<List<ExpenseEntryJustificationTemplateDetailDTO>> Get(ExpenseJustificationTemplateDetailsRequest request)
        {
            return await _expenseEntryJustificationLogic.GetExpenseEntryJustificationTemplateDetails(request.TemplateId);
        }

        [RequiredRole("1")]
        public async Task<ExpenseEntryJustificationTemplateDetailDTO> Patch(UpdateExpenseJustificationTemplateDetailRequest request)
        {
            // Unlike the other handlers, this one hands the whole request DTO to the logic instead
            // of unpacking its fields.
            return await _expenseEntryJustificationLogic.UpdateExpenseJustificationTemplateDetail(request);
        }

        [RequiredRole("1")]
        public async Task<ExpenseEntryJustificationTemplateWithDetailsDTO> Put(CopyExpenseJustificationTemplateRequest request)
        {
            // Copy uses Put, like create, but sends only the source template's Id and returns the
            // resulting template with its details.
            return await _expenseEntryJustificationLogic.CopyExpenseJustificationTemplate(request.Id);
        }
    }
}
