/*
 * Narrows a set of department ids to those that are inactive.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace WorkBook.FinanceAdministration.DataAccess.Repositories
{
    public interface IDepartmentRepository
    {
        Task<HashSet<int>> GetInactiveDepartmentIds(HashSet<int> ids);
    }
}
