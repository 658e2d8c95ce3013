/*
 * Declares async calls to detach a team from scrum sprints and to validate a team id.
 */
namespace WorkBook.Resources.Logic;

public interface IResourceTeamLogic
{
    Task<List<int>> RemoveTeamFromScrumSprints(int teamId);
    Task<bool> ResourceTeamValid(int resourceTeamId);
}
