/*
 * Implements the access part of an authenticated service class: one method stamps the user session
 * as changed, one looks up existing structure accesses for a set of role requests, and two list
 * application group structures. The access lookup reduces the requests per role, gathers matching
 * access Ids in two queries, then reloads those rows with role, permission and navigation joins.
 * The filtered group lookup loads an access role first and then keeps only groups whose element is
 * visible to that role's user type.
 */
using WorkBook.Utility.Abstractions.Attributes;
using ServiceStack;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Core.Logic.Contracts.Core;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Attributes;
using WorkBook.RestEngine.Library;
using WorkBook.Shared.Constants.Core;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.Contracts.Core.Services;
using WorkBook.Shared.ServiceModel.DTO.Application;
using WorkBook.Shared.ServiceModel.DTO.Core.Access;
using WorkBook.Shared.ServiceModel.DTO.Core.Accounts;
using WorkBook.Shared.ServiceModel.DTO.Core.Media;
using WorkBook.Shared.ServiceModel.DTO.Core.Navigation;
using WorkBook.Shared.ServiceModel.Requests.Core.Access;
using WorkBook.Shared.ServiceModel.Responses.Core.Access;

namespace WorkBook.Core.Module.Services
{
    /// <summary>
    /// Service responsible for all actions related to application accesses.
    /// </summary>
    [Authenticate]
    public partial class AccessService : WorkBookService
    {
        /// <summary>
        /// Generates a version Id value.
        /// </summary>
        /// <returns></returns>
        private async Task<bool> versionId()
        {
            // Marks the session's user data as changed and persists the session; the method always
            // returns true once the save completes.
            UserSession.LastUserDataChange = DateTimeOffset.Now;
            await SetUserSessionAsync();
            return true;
        }

        /// <summary>
        /// Gets the existing accesses for the specified access roles.
        /// </summary>
        /// <param name="request">Containing data for the request.</param>
        /// <returns></returns>
        public async Task<IEnumerable<ApplicationStructureAccess>> Put(
            ApplicationAccessesRequest[] request)
        {
            //Setup grouped request
            List<ApplicationAccessesRequest> groupedRequests = [];
            // Per role, a request without a structure means the whole application, so only that
            // first app-level request is kept and the role's structure-specific requests are
            // dropped. Example: role 1 with structure 5 and role 1 with no structure reduce to the
            // single app-level request for role 1.
            foreach (var item in request.GroupBy(x => x.AccessRoleId))
            {
                //Check for application level access, where structure is not specified
                var appAccess = item.FirstOrDefault(x => !x.StructureId.HasValue);
                if (appAccess != null) { groupedRequests.Add(appAccess); }
                //Add normal access
                else { groupedRequests.AddRange(item); }
            }

            //Find existing accesses
            List<int> deleteIds = [];
            // Matches existing accesses on exact (role, structure) pairs, only for the
            // structure-specific requests.
            var deleteQ = Db.From<ApplicationStructureAccess>().WBMultiIn(
                x => x.AccessRoleId, x => x.StructureId, [.. groupedRequests
                .Where(x => x.StructureId.HasValue)
                .Select(x => new WBMultiIds { Id1 = x.AccessRoleId, Id2 = x.StructureId })]);
            // Select changes the projection of deleteQ itself to the Id column, so the returned
            // expression is not needed.
            _ = deleteQ.Select(x => x.Id);
            deleteIds.AddRange(await Db.WBSelectAsync<ApplicationStructureAccess, int>(deleteQ));
            // App-level roles contribute every existing access of that role, whatever its
            // structure.
            deleteIds.AddRange(await Db.WBSelectAsync<ApplicationStructureAccess, int>(Db.From<ApplicationStructureAccess>()
                .WBIn(x => x.AccessRoleId, [.. groupedRequests.Where(x => !x.StructureId.HasValue)
                .Select(x => x.AccessRoleId)]).Select(x => x.Id)));

            //Select role data
            var selectQ = Db.From<ApplicationStructureAccess>().WBIn(x => x.Id, deleteIds).Join<ApplicationAccessRole>((x, y) => x.AccessRoleId == y.Id);
            // Administrators see every collected access; other users only see rows whose structure
            // grants access to the role's user type.
            if (UserSession.UserAccountType != (int)UserAccountTypes.Administrator)
            {
                // Each clause only restricts roles of one user type. A Basic role needs
                // BasicUserAccess above zero, and the Portal and Advanced clauses do not apply to
                // it.
                selectQ.Join<ApplicationAccessRole, ApplicationStructure>((x, y) =>
                    (x.UserType != (int)UserTypes.Basic || y.BasicUserAccess > 0)
                    && (x.UserType != (int)UserTypes.Portal || y.PortalUserAccess > 0)
                    && (x.UserType != (int)UserTypes.Advanced || y.AdvancedUserAccess > 0));
                // Ties the joined application structure to the access row's structure.
                selectQ.Where<ApplicationStructureAccess, ApplicationStructure>((x, y) => x.StructureId == y.Id);
            }
            // The navigation join supplies the sort keys, ordering results by parent, sort index
            // and element.
            selectQ.Join<NavigationStructure>((x, y) => x.StructureId == y.Id);
            selectQ.OrderBy<NavigationStructure>(x => x.ParentId).ThenBy(x => x.SortIndex).ThenBy(x => x.ElementId);
            var result = await Db.SelectAsync(selectQ);
            // All application structures are loaded once and matched in memory, rather than
            // queried per row.
            List<ApplicationStructure>? appStructures = await Db.SelectAsync<ApplicationStructure>();
            foreach (var x in result.AsParallel())
            {
                // Stays null when no application structure has the access's StructureId.
                x.ApplicationStructure = appStructures.FirstOrDefault(y => y.Id == x.StructureId);
            }
            return result;
        }

        /// <summary>
        /// Gets all application group structures that match the passed requirements.
        /// </summary>
        /// <param name="request">Contains request parameters..</param>
        /// <returns></returns>
        public async Task<List<ApplicationGroupStructure>>
            Get(ApplicationGroupsStructureRequest request)
        {
            //Setup query
            var q = Db.From<ApplicationGroupStructure>();

            //Filters

            if (request.Id != null) { q.Where(x => x.Id == request.Id); }

            // Without an Id, every group structure is returned.
            return await Db.SelectAsync(q);
        }

        /// <summary>
        /// Gets all application group structures that match the passed requirements.
        /// </summary>
        /// <param name="request">Contains request parameters..</param>
        /// <returns></returns>
        public async Task<List<ApplicationGroupStructure>>
            Get(ApplicationGroupsStructureFilteredRequest request)
        {
            //Get access role
            var accessRole = await GetAsync<ApplicationAccessRole>(request.AccessId);

            //Setup query
            var q = Db.From<ApplicationGroupStructure>();

            //Filters
            if (request.GroupIds != null && request.GroupIds.Count > 0)
            { q.WBIn(x => x.ElementId, [.. request.GroupIds]); }

            //Order results
            q.OrderBy(x => x.ElementId).ThenBy(x => x.ApplicationId);

            //Execute query
            var array = await Db.SelectAsync(q);

            //Filter by user type
            HashSet<int> ids = [];
            // Builds the set of application structure Ids the role's user type may see. Basic and
            // Advanced roles skip structures with no permission. Portal roles need Visible, View,
            // Add or Edit. Roles of any other user type keep every structure.
            foreach (var item in await Db.SelectAsync<ApplicationStructure>())
            {
                //Basic check
                if (accessRole!.UserType == (int)UserTypes.Basic &&
                    item.BasicUserAccess == (int)ApplicationPermissionTypes.None) { continue; }
                //Portal check
                if (accessRole!.UserType == (int)UserTypes.Portal &&
                    (item.PortalUserAccess != (int)ApplicationPermissionTypes.Visible
                    && item.PortalUserAccess != (int)ApplicationPermissionTypes.View &&
                    item.PortalUserAccess != (int)ApplicationPermissionTypes.Add &&
                    item.PortalUserAccess != (int)ApplicationPermissionTypes.Edit)) { continue; }
                //Advanced Check
                if (accessRole!.UserType == (int)UserTypes.Advanced &&
                    item.AdvancedUserAccess == (int)ApplicationPermissionTypes.None) { continue; }

                ids.Add(item.Id);
            }

            // A group's ElementId is compared with application structure Ids, so groups pointing
            // to hidden structures are removed while the earlier ordering is kept.
            array = [.. array.Where(x => ids.Contains(x.ElementId))];
            return array;
        }
    }
}
