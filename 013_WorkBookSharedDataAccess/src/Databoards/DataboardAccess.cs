/*
 * Works out which databoard ids a user may open by asking an injected querier. Admins get one
 * admin-specific list; every other user gets the union of three lists, taken from their teams,
 * their user role and their resource. The merged ids are returned as a set, and the access check
 * tests membership in that set.
 */
using ServiceStack.OrmLite;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace WorkBook.Shared.DataAccess.Databoards
{
    public class DataboardAccess : IDataboardAccess
    {
        /// <summary>
        /// Supplies the admin flag and the four id lists; this class only combines them.
        /// </summary>
        private readonly IDataboardAccessQuerier _databoardAccessQuerier;
        
        public DataboardAccess(IDataboardAccessQuerier databoardAccessQuerier)
        {
            _databoardAccessQuerier = databoardAccessQuerier;
        }

        /// <summary>
        /// Builds the whole set on every call, so each check runs the admin query and then either
        /// one or three list queries.
        /// </summary>
        public async Task<bool> HasAccessToDataboard(int userId, int databoardId)
        {
            var userDataboards = await GetDataboardsForUser(userId);

            return userDataboards.Contains(databoardId);
        }

        public async Task<HashSet<int>> GetDataboardsForUser(int userId)
        {
            var result = new List<int>();

            // The admin branch excludes the other three: an admin's team, role and resource lists
            // are never read.
            if (await _databoardAccessQuerier.IsAdmin(userId))
            {
                result.AddRange(await _databoardAccessQuerier.GetAdminUserDataboards(userId));
            }
            else
            {
                result.AddRange(await _databoardAccessQuerier.GetUserDataboardsBasedOnTeams(userId));
                result.AddRange(await _databoardAccessQuerier.GetUserDataboardsBasedOnUserRole(userId));
                result.AddRange(await _databoardAccessQuerier.GetUserDataboardsBasedOnResource(userId));
            }
            
            // The same id can come from more than one source, for example from a team and a role;
            // the set removes such duplicates. Empty lists give an empty set.
            return result.ToHashSet();
        }
    }
}
