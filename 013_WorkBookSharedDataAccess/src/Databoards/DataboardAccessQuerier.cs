/*
 * Works out which databoards a user may open. IsAdmin checks the user's account type, and
 * GetAdminUserDataboards gives the admin set of boards. Three further queries each collect the
 * board ids granted by one route: team membership, application access role, or a grant made
 * directly to the resource. Every grant route counts only access rows and boards that are both
 * active. The methods share nothing but the injected connection and can be called in any order.
 */
using ServiceStack.OrmLite;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Databoards;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.TeamSetup;

namespace WorkBook.Shared.DataAccess.Databoards
{
    public class DataboardAccessQuerier : IDataboardAccessQuerier
    {
        private readonly IDbConnector _dbConnector;

        public DataboardAccessQuerier(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector;
        }

        public async Task<bool> IsAdmin(int userId)
        {
            var query = _dbConnector.Db.From<Resource>().Where(x => x.Id == userId && x.UserAccountType == 1);

            // True only when exactly one Resource row has this id and UserAccountType 1; no
            // matching row, or several, give false.
            return await _dbConnector.Db.CountAsync(query) == 1;
        }

        public async Task<IReadOnlyCollection<int>> GetAdminUserDataboards(int userId)
        {
            // Takes boards that are active, plus any with an Id above 10000 whatever their Active
            // flag; ToHashSet drops repeated ids.
            var query = _dbConnector.Db.From<Databoard>()
                .Where(x => x.Id > 10000 || x.Active);

            return (await _dbConnector.Db.SelectAsync(query))
                .Select(x => x.Id)
                .ToHashSet();
        }

        public async Task<IReadOnlyCollection<int>> GetUserDataboardsBasedOnTeams(int userId)
        {
            // Starts from the user's team memberships, so a board granted to several of the user's
            // teams comes back once per grant.
            var query = _dbConnector.Db.From<ResourceTeamMember>()
                .Join<DataboardUserAccess>((team, access) => team.TeamId == access.ReferenceId
                    && access.ReferenceType == AccessReferenceType.Team
                    && access.Active)
                .Join<DataboardUserAccess, Databoard>((access, board) => access.DataboardId == board.Id
                    && board.Active)
                .Where(x => x.ResourceId == userId)
                .Select<ResourceTeamMember, DataboardUserAccess>((team, access) => new { access.DataboardId });

            return await _dbConnector.Db.SelectAsync<int>(query);
        }

        public async Task<IReadOnlyCollection<int>> GetUserDataboardsBasedOnUserRole(int userId)
        {
            // Matches the user's ApplicationAccessRoleId against access rows of type AccessRole;
            // there is one role column per resource, so only that role's grants are returned.
            var query = _dbConnector.Db.From<Resource>()
                .Join<DataboardUserAccess>((resource, access) => resource.ApplicationAccessRoleId == access.ReferenceId
                    && access.ReferenceType == AccessReferenceType.AccessRole
                    && access.Active)
                .Join<DataboardUserAccess, Databoard>((access, board) => access.DataboardId == board.Id
                    && board.Active)
                .Where(x => x.Id == userId)
                .Select<Resource, DataboardUserAccess>((team, access) => new { access.DataboardId });

            return await _dbConnector.Db.SelectAsync<int>(query);
        }

        public async Task<IReadOnlyCollection<int>> GetUserDataboardsBasedOnResource(int userId)
        {
            // Join<Databoard>() is given no condition and relies on OrmLite's implicit join
            // between the two tables; direct grants are the rows of type Resource whose
            // ReferenceId is the user id.
            var query = _dbConnector.Db.From<DataboardUserAccess>()
                .Join<Databoard>()
                .Where<Databoard>(x => x.Active)
                .Where<DataboardUserAccess>(x => x.ReferenceType == AccessReferenceType.Resource
                    && x.ReferenceId == userId
                    && x.Active)
                .Select(x => x.DataboardId);

            var results = await _dbConnector.Db.SelectAsync<int>(query);

            return results;
        }
    }
}
