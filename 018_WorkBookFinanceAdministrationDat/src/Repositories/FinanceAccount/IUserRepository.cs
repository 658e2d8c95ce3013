/*
 * User queries: a user's language id, which may be null, the admin user id, and the set of active
 * admin user ids.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace WorkBook.FinanceAdministration.DataAccess.Repositories.FinanceAccount
{
    public interface IUserRepository
    {
        Task<int?> GetUserLangId(int userId);

        Task<int> GetAdminUserID();

        Task<HashSet<int>> GetAllActiveAdminUsers();
    }
}
