using ServiceStack.OrmLite;
using System.Threading.Tasks;
using WorkBook.PersonalExpense.DataAccess.Models;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Repository;
// using WorkBook.Shared.ServiceModel.DTO.Company; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
// using WorkBook.Shared.ServiceModel.DTO.UserDefined; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.UserDefined.Tables; (namespace held by no part)

namespace WorkBook.PersonalExpense.DataAccess
{
    public interface IExpenseEntryDbContext
    {
        /// <summary>
        /// Null when the entry does not exist or is not visible to the current user.
        /// </summary>
        public Task<ExpenseEntry?> GetExpenseEntry(int expenseEntryId, int currentUserId, int? userType = null);
        public Task<Employee?> GetExpenseEntryEmployee(int employeeId);
        /// <summary>
        /// Returns an expression rather than rows so callers can add further filters before
        /// executing.
        /// </summary>
        Task<SqlExpression<ExpenseEntry>> GetExpenseEntryExpression(int currentUserId, int? expenseEntryId = null, int? userType = null);
    }
}
