/*
 * Delegates to a resource-team database context to check whether a team id exists, and to clear a
 * team from every scrum sprint that uses it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Resources.DataAccess;

namespace WorkBook.Resources.Logic;

public class ResourceTeamLogic : IResourceTeamLogic
{
    private readonly IResourceTeamDbContext _dbContext;

    public ResourceTeamLogic(IResourceTeamDbContext dbContext)
    {
        _dbContext = dbContext;
    }

    public async Task<bool> ResourceTeamValid(int resourceTeamId)
    {
        return await _dbContext.GetResourceTeamExists(resourceTeamId);
    }

    public async Task<List<int>> RemoveTeamFromScrumSprints(int teamId)
    {
        List<int> affectedscrumSprints = await _dbContext.GetScrumSprintsUsingTeam(teamId);
        // Skips the clear call when no sprint uses the team, but still returns the empty list.
        if (affectedscrumSprints.Any())
        {
            await _dbContext.ClearTeamFromScrumSprints(affectedscrumSprints);
        }

        return affectedscrumSprints;
    }
}
