/*
 * Answers whether the current session, or a given access role, may use a page or an element
 * option, by building OrmLite SQL queries over the access tables and checking whether any row
 * matches. The role-and-structure check caches its answer for five minutes in a memory cache keyed
 * by role and structure; the page-name check reads role and account type from the session. Both
 * page checks start from AccessToPageExpression, which joins structure access to structure and
 * element, filters by role and adds the account-type rule before the caller narrows it to one
 * page.
 */
using System.Linq.Expressions;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Core.Access;
using WorkBook.Shared.ServiceModel.DTO.Core.Navigation;

namespace WorkBook.RestEngine.Authentication
{
    public class AccessToPageAuthorizer : IAccessToPageAuthorizer
    {
        private readonly IDbConnector _dbConnector;
        private readonly IUserSessionProviderAsync _userSessionProvider;

        public AccessToPageAuthorizer(IDbConnector dbConnector, IUserSessionProviderAsync userSessionProvider)
        {
            _dbConnector = dbConnector;
            _userSessionProvider = userSessionProvider;
        }
        /// <summary>
        /// Only a read-write grant for the session's role counts, so an option granted at a lower
        /// level returns false.
        /// </summary>
        public async Task<bool> HasAccessToElementOption(string elementOption)
        {
            var session = await _userSessionProvider.GetUserSessionAsync();
            var q = _dbConnector.Db.From<ApplicationElementOptionAccess>();
            q.Join<ApplicationElementOptionAccess, ApplicationElementOptions>(
                (aeoa, aeo) => aeoa.ApplicationElementOptionsId == aeo.Id);
            q.Where<ApplicationElementOptionAccess, ApplicationElementOptions>((x, y) =>
                x.ApplicationAccessRoleId == session.ApplicationAccessRoleId && y.Option == elementOption && x.Access == (int)AccessLevel.ReadWrite);
            return await _dbConnector.Db.ExistsAsync(q);
        }
        public async Task<bool> HasAccessToPage(int structureId, int accessRoleId)
        {
            // If no MemoryAccessCache is registered, the null-conditional calls skip caching and
            // every call queries the database.
            var mCache = HostContext.TryResolve<MemoryAccessCache>();
            // The key joins role and structure, e.g. role 3 and structure 12 give
            // "3_PageAccess12"; a cached false is returned as well, since only a missing entry
            // triggers the query.
            var access = mCache?.Get<bool?>($"{accessRoleId}_PageAccess{structureId}");
            if (access == null)
            {
                var ut = await _dbConnector.Db.ScalarAsync<int>(_dbConnector.Db.From<ApplicationAccessRole>()
                    .Where(aar => aar.Id == accessRoleId)
                    .Select(aar => aar.UserType));
                // The role's own user type, not the session's, picks the account-type rule for
                // this overload.
                var q = AccessToPageExpression(accessRoleId, ut);
                q.Where<ApplicationStructure>(x => x.Id == structureId);
                access = await _dbConnector.Db.ExistsAsync(q);
                mCache?.Add($"{accessRoleId}_PageAccess{structureId}", access, TimeSpan.FromMinutes(5));
            }
            return access.Value;
        }
        public async Task<bool> HasAccessToPage(string pageName)
        {
            var session = await _userSessionProvider.GetUserSessionAsync();
            if (!session.IsAuthenticated)
                return false;
            // The fallback value is passed straight to the switch in AccessToPageExpression, which
            // adds a rule only if it equals one of the account types handled there.
            var userAccountType = session.UserAccountType ?? 10;
            var q = AccessToPageExpression(session.ApplicationAccessRoleId, userAccountType);
            q.Where<ApplicationElements>(x => x.ElementName == pageName);
            // Any positive count of matching rows means access.
            return await _dbConnector.Db.CountAsync(q) > 0;
        }
        /// <summary>
        /// An explicit Access value on the role's row decides unless it is None; when it is null,
        /// the structure's default column for the account type decides. For an account type
        /// matching none of the cases, no access rule is added, so any row for the role matches,
        /// even one set to None.
        /// </summary>
        private SqlExpression<ApplicationStructureAccess> AccessToPageExpression(int accessRoleId, int userAccountType)
        {
            var q = _dbConnector.Db.From<ApplicationStructureAccess>();
            q.Join<ApplicationStructureAccess, ApplicationStructure>((asa, asx) => asa.StructureId == asx.Id);
            q.Join<ApplicationStructure, ApplicationElements>((asx, ae) => asx.ElementId == ae.Id);
            q.Where(x => x.AccessRoleId == accessRoleId);
            switch (userAccountType)
            {
                case (int)AccountType.Administrator:
                    q.Where<ApplicationStructureAccess, ApplicationStructure>((x, y) =>
                        x.Access != (int)AccessLevel.None || (x.Access == null && y.AdvancedUserAccess != (int)AccessLevel.None));
                    break;
                case (int)AccountType.User:
                    q.Where<ApplicationStructureAccess, ApplicationStructure>((x, y) =>
                        x.Access != (int)AccessLevel.None || (x.Access == null && y.BasicUserAccess != (int)AccessLevel.None));
                    break;
                case (int)AccountType.Portal:
                    q.Where<ApplicationStructureAccess, ApplicationStructure>((x, y) =>
                        x.Access != (int)AccessLevel.None || (x.Access == null && y.PortalUserAccess != (int)AccessLevel.None));
                    break;
            }
            return q;
        }
    }
}
