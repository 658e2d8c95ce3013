using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.DTO.Job;
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.TeamSetup;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Resources;

namespace WorkBook.Resources.Module.Services;

public partial class ResourcesService
{
    /// <summary>
    /// Written (the left-out ResourcesService.17 deletes a team through another team model): the team is removed by the
    /// built HandleTeamDeleteAsync (refused while jobs or postings use it; sprints, conversations, dimensions and members
    /// let go first) in one transaction; a standard team is never deleted (as .17 refuses it). Answers the deleted team,
    /// or null when there is none, and tells the team channel, as the team's patch does.
    /// </summary>
    [RequiredRole(RoleEnum.Admin)]
    public async Task<ResourceTeam> Delete(ResourceTeamDeleteRequest request)
    {
        var team = await Get(new ResourceTeamRequest { Id = request.Id });
        if (team == null)
            return null;

        if (team.StandardFlag)
            throw new WorkBookMessageException(GetMessage(MessageEnum.ValidationCannotDeleteObject), MessageEnum.ValidationCannotDeleteObject);

        await CreateTransactionAsync(async () => await HandleTeamDeleteAsync(team));

        SendToChannel("ResourceTeamUpdated", new { TeamId = team.Id, Action = "Delete" });

        return team;
    }

    /// <summary>
    /// Handles the deletion of a resource team and its related data (moved from the left-out ResourcesService.14.cs; its
    /// conversation group type of a team is ConversationGroupTypeEnum.Team, as ReplaceTeams in .OthersAndTeams deletes them)
    /// </summary>
    public async Task HandleTeamDeleteAsync(ResourceTeam team)
    {
        // Check for related Jobs
        if (await Db.ExistsAsync<Job>(x => x.TeamId == team.Id))
        {
            // Both usage checks run before anything is removed, so a refused delete leaves the
            // team and its links untouched.
            throw new WorkBookMessageException(GetMessage(MessageEnum.ItemInUseByJob), MessageEnum.ItemInUseByJob);
        }

        // Check for related Financial Data
        if (await Db.ExistsAsync<FinancePosting>(x => x.TeamId == team.Id))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.ItemHasFinancialData), MessageEnum.ItemHasFinancialData);
        }

        // Remove the given team from a scrum sprint if it has been assigned to one
        var scrumSprintsUpdated = await _resourceTeamLogic.RemoveTeamFromScrumSprints(team.Id);

        // Remove Conversations
        var conversationsGroupDTODeleteExpression = Db.From<ConversationsGroupDTO>();
        conversationsGroupDTODeleteExpression.Where(x => x.GroupType == ConversationGroupTypeEnum.Team && x.GroupReferenceId == team.Id);
        await Db.ParameterizeDeleteAsync(conversationsGroupDTODeleteExpression);

        // Remove Team From Any Dimensions
        await DeleteTeamFromDimensions(team.Id);

        var memberDeleteExpression = Db.From<ResourceTeamMember>();
        memberDeleteExpression.Where(x => x.TeamId == team.Id);
        memberDeleteExpression.Select(x => x.ResourceId);
        // Only resource ids are read, so each membership is removed through the member delete
        // request rather than a bulk delete.
        var allMembers = await Db.SelectAsync<int>(memberDeleteExpression);

        if (allMembers.Any())
        {
            // Notifications stay blocked for the member removals only; the checks and the team
            // delete run without this block.
            BlockAllNotifications();
            await Delete(allMembers.Select(x => new ResourceTeamMemberDeleteRequest { ResourceId = x, TeamId = team.Id }).ToArray());
            UnblockAllNotifications();
        }

        // The team row is removed last, after its sprint links, conversations, dimension entries
        // and members.
        var teamDeleteExpression = Db.From<ResourceTeam>();
        teamDeleteExpression.Where(x => x.Id == team.Id);
        await Db.ParameterizeDeleteAsync(teamDeleteExpression);
    }
}
