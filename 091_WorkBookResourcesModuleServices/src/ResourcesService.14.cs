/*
 * Merges several resource teams into one target team, and copies a team together with its members.
 * Both handlers read the _resourceTeams and _resourceTeamMembers collections and send member
 * insert and delete batches through Put and Delete. They place those batches between
 * BlockAllNotifications and UnblockAllNotifications. A merge moves the members first and then
 * calls ReplaceTeams on the source team ids.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Resources.Logic;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.DataAccess.Extensions.Dimensions; (namespace held by no part)
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.TeamSetup;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Resources;

namespace WorkBook.Resources.Module.Services;

[RequiredPermission()]
public partial class ResourcesService : WorkBookService
{
    /// <summary>
    /// Merges resource teams into a single resource team.
    /// </summary>
    public async Task HandleTeamMergeAsync(MergeResourceTeamRequest request)
    {
        // Only the target team id is checked here; source ids in TeamsIds are not looked up.
        if (!_resourceTeams.Any(x => x.Id == request.TeamId))
        {
            throw new InvalidOperationException("Team Not Found");
        }

        var membersToAdd = new List<ResourceTeamMember>();
        // Membership rows of the source teams, excluding the target even if it is listed. For
        // example, with TeamId 5 and TeamsIds {3, 5}, only the rows of team 3 are taken.
        var allMembers = _resourceTeamMembers.Where(x => x.TeamId != request.TeamId && request.TeamsIds.Contains(x.TeamId)).ToList();
        var replacementTeamMembers = _resourceTeamMembers.Where(x => x.TeamId == request.TeamId).Select(x => x.ResourceId).ToHashSet();

        // Resources already in the target team are not inserted again, so the target never gets a
        // second row for them.
        membersToAdd.AddRange(allMembers.Where(x => !replacementTeamMembers.Contains(x.ResourceId)));

        BlockAllNotifications();

        if (membersToAdd.Any())
        {
            await Put(membersToAdd.Select(x => new ResourceTeamMemberInsertRequest { ResourceId = x.ResourceId, TeamId = request.TeamId }).ToArray());
        }

        var teamsWithInserts = new HashSet<int>();

        foreach (var member in membersToAdd)
        {
            teamsWithInserts.Add(member.TeamId);
        }

        var teamsWithDeletions = new HashSet<int>();

        if (allMembers.Any())
        {
            // Every source membership is deleted, including rows for resources that were skipped
            // above because they already belong to the target.
            await Delete(allMembers.Select(x => new ResourceTeamMemberDeleteRequest { ResourceId = x.ResourceId, TeamId = x.TeamId }).ToArray());
        }

        foreach (var member in allMembers)
        {
            teamsWithDeletions.Add(member.TeamId);
        }

        // Runs only after the memberships have been moved into the target team.
        await ReplaceTeams(request.TeamsIds.ToList(), request.TeamId);

        UnblockAllNotifications();
    }

    /// <summary>
    /// Handles copying a resource team.
    /// </summary>
    public async Task HandleTeamCopyAsync(ResourceTeam team)
    {
        var teamData = _resourceTeamMembers.Where(x => x.TeamId == team.Id).ToList();

        var newName = $"Copy of {team.Name}";
        // The position for the new team is computed while the default lock is held.
        var position = await _mediaManager.FileManager.Locking.DoHoldingDefaultLockAsync(() => _resourceTeamLogic.GetPositionValueForNewResourceTeam());

        var newTeam = new ResourceTeam
        {
            Active = team.Active,
            AllowAnyAssignment = team.AllowAnyAssignment,
            ClientId = team.ClientId,
            Name = newName,
            IsGlobal = team.IsGlobal,
            LimitTotalAssigned = team.LimitTotalAssigned,
            MaximumAssigned = team.MaximumAssigned,
            Position = position,
            TeamLeaderId = team.TeamLeaderId,
            TeamColour = team.TeamColour,
            TeamNumber = TeamNumber()
        };

        // The returned team carries the new Id, which the membership rows below need.
        newTeam = await Db.InsertAndGetIdAsync(newTeam);

        var updatedTeamData = teamData.Select(x => new ResourceTeamMember()
        {
            ResourceId = x.ResourceId,
            TeamId = newTeam.Id
        }).ToList();

        BlockAllNotifications();
        
        // Every member of the original team gets a row in the copy, and the original team's rows
        // are left as they are.
        await Put(updatedTeamData.Select(x => new ResourceTeamMemberInsertRequest { ResourceId = x.ResourceId, TeamId = newTeam.Id }).ToArray());

        UnblockAllNotifications();
    }
}
