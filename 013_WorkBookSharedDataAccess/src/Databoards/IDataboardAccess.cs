using System.Collections.Generic;
using System.Threading.Tasks;

namespace WorkBook.Shared.DataAccess.Databoards
{
    /// <summary>
    /// Gives a user's access to databoards. A HashSet is used so each databoard id appears only
    /// once.
    /// </summary>
    public interface IDataboardAccess
    {
        /// <summary>
        /// Returns the databoards the user has access to
        /// </summary>
        Task<HashSet<int>> GetDataboardsForUser(int userId);

        /// <summary>
        /// Returns if a user has access to a specific databoard
        /// </summary>
        Task<bool> HasAccessToDataboard(int userId, int databoardId);
    }
}
