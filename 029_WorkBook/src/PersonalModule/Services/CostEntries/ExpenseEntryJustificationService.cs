/*
 * Exposes authenticated ServiceStack endpoints that read and save the justification of an expense
 * entry by id, handing both to one justification logic object that each service instance builds
 * over two database contexts.
 */
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.PersonalExpense.DataAccess;
using WorkBook.PersonalExpense.Logic.ExpenseEntryJustification;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntryJustification;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntryJustification;

namespace WorkBook.PersonalModule.Services.CostEntries
{
    [Authenticate]
    public class ExpenseEntryJustificationService : WorkBookService
    {
        private readonly IExpenseEntryJustificationLogic _expenseEntryJustificationLogic;

        public ExpenseEntryJustificationService()
        {
            // Both contexts share the inherited _dbConnector, so justification and expense entry
            // data go through one connector.
            _expenseEntryJustificationLogic = new ExpenseEntryJustificationLogic(new ExpenseEntryJustificationDbContext(_dbConnector), new ExpenseEntryDbContext(_dbConnector), _messageProvider, _userSessionProvider);
        }

        [RequiredRole(new[] { "3" })]
        public async Task<ExpenseEntryJustificationDTO> Get(ExpenseEntryJustificationRequest request)
        {
            return await _expenseEntryJustificationLogic.GetExpenseEntryJustification(request.Id);
        }

        public async Task<ExpenseEntryJustificationDTO> Post(SaveExpenseEntryJustificationRequest request)
        {
            await _expenseEntryJustificationLogic.SaveExpenseEntryJustification(request.Id, request.JustificationDetails);
            // Re-reading after the save returns the stored state rather than echoing the request;
            // if the save throws, the await stops here and no read happens.
            return await _expenseEntryJustificationLogic.GetExpenseEntryJustification(request.Id);
        }
    }
}
