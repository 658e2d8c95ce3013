/*
 * Reshapes team and interest data for resources: it merges several teams into one destination
 * team, copies a team with its members under a new name, and replaces the interest values of a set
 * of resources. Each method reads and checks what it needs outside any transaction, builds the
 * rows to write in memory, and then runs all deletes and inserts inside one CreateTransactionAsync
 * call. Check failures throw before anything is written. After writing, the merge and interest
 * methods push change notices through SendToChannel or SendResourceTeamUpdated.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using ImageMagick;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.PersonalExpense.Logic.Features.Megabudget.Implementations; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared;
// using WorkBook.Resources.BusinessModel.Constants; (namespace held by no part)
// using WorkBook.Resources.BusinessModel.Extensions; (namespace held by no part)
// using WorkBook.Resources.DataAccess.Iterators; (namespace held by no part)
// using WorkBook.Resources.Logic.Factories; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility;
// using WorkBook.Shared.DataAccess.Utility.BulkInserter; (namespace held by no part)
using WorkBook.Shared.Media;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.InterestCode;
// using WorkBook.Shared.ServiceModel.DTO.Core.LanguageTranslation; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.LanguageTranslation.LanguageCode; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Messages; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Messages.Chat; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings;
using WorkBook.Shared.ServiceModel.DTO.Settings.Mail;
using WorkBook.Shared.ServiceModel.DTO.Settings.TeamSetup;
// using WorkBook.Shared.ServiceModel.DTO.TimeBalance; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Requests.Messages; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Settings.Mail;
// using WorkBook.Shared.ServiceModel.Responses.Resources; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Structures.Messages; (namespace held by no part)
using DayOfWeek = System.DayOfWeek;
using Resource = WorkBook.Shared.ServiceModel.DTO.Resources.Resource;

#endregion

namespace WorkBook.Resources.Module.Services
{
    public partial class ResourcesService : WorkBookService
    {

        #region Public Methods and Operators

        /// <summary>
        /// Merges the teams in TeamsIds into TeamId. The source team rows and their member rows are
        /// deleted, and each resource they held that the destination lacks is added to the
        /// destination once. Returns true when every step completes; any check failure throws
        /// before the transaction starts.
        /// </summary>
        public async Task<bool> MergeResourceTeams(MergeResourceTeamRequest request)
        {
            // A missing list is treated as a server error, while an empty list gets a user-facing
            // message.
            if (request.TeamsIds == null)
            {
                throw new WorkBookServerException("TeamsIds is null");
            }

            if (request.TeamsIds.Length == 0)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ResourceTeam_EmptyTeams), MessageEnum.ResourceTeam_EmptyTeams);
            }

            // The destination is added so that one query fetches both source and destination
            // teams; only Id and StandardFlag are loaded because nothing else is read.
            List<int> allTeamIds = request.TeamsIds.ToList();
            allTeamIds.Add(request.TeamId);

            SqlExpression<ResourceTeam> sqlTeam = Db.From<ResourceTeam>().WBIn(x => x.Id, allTeamIds)
                                                    .Select(x => new { x.Id, x.StandardFlag });

            List<ResourceTeam> teams = await Db.WBSelectAsync(sqlTeam);

            // Every source id must exist and be non-standard. If TeamId also appears in TeamsIds
            // it is checked here too, so a standard destination listed among the sources is
            // rejected.
            foreach (var teamId in request.TeamsIds)
            {
                ResourceTeam teamEntity = teams.FirstOrDefault(x => x.Id == teamId);

                if (teamEntity == null)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.ResourceTeam_TeamNotFound),
                                                       MessageEnum.ResourceTeam_TeamNotFound);
                }

                if (teamEntity.StandardFlag)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.ResourceTeam_CantMergeStandardTeam),
                                                       MessageEnum.ResourceTeam_CantMergeStandardTeam);
                }
            }

            // Checked separately because the loop above covers the destination only when it also
            // appears in TeamsIds.
            if (!teams.Exists(x => x.Id == request.TeamId))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ResourceTeam_DestinationTeamNotfound),
                                                   MessageEnum.ResourceTeam_DestinationTeamNotfound);
            }

            // Members are read before the transaction, so the inserts below are built from this
            // snapshot.
            SqlExpression<ResourceTeamMember> allMembersSql = Db.From<ResourceTeamMember>()
                                                                .WBIn(x => x.TeamId, request.TeamsIds);

            List<ResourceTeamMember> allMembers = await Db.WBSelectAsync(allMembersSql);

            SqlExpression<ResourceTeamMember> replacementTeamMembersSql = Db.From<ResourceTeamMember>()
                                                                            .Where(x => x.TeamId == request.TeamId)
                                                                            .Select(x => x.ResourceId);

            // Resource ids the destination already holds; a source member whose resource is in
            // this set is skipped.
            HashSet<int> replacementTeamMembers =
                (await Db.SelectAsync<int>(replacementTeamMembersSql)).ToWBHashSet();

            List<ResourceTeamMember> membersToAdd = new List<ResourceTeamMember>();

            HashSet<int> teamsWithDeletions = new HashSet<int>();
            HashSet<int> teamsWithInserts = new HashSet<int>();

            await CreateTransactionAsync(async () =>
            {
                // Skips the destination id so that listing it among the sources does not delete
                // the target team.
                foreach (int teamId in request.TeamsIds.Where(x => x != request.TeamId))
                {
                    await Db.DeleteByIdAsync<ResourceTeam>(teamId);
                }

                // Example: the destination holds resource 7, source A holds 7 and 9, and source B
                // holds 9 and 11. Only 9 and 11 are added, each once, because every added resource
                // also goes into replacementTeamMembers. The new row copies UserId from the first
                // member row seen for that resource.
                foreach (var resourceTeamMember in allMembers)
                {
                    if (!replacementTeamMembers.Contains(resourceTeamMember.ResourceId))
                    {
                        membersToAdd.Add(new ResourceTeamMember
                        {
                            TeamId = request.TeamId,
                            ResourceId = resourceTeamMember.ResourceId,
                            UserId = resourceTeamMember.UserId
                        });

                        replacementTeamMembers.Add(resourceTeamMember.ResourceId);
                    }
                }

                // Removes the member rows of every source team except the destination, keeping the
                // destination's own rows.
                await Db.DeleteAsync<ResourceTeamMember>(x => Sql.In(x.TeamId, request.TeamsIds) && x.TeamId != request.TeamId);

                // teamsWithInserts is passed to the bulk insert and read afterwards to decide
                // whether to send an insert notice.
                await Db.BulkInsertTransaction(membersToAdd, teamsWithInserts);
            });

            if (teamsWithInserts.Any())
            {
                SendToChannel("ResourceTeamMemberUpdated", teamsWithInserts.Select(x => new {id = x, change = "Insert"}));
            }

            if (teamsWithDeletions.Any())
            {
                SendToChannel("ResourceTeamMemberUpdated", teamsWithDeletions.Select(x => new {id = x, change = "Delete"}));
            }

            // Every id in TeamsIds is announced as a deleted team, after the member notices.
            SendToChannel("ResourceTeamUpdated", request.TeamsIds.Select(x => new { id = x, change = "Delete"}));

            return true;
        }

        /// <summary>
        /// Copies a team and its members into a new non-standard team whose name comes from
        /// GetUniqueTeamName; the source team row is not modified. Throws when request.Id matches
        /// no team.
        /// </summary>
        public async Task<ResourceTeam> DuplicateTeam(TeamDuplicateRequest request)
        {
            ResourceTeam team = await Db.SingleByIdAsync<ResourceTeam>(request.Id);

            if (team == null)
            { 
                throw new WorkBookMessageException(GetMessage(MessageEnum.ResourceTeam_TeamNotFound), MessageEnum.ResourceTeam_TeamNotFound);
            }

            string newName = await GetUniqueTeamName(team.Name);

            // Loaded before the transaction; these same objects are retargeted and inserted below.
            List<ResourceTeamMember> teamData = await Db.SelectAsync(Db.From<ResourceTeamMember>()
                                  .Where(x => x.TeamId == team.Id));

            ResourceTeam newTeam = null;

            await CreateTransactionAsync(async () =>
            {
                 // newTeam is assigned inside the lambda and returned once the awaited transaction
                 // completes. StandardFlag is forced to false even when the source team is
                 // standard.
                 newTeam = new ResourceTeam()
                {
                    Name = newName,
                    Description = team.Description,
                    SpecializedCategory = team.SpecializedCategory,
                    StandardFlag = false,
                };

                // The second argument asks OrmLite to return the generated identity, which becomes
                // the new team's id.
                newTeam.Id = await Db.InsertAsync(newTeam, true);

                // Points the loaded member objects at the new team so the bulk insert writes them
                // as its members.
                teamData.ForEach(x => x.TeamId = newTeam.Id);

                // Passes null where the other methods pass a set for collecting affected team ids.
                await Db.BulkInsertTransaction(teamData, null);
            });

            return newTeam;
        }

        /// <summary>
        /// Replaces all interest values of every resource named in requests with the requested
        /// values. Each request pairs one resource with one interest value, and a value that is not
        /// an existing Interest id throws before anything is written. Returns the rows that were
        /// inserted.
        /// </summary>
        public async Task<List<ResourceInterest>> PostResourceInterests(
            ResourceInterest[] requests)
        { 
            // 1. Collect remaining details

            SqlExpression<Interest> allInterestsSql = Db.From<Interest>();
            // All interest ids are loaded once so that each requested value is checked in memory.
            List<Interest> allInterestsDb = await Db.SelectAsync(allInterestsSql);
            HashSet<int> interestIds = allInterestsDb.Select(x => x.Id).ToHashSet();

            // Existing interest rows are loaded only for resources whose profile type is Person,
            // so only those rows can be deleted below.
            SqlExpression<ResourceInterest> allResourceInterestsSql = Db.From<ResourceInterest>()
                                                                    .Join<ResourceInterest, ResourceProfileType>()
                                                                    .Where<ResourceProfileType>(x =>
                                                                                                  x.ResourceType ==
                                                                                                  (int)
                                                                                                  ResourceTypesEnum.Person)
                                                                    .Select<ResourceInterest>();
            List<ResourceInterest> allResourceInterestsDb =
                await Db.SelectAsync(allResourceInterestsSql);

            // 2. Create bulk insert lists

            List<ResourceInterest> inserts = new List<ResourceInterest>();
            List<ResourceInterest> deletes = new List<ResourceInterest>();

            // Every existing row of a resource named in the requests is deleted, even when the
            // same value is requested again; that value is inserted anew below.
            List<ResourceInterest> teamDeletes =
                allResourceInterestsDb.Where(x => requests.Any(y => y.ResourceId == x.ResourceId)).ToList();

            deletes.AddRange(teamDeletes);

            // This holds the resources already given the current interest value. Inserts
            // below are skipped for any resource already in this set, and each insert adds its
            // resource to the set.
            HashSet<int> currentlyDeallocated =
                new HashSet<int>();

            // Grouping by resource and then by value collapses duplicates. Example: requests
            // (5,1), (5,1), (5,2) give one insert (5,1) and one insert (5,2).
            foreach (var resourceInterest in requests.GroupBy(x => x.ResourceId))
            {
                foreach (var value in resourceInterest.GroupBy(x => x.Value)) // remove duplicates
                {
                    // The set is cleared for each value group. Within a group every request has
                    // the same resource, so only the first request of the group produces an
                    // insert.
                    currentlyDeallocated.Clear();
                    if (interestIds.Contains(value.Key))
                    {
                        foreach (int resourceId in value.Select(x => x.ResourceId))
                        {
                            if (!currentlyDeallocated.Contains(resourceId))
                            {
                                inserts.Add(new ResourceInterest { ResourceId = resourceId, Value = value.Key });
                                currentlyDeallocated.Add(resourceId);
                            }
                        }
                    }
                    else
                    {
                        // Thrown on the first unknown value; no deletes or inserts run because the
                        // transaction has not started yet.
                        throw new WorkBookMessageException($"Invalid interest {value.Key}.", MessageEnum.Resource_BadInterest);
                    }
                }
            }

            // 3. insert records to database
            HashSet<int> notUsedHashSet = new();

            // Deletes run before inserts so that a value requested again does not sit beside its
            // old row; both steps share one transaction.
            await CreateTransactionAsync(async () =>
            {
                await Db.BatchDeleteMultiAsync(deletes);
                await Db.BulkInsertTransaction(
                    inserts, notUsedHashSet);
            });

            // The notice goes out after the transaction with one entry per request, so a resource
            // named twice appears twice. An empty request array still runs the transaction and
            // sends an empty list.
            await SendResourceTeamUpdated(requests.Select(x => x.ResourceId).ToList());

            return inserts;
        }

        #endregion

    }
}
