/*
 * Serves the access rules that decide which application structures an access role may reach, and
 * the group structures and group links around them. The batch Get merges the requests for each
 * role, collects matching access ids in two id-only queries, then reloads those rows. The reload
 * joins roles and navigation, filters by the structure's per-user-type access unless the caller is
 * a system admin, and attaches each row's structure. Patch and the bulk Post write access rows and
 * queue an AccessUpdatedMessage with verb POST for each role. That is the message type the
 * Post(AccessUpdatedMessage) handler takes to evict cached entries for the role. The filtered
 * group query drops hidden groups, and groups barred for the role's user type, together with what
 * groupRecurse returns for each.
 */
using ServiceStack;
using ServiceStack.Caching;
using WorkBook.Shared.DataAccess.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Core.Access;
using WorkBook.Shared.ServiceModel.Requests.Core.Access;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.ServiceModel.DTO.Core.Navigation;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Enums; (namespace held by no part)
using ServiceStack.OrmLite;
using System.Data;
using WorkBook.Shared.DataAccess;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.Core.Module.Services
{
    [Authenticate]
    public partial class AccessService : WorkBookService
    {
        /// <summary>
        /// Throws a 401 unless the current connection's database name starts with "wbMaster", so a
        /// caller can limit an action to that database.
        /// </summary>
        private void WbMasterCheck()
        {
            if (!Db.Database.StartsWith("wbMaster"))
            {
                throw HttpError.Unauthorized("This can only be run on the development database.");
            }
        }

        public async Task Post(AccessUpdatedMessage request)
        {
            var cache = HostContext.TryResolve<MemoryAccessCache>();

            // When no MemoryAccessCache is registered there is nothing to clear and the message is
            // ignored.
            if (cache != null)
            {
                // The pattern is the role id followed by an underscore, e.g. role 12 gives "12_".
                cache.RemoveByPattern($"{request.ApplicationAccessRoleId.ToString()}_");
            }
        }

        [RequiredRole("2")]
        public async Task<List<ApplicationStructureAccess>> Get(ApplicationAccessRequest request)
        {
            var rtn = await Db.SelectAsync(Db.From<ApplicationStructureAccess>()
                        .Where(x => x.AccessRoleId == request.Id));

            return rtn;
        }

        public async Task<IEnumerable<ApplicationStructureAccess>> Get(ApplicationAccessesRequest request)
        {
            // Wraps the single request in an array so it goes through the same merging and
            // querying as a batch.
            return await Get(new ApplicationAccessesRequest[] { request });
        }

        public async Task<IEnumerable<ApplicationStructureAccess>> Get(ApplicationAccessesRequest[] request)
        {
            var applicationAccessesrequests = new List<ApplicationAccessesRequest>();

            // Within one role, a request with no StructureId covers the whole role, so it is kept
            // alone and the others are dropped; e.g. role 5 asked for structures 3 and null keeps
            // only the null request.
            foreach (IGrouping<int, ApplicationAccessesRequest> x in request.GroupBy(x => x.AccessRoleId))
            {
                var gsa = x.FirstOrDefault(x => x.StructureId == null);

                if (gsa != null)
                {
                    applicationAccessesrequests.Add(gsa);

                    continue;
                }

                applicationAccessesrequests.AddRange(x);
            }

            var ids = new List<int>();

            var accessIds = Db.From<ApplicationStructureAccess>();

            // Matches all requested (role, structure) pairs in one query; roles kept whole are
            // left out here.
            accessIds.WBMultiIn(x => x.AccessRoleId, x => x.StructureId, applicationAccessesrequests.Where(x => x.StructureId != null).Select(x => new WBMultiIds()
            {
                Id1 = x.AccessRoleId,
                Id2 = x.StructureId,
            }));

            // Projects only the Id, so WBSelectAsync returns plain ints.
            accessIds.Select(x => x.Id);

            ids.AddRange(await Db.WBSelectAsync<ApplicationStructureAccess, int>(accessIds));

            var accessIds2 = Db.From<ApplicationStructureAccess>();

            // Whole-role requests match every access row of that role.
            accessIds2.WBIn(x => x.AccessRoleId, applicationAccessesrequests.Where(x => x.StructureId == null).Select(x => x.AccessRoleId));

            accessIds2.Select(x => x.Id);

            ids.AddRange(await Db.WBSelectAsync<ApplicationStructureAccess, int>(accessIds2));

            var q = Db.From<ApplicationStructureAccess>();

            // The final query reloads full rows by the ids gathered from both lookups.
            q.WBIn(x => x.Id, ids);

            q.Join<ApplicationAccessRole>((x, y) => x.AccessRoleId == y.Id);

            // For non-admin callers a row survives only if its structure grants the role's user
            // type some access; e.g. a Basic role needs BasicUserAccess > 0, while the Portal and
            // Advanced columns are ignored for it.
            if (UserSession.UserAccountType != (int)UserType.SystemAdmin)
            {
                q.Join<ApplicationAccessRole, ApplicationStructure>((x, y) => (x.UserType != (int)UserType.Basic || y.BasicUserAccess > 0)
                    && (x.UserType != (int)UserType.Portal || y.PortalUserAccess > 0) && (x.UserType != (int)UserType.Advanced || y.AdvancedUserAccess > 0));

                q.Where<ApplicationStructureAccess, ApplicationStructure>((x, y) => x.StructureId == y.Id);
            }

            // The inner join with NavigationStructure drops access rows that have no navigation
            // entry; it also feeds the ordering below.
            q.Join<NavigationStructure>((x, y) => x.StructureId == y.Id);

            // Rows come back in tree order: grouped by parent, then sort index, then element id as
            // a tiebreak.
            q.OrderBy<NavigationStructure>(x => x.ParentId).ThenBy<NavigationStructure>(x => x.SortIndex).ThenBy<NavigationStructure>(x => x.ElementId);

            var rtn = await Db.SelectAsync(q);

            // Loads every structure once and attaches each row's match by StructureId; a row with
            // no match gets null.
            var structure = await Db.SelectAsync<ApplicationStructure>();

            foreach (ApplicationStructureAccess r in rtn.AsParallel())
            {
                r.ApplicationStructure = structure.FirstOrDefault(x => x.Id == r.StructureId);
            }

            return rtn;
        }

        [RequiredRole("1")]
        public async Task<ApplicationStructureAccess> Patch(ApplicationStructureAccessPatchRequest request)
        {
            // Builds the patch against the stored row; Current holds the patched values until
            // Execute saves them.
            var def = await this.PatchObject<ApplicationStructureAccess>(_userSessionProvider, request.Patch);

            // Access is the only field this patch may change.
            def.CheckForAllowedChanges(x => new { x.Access });

            // The structure supplies the per-user-type caps used to clamp the new access level.
            var structure = await Db.SingleByIdAsync<ApplicationStructure>(def.Current.StructureId);

            var structureelement = structure;

            if (structureelement == null)
            {
                throw new Exception("Page not found");
            }

            var record = structureelement.ElementId;

            var structureelementelementid = Db.From<ApplicationStructure>().Where(x => x.ElementId == record).Select(x => x.Id);
            var _ = await Db.ColumnAsync<int>(structureelementelementid);

            // The role's UserType decides which cap applies, so a missing role is reported as a
            // message exception.
            var entityrole = await Db.SingleAsync<ApplicationAccessRole>(x => x.Id == def.Current.AccessRoleId);

            if (entityrole == null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.EntityRoleAccessChangeNoEntityRoleExistsSupply), MessageEnum.EntityRoleAccessChangeNoEntityRoleExistsSupply);
            }

            // Clamps the requested level to the structure's cap for the role type; e.g. a Basic
            // role asking for 3 on a structure with BasicUserAccess 2 is stored as 2. SystemAdmin
            // and any other type are not clamped.
            if (def.Current.Access != null)
            {
                switch (entityrole.UserType)
                {
                    case (int)UserType.Advanced:
                        def.Current.Access = Math.Min(structureelement.AdvancedUserAccess, def.Current.Access.Value);
                        break;
                    case (int)UserType.Basic:
                        def.Current.Access = Math.Min(structureelement.BasicUserAccess, def.Current.Access.Value);
                        break;
                    case (int)UserType.Portal:
                        def.Current.Access = Math.Min(structureelement.PortalUserAccess, def.Current.Access.Value);
                        break;
                }
            }
            // Queues the cache eviction for the role as background work.
            CreateBackgroundWork(new CreateMessageQueueRequest()
            {
                Request = new AccessUpdatedMessage()
                {
                    ApplicationAccessRoleId = def.Current.AccessRoleId
                },
                Verb = "POST"
            });

            // Tells channel subscribers that this role's access changed, with Type "Update".
            SendToChannel("ApplicationStructureAccessUpdated", new { def.Current.AccessRoleId, Type = "Update" });

            // Execute(true) writes the patched row and returns it.
            return await def.Execute(true);
        }

        [RequiredRole("1")]
        public async Task<List<ApplicationStructureAccess>> Post(ApplicationStructureAccess[] accesses)
        {
            // Rows are written as sent, with none of the clamping Patch applies.
            await Db.UpdateAsync(accesses);

            // One message is queued per row, so a role in several rows gets several evictions.
            foreach (ApplicationStructureAccess x in accesses)
            {
                CreateBackgroundWork(new CreateMessageQueueRequest()
                {
                    Request = new AccessUpdatedMessage()
                    {
                        ApplicationAccessRoleId = x.AccessRoleId
                    },
                    Verb = "POST"
                });
            }

            return accesses.ToList();
        }

        [RequiredRole("2")]
        public async Task<List<ApplicationGroupStructure>> Get(ApplicationGroupsStructureRequest request)
        {
            var rtn = Db.From<ApplicationGroupStructure>();

            // Without an Id every group is returned.
            if (request.Id != null)
            {
                rtn.Where(x => x.Id == request.Id);
            }

            return await Db.SelectAsync(rtn);
        }

        [RequiredRole("2")]
        public async Task<List<ApplicationGroupStructure>> Get(ApplicationGroupsStructureFilteredRequest request)
        {
            HashSet<int> groupIds = new HashSet<int>();

            // Hidden groups are always excluded.
            var excluded = Db.From<ApplicationGroupStructure>();

            excluded.Where(x => x.Hidden == true);

            if (request.ApplicationAccessRoleId.HasValue)
            {
                var entityRole = await Db.SingleByIdAsync<ApplicationAccessRole>(request.ApplicationAccessRoleId.Value);

                // The Or widens the exclusion to groups whose flag for the role's user type is
                // false; SystemAdmin adds nothing.
                switch (entityRole.UserType)
                {
                    case (int)UserType.SystemAdmin:
                        break;
                    case (int)UserType.Advanced:
                        excluded.Or(x => x.AdvancedUserAccess == false);
                        break;
                    case (int)UserType.Basic:
                        excluded.Or(x => x.BasicUserAccess == false);
                        break;
                    case (int)UserType.Portal:
                        excluded.Or(x => x.PortalUserAccess == false);
                        break;
                }
            }

            var excludedGroups = await Db.SelectAsync(excluded);

            var groups = await Db.SelectAsync<ApplicationGroupStructure>();

            // Every group that groupRecurse returns for an excluded group is excluded as well; the
            // HashSet dedupes ids reached from several starting groups.
            foreach (ApplicationGroupStructure group in excludedGroups)
            {
                foreach (ApplicationGroupStructure id in groupRecurse(group.Id, groups, new HashSet<int>(), true))
                {
                    groupIds.Add(id.Id);
                }
            }

            var rtn = Db.From<ApplicationGroupStructure>();

            // The result is every group not collected above.
            rtn.WBNotIn(x => x.Id, groupIds);

            return await Db.SelectAsync(rtn);
        }

        [RequiredRole("2")]
        public async Task<List<ApplicationElementApplicationGroupStructure>> Get(ApplicationElementApplicationGroupStructureRequest request)
        {
            // Both filters are optional; given together they are combined with AND, and with
            // neither every link is returned.
            var q = Db.From<ApplicationElementApplicationGroupStructure>();

            if (request.GroupId != null)
            {
                q.Where(x => x.ApplicationGroupStructureId == request.GroupId.Value);
            }

            if (request.ApplicationElementId != null)
            {
                q.Where(x => x.ApplicationElementId == request.ApplicationElementId.Value);
            }

            return await Db.SelectAsync(q);
        }
    }
}
