using System.Collections.Generic;
using System.Threading.Tasks;

namespace WorkBook.Shared.DataAccess.Access
{
    /// <summary>
    /// Each result is an application group structure id, not a user id.
    /// </summary>
    public interface IAccessQuerier
    {
        /// <summary>
        /// Get information about application this user type has access to
        /// </summary>
        /// <param name="userType"></param>
        /// <returns></returns>
        Task<IReadOnlyCollection<int>> GetApplicationGroupStructureAccess(int userType);
    }
}
