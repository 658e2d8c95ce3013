using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;

namespace WorkBook.Shared.DataAccess.Companies
{
    /// <summary>
    /// The access value is a set of flags that all must hold, not any one of them.
    /// </summary>
    public interface IEmployeeCompanyQuerier
    {
        /// <summary>
        /// Returns a list of company id's that the employee has the right access permissions for
        /// </summary>
        /// <param name="employeeId"></param>
        /// <param name="access"></param>
        /// <returns></returns>
        Task<List<int>> GetCompanyIdsWithUserAccess(int employeeId, CompanyEmployeeAccess access);
    }
}
