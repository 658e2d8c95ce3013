/*
 * Declares the per-user lookups for databoard access: an admin check, plus separate databoard id
 * sets derived from admin rights, teams, user role and resource.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace WorkBook.Shared.DataAccess.Databoards
{
    public interface IDataboardAccessQuerier
    {
        Task<bool> IsAdmin(int userId);

        Task<IReadOnlyCollection<int>> GetAdminUserDataboards(int userId);

        Task<IReadOnlyCollection<int>> GetUserDataboardsBasedOnTeams(int userId);

        Task<IReadOnlyCollection<int>> GetUserDataboardsBasedOnUserRole(int userId);

        Task<IReadOnlyCollection<int>> GetUserDataboardsBasedOnResource(int userId);
    }
}
