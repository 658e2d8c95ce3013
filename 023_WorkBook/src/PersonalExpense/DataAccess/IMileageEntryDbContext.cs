/*
 * Declares one lookup that returns the Employee for a mileage entry's employee id, with a result
 * type that is not nullable.
 */
using ServiceStack.OrmLite;
using System.Threading.Tasks;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.PersonalExpense.DataAccess.Models;

namespace WorkBook.PersonalExpense.DataAccess
{
    public interface IMileageEntryDbContext
    {
        Task<Employee> GetMileageEntryEmployee(int employeeId);
    }
}
