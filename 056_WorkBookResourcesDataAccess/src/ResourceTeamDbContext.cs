/*
 * Checks resource teams and detaches them from scrum sprints. GetScrumSprintsUsingTeam returns the
 * ids of sprints whose TeamId is the team, and that list has the shape ClearTeamFromScrumSprints
 * takes, which sets TeamId to null on those sprints. Each call builds its own OrmLite query on the
 * injected connector's connection.
 */
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Task;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess;

namespace WorkBook.Resources.DataAccess
{
    public class ResourceTeamDbContext(IDbConnector dbConnector) : IResourceTeamDbContext
    {
        private WorkBookService _workBookService;
        private readonly IDbConnector _dbConnector = dbConnector;

        public async Task<bool> GetResourceTeamExists(int resourceTeamId)
        {
            var query = _dbConnector.Db.From<ResourceTeam>()
                        .Where(x => x.Id == resourceTeamId);

            return await _dbConnector.Db.ExistsAsync(query);
        }

        public async Task<List<int>> GetScrumSprintsUsingTeam(int teamId)
        {
            var query = _dbConnector.Db.From<ScrumSprint>()
                        .Where(x => x.TeamId == teamId)
                        .Select(x => x.Id);

            // Only the Id column is selected, so each row reads as a single int.
            return await _dbConnector.Db.SelectAsync<int>(query);
        }

        public async Task<bool> ClearTeamFromScrumSprints(List<int> scrumSprintIds)
        {
            // An empty list returns false and runs no update.
            if (scrumSprintIds.IsEmpty())
            {
                return false;
            }

            var query = _dbConnector.Db.From<ScrumSprint>()
                        .WBIn(x => x.Id, scrumSprintIds);

            // No part publishes changes, so listeners see no update events for the sprints.
            await _dbConnector.Db.ParameterizeUpdateAsync<ScrumSprint>(new { TeamId = (int?)null }, query);

            // True is returned however many sprints the update changed.
            return true;
        }
    }
}
