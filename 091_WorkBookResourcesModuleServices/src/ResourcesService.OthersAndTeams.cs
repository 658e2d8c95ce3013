/*
 * Serves the read and write requests for technical, media-business and other resources and for
 * resource teams. Resource reads start from the query returned by GetResourceSqlExpression, narrow
 * it to one resource type and to active rows, and map the result to ResourceCommonDTO. Single-item
 * reads reuse the array overloads and turn an empty result into a ResourceNotFound message. Team
 * writes are admin-only, publish a ResourceTeamUpdated message on the channel, and ReplaceTeams
 * moves a team's jobs, postings and job defaults to another team before deleting it.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
// using WorkBook.Pipelines.Module.BusinessLogic.JobPipeline; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
// using WorkBook.RestEngine.Services; (namespace held by no part)
// using WorkBook.RestEngine.Shared.Services; (namespace held by no part)
using WorkBook.Resources.DataAccess;
using WorkBook.Resources.Logic;
// using WorkBook.Resources.Logic.Ta; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Shared.Media;
// using WorkBook.Shared.ServiceModel.DTO.Base; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;
using WorkBook.Shared.ServiceModel.DTO.Settings.TeamSetup;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Helpers.Media; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Base; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Resources;

namespace WorkBook.Resources.Module.Services
{
    public partial class ResourcesService : WorkBookService
    {
        #region Technical resource

        public async Task<List<ResourceCommonDTO>> Get(TechnicalResourceRequest[] request)
        {
            // A null array is rejected outright, while an empty one returns an empty list without
            // touching the database.
            if (request is null) throw new ArgumentNullException(nameof(request));

            if (request.Length == 0)
                return new();

            var ids = request.Select(y => y.Id);

            var query = await GetResourceSqlExpression();
            // Inactive technical resources are excluded, so a requested id that exists but is
            // inactive is left out of the result without any error.
            query.Where(x => x.TypeId == (int)ResourceTypeEnum.TechnicalResource && x.Active);
            query.WBIn(x => x.Id, ids);

            return await Db.WBSelectAsync<Resource, ResourceCommonDTO>(query);
        }

        #endregion

        /// <summary>
        /// Lists every active media business; the request object itself is not read.
        /// </summary>
        public async Task<List<ResourceCommonDTO>> Get(MediaBussinessesRequest request)
        {
            var query = await GetResourceSqlExpression();
            query.Where(x => x.TypeId == (int)ResourceTypeEnum.MediaBusiness && x.Active);

            return await Db.WBSelectAsync<Resource, ResourceCommonDTO>(query);
        }

        public async Task<List<ResourceCommonDTO>> Get(MediaBussinessRequest[] request)
        {
            if (request is null) throw new ArgumentNullException(nameof(request));

            if (request.Length == 0)
                return new();

            var query = await GetResourceSqlExpression();
            query.Where(x => x.TypeId == (int)ResourceTypeEnum.MediaBusiness && x.Active);
            query.WBIn(x => x.Id, request.Select(y => y.Id));

            return await Db.WBSelectAsync<Resource, ResourceCommonDTO>(query);
        }

        public async Task<ResourceCommonDTO> Get(MediaBussinessRequest request)
        {
            // The array overload applies the type and active filters, so an inactive or
            // wrong-typed id ends in ResourceNotFound here.
            var resource = (await Get(new[] { request })).FirstOrDefault();

            if (resource is null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.ResourceNotFound), MessageEnum.ResourceNotFound);

            return resource;
        }

        public async Task<List<ResourceCommonDTO>> Get(OthersRequest request)
        {
            var query = await GetResourceSqlExpression();
            query.Where(x => x.TypeId == (int)ResourceTypeEnum.OtherResource && x.Active);

            return await Db.WBSelectAsync<Resource, ResourceCommonDTO>(query);
        }

        public async Task<ResourceCommonDTO> Get(OtherRequest request)
        {
            // The array overload serves only as the check that the id names an active other
            // resource; the returned row is read separately by type and id.
            if ((await Get(new[] { request })).FirstOrDefault() is null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.ResourceNotFound), MessageEnum.ResourceNotFound);

            return await Db.SingleAsync<ResourceCommonDTO>(x => x.TypeId == (int)ResourceTypeEnum.OtherResource && x.Id == request.Id);
        }

        public async Task<List<ResourceCommonDTO>> Get(OtherRequest[] request)
        {
            if (request is null) throw new ArgumentNullException(nameof(request));

            if (request.Length == 0)
                return new();

            var query = await GetResourceSqlExpression();
            query.Where(x => x.TypeId == (int)ResourceTypeEnum.OtherResource && x.Active);
            query.WBIn(x => x.Id, request.Select(y => y.Id));

            return await Db.WBSelectAsync<Resource, ResourceCommonDTO>(query);
        }

        /// <summary>
        /// Both filters are optional: a null TicketTeam or CompanyId adds no condition, so an empty
        /// request lists all teams.
        /// </summary>
        public async Task<List<ResourceTeam>> Get(ResourceTeamsRequest request)
        {
            var query = Db.From<ResourceTeam>();
            // The company filter joins DimensionDetailCompany, so columns are prefixed with their
            // table names to keep the two tables' fields apart in the SQL.
            query.PrefixFieldWithTableName = true;

            if (request.TicketTeam != null)
            {
                query.Where(x => x.TicketTeam == request.TicketTeam);
            }

            if (request.CompanyId != null)
            {
                // A team's id is matched to the company row's DimensionDetailId; for example
                // CompanyId 5 returns only teams with an enabled resource-team dimension row for
                // company 5.
                query.Join<ResourceTeam, DimensionDetailCompany>((j, d) => j.Id == d.DimensionDetailId);
                query.Where<DimensionDetailCompany>(x => x.DimensionNumber == (int)DimensionType.ResourceTeam && x.CompanyId == request.CompanyId && x.Enabled == true);
            }

            return await Db.SelectAsync(query);
        }

        public async Task<List<ResourceTeam>> Get(ResourceInTeamsRequest request)
        {
            var query = Db.From<ResourceTeam>();

            // The resource id sits inside the join condition, so only teams that have that
            // resource as a member are returned.
            query.Join<ResourceTeam, ResourceTeamMember>((x, y) => x.Id == y.TeamId && y.ResourceId == request.Id);

            return await Db.SelectAsync(query);
        }

        public async Task<List<ResourceTeam>> Get(ResourceTeamRequest[] request)
        {
            // Unlike the resource overloads, there is no null or empty check here; a null array
            // makes the Select call throw.
            return await Db.WBSelectAsync(Db.From<ResourceTeam>()
                .WBIn(x => x.Id, request.Select(x => x.Id)));
        }


        public async Task<ResourceTeam> Get(ResourceTeamRequest request)
        {
            return await Db.SingleAsync<ResourceTeam>(x => x.Id == request.Id);
        }

        [RequiredRole(RoleEnum.Admin)]
        public async Task<ResourceTeam> Patch(ResourceTeamPatchRequest request)
        {
            // The patch yields the original and the current state of the team, which the name
            // check and the notification both read.
            var po = await PatchObject<ResourceTeam>(request.Patch);

            //Hvis værdien er ændret ud af alle mulige, test om den allerede findes.
            if (po.Changed(x => x.Name))
            {
                if (await Db.ExistsAsync(Db.From<ResourceTeam>()
                    .Where(x => x.Name == po.Current.Name)))
                {
                    // The message text has its ¤T1¤ placeholder replaced with the rejected name.
                    throw new WorkBookMessageException(GetMessage(MessageEnum.ResourceTeamExists)
                        .Replace("¤T1¤", po.Current.Name), MessageEnum.ResourceTeamExists);
                }
            }

            // The notification carries the original team id and is sent before the patch is
            // executed.
            SendToChannel("ResourceTeamUpdated", new
            {
                TeamId = po.Original.Id,
                Action = ResourceAction.Update.ToString("F")
            });

            // The team is saved only after the duplicate-name check has passed.
            return await po.Execute(true);
        }

        /// <summary>
        /// Moves every reference to the listed teams onto replacementTeam, then deletes the teams
        /// and their team-only data.
        /// </summary>
        private async Task ReplaceTeams(List<int> teamsToDelete, int replacementTeam)
        {
            // Jobs and finance postings are moved first, so that no row still points at a team
            // once it is deleted.
            var sql = Db.From<Job>().WBIn(x => x.TeamId, teamsToDelete);
            await Db.ParameterizeUpdateAsync<Job>(new { TeamId = replacementTeam }, sql, true);

            var sql2 = Db.From<FinancePosting>().WBIn(x => x.TeamId, teamsToDelete);
            await Db.ParameterizeUpdateAsync<FinancePosting>(new { TeamId = replacementTeam }, sql2, true);

            var sql3 = Db.From<DimensionJobDefault>();
            // Only job defaults with reference type 22 have their dimension detail id switched to
            // the replacement team.
            sql3.Where(x => x.ReferenceType == 22).WBIn(x => x.DimensionDetailId, teamsToDelete);
            await Db.ParameterizeUpdateAsync<DimensionJobDefault>(new { DimensionDetailId = replacementTeam }, sql3, true);

            var sql4 = Db.From<ConversationsGroupDTO>().WBIn(x => x.GroupReferenceId, teamsToDelete);
            sql4.Where(x => x.GroupType == (int)ConversationGroupTypeEnum.Team);
            // Conversation groups tied to the removed teams are deleted, not moved.
            await Db.ParameterizeDeleteAsync(sql4, true);

            var sql5 = Db.From<DimensionDetailCompany>();
            sql5.Where(x => x.DimensionNumber == (int)DimensionType.ResourceTeam).WBIn(x => x.DimensionDetailId, teamsToDelete);
            // The company enablement rows for the removed teams are deleted next, and the team
            // rows themselves last.
            await Db.ParameterizeDeleteAsync(sql5, true);

            var sql6 = Db.From<ResourceTeam>().WBIn(x => x.Id, teamsToDelete);
            await Db.ParameterizeDeleteAsync(sql6, true);
        }

        [RequiredRole(RoleEnum.Admin)]
        public async Task<ResourceTeam> Put(ResourceTeamInsertRequest request)
        {
            // A null, empty or whitespace-only name is rejected before any database work.
            if (string.IsNullOrWhiteSpace(request.Name))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.NameMustContainSomeCharacters), MessageEnum.NameMustContainSomeCharacters);
            }

            var team = new ResourceTeam()
            {
                Image64 = request.Image64,
                LeaderId = request.LeaderId,
                Name = await GetUniqueTeamName(request.Name),
                StandardFlag = false,
                TicketTeam = request.TicketTeam,
            };

            int id = 0;
            await CreateTransactionAsync(async () =>
            {
                // The insert returns the new id, which the closure writes to the outer variable so
                // that the notification and the final read can use it.
                id = (int)await Db.ParameterizeInsertAsync(team, true, true);
                // Dimension rows for the new team are written inside the same transaction callback
                // as the team insert.
                await InsertTeamIntoDimensions(id);
            });

            SendToChannel("ResourceTeamUpdated", new
            {
                TeamId = id,
                Action = ResourceAction.Insert.ToString("F"),
            });
            // returner resourceteam så den nu får den rigtige id
            return await Db.SingleByIdAsync<ResourceTeam>(id);
        }
    }
}
