using ServiceStack;

using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry;
using ServiceStack.DataAnnotations;
using ServiceStack.OrmLite;
// using WorkBook.Shared.ServiceModel.DTO.Common; (namespace held by no part)
using System.Dynamic;
// using WorkBook.Shared.ServiceModel.Responses.PersonalExpense.CostEntries.ExpenseEntry; (namespace held by no part)
using WorkBook.PersonalExpense.Logic;
// using WorkBook.Shared.ServiceModel.Requests.Targeting; (namespace held by no part)
using System;
// using WorkBook.Shared.ServiceModel.Requests.Common; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Search; (namespace held by no part)
using WorkBook.RestEngine;
// using WorkBook.Shared.Resources; (namespace held by no part)
// using WorkBook.FinanceAdministration.Module.Services.Sie; (namespace held by no part)
using WorkBook.Shared.Constants;
// using WorkBook.Shared.Constants.Systemvariables; (namespace held by no part)

namespace WorkBook.PersonalModule.Services.CostEntries
{
    public partial class ExpenseEntryService : WorkBookService
    {
        /// <summary>
        /// Adds a company credit card mapped to an employee and finance account, then returns the
        /// stored row as read back from the database.
        /// </summary>
        public async Task<EmployeeCreditCard> PutAsync(ExpenseEntryImportMappedCardPutRequest request)
        {
            // An empty or null card number is stored as "0", so the insert never carries a missing
            // card number.
            if (request.CardNumber == "" || request.CardNumber == null)
            {
                request.CardNumber = "0";  
            }

            // The finance access check runs before the insert, so a caller who fails it adds no
            // row and sends no notification.
            await CheckAccessToFinance(request.CompanyId, true);

            var id = (int)await Db.InsertAsync(new EmployeeCreditCard()
            {
                CardNumber = request.CardNumber,
                CompanyId = request.CompanyId,
                CardHolderName = request.CardHolderName,
                Comment = request.Comment,
                EmployeeId = request.EmployeeId,
                FinanceAccountId = request.FinanceAccountId,
                CardName = request.CardName,
            }, selectIdentity: true);

            // Only the calling user's session is told about the insert, and only after the row
            // exists.
            SendToUser(UserSession.UserId, "ExpenseEntryImportMappedCardUpdated", new { id = id, action = "Insert" });

            return await Db.SingleByIdAsync<EmployeeCreditCard>(id);
        }

        /// <summary>
        /// Returns the approver only when the caller's expense entry expression finds its expense
        /// entry; otherwise null, the same as when the approver id does not exist.
        /// </summary>
        public async Task<ExpenseEntryApprover> GetExpenseEntryApprover(int id)
        {
            // Zero is treated as a missing id and throws instead of querying.
            if (id == 0)
            {
                throw new ArgumentNullException($"An ID must be provided for getExpenseEntryApprover()");
            }

            var expenseEntryApprover = await Db.SingleByIdAsync<ExpenseEntryApprover>(id);

            if (expenseEntryApprover is null) return null;

            // The approver row alone grants nothing; visibility follows from whether the expense
            // entry it points to matches this expression.
            var expenseEntryExpression = await GetExpenseEntryExpression(expenseEntryApprover.ExpenseEntryId);

            var exists = await Db.ExistsAsync(expenseEntryExpression);

            return exists ? expenseEntryApprover : null;

        }
    }
}
