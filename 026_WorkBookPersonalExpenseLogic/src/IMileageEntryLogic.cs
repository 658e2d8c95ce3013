/*
 * Declares an asynchronous check of an employee id for mileage entry, yielding the employee or
 * null.
 */
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.PersonalExpense.Logic
{
    public interface IMileageEntryLogic
    {
        Task<Employee?> ValidateMileageEntryEmployee(int employeeId);
    }
}
