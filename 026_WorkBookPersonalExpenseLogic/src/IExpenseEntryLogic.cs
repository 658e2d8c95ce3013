/*
 * Declares an asynchronous check of an employee id for expense entry, yielding the employee or
 * null.
 */
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.PersonalExpense.Logic
{
    public interface IExpenseEntryLogic
    {
        Task<Employee?> ValidateExpenseEntryEmployee(int employeeId);
    }
}
