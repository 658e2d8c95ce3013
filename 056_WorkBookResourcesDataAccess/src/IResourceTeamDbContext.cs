/*
 * Declares async access to resource teams: an existence check, finding the scrum sprints that use
 * a team, and clearing teams from sprints.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace WorkBook.Resources.DataAccess
{
    public interface IResourceTeamDbContext
    {
        Task<bool> GetResourceTeamExists(int resourceTeamId);

        Task<List<int>> GetScrumSprintsUsingTeam(int teamId);

        Task<bool> ClearTeamFromScrumSprints(List<int> teamId);
    }
}
