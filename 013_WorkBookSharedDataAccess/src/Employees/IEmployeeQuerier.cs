using System.Threading.Tasks;

namespace WorkBook.Shared.DataAccess.Employees
{
    /// <summary>
    /// Callers must handle a null result when the employee has no workdays settings.
    /// </summary>
    public interface IEmployeeQuerier
    {
        /// <summary>
        /// Get the workdays settings for employee, null if missing
        /// </summary>
        /// <param name="employeeId"></param>
        /// <returns></returns>
        Task<WorkdaysSettings> GetWorkdaysSettings(int employeeId);
    }
}
