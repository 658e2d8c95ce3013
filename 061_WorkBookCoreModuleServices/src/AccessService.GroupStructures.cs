/*
 * Manages a hierarchy of application groups stored as ApplicationGroupStructure rows, each
 * pointing at its parent through ApplicationGroupStructureId. It also manages the link rows that
 * attach application elements to groups and access roles to access requests. Most write endpoints
 * call WbMasterCheck first and check referenced ids against the database before writing. Tree work
 * goes through groupRecurse, which walks an in-memory list of all groups from one id, down through
 * children or up through parents, and throws on a loop; recurseGroupsFromId and the duplicate
 * endpoint use it to collect a group plus its descendants. Several endpoints toggle a link row,
 * deleting it if present and inserting it otherwise.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Background;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core.Access;
using WorkBook.Shared.ServiceModel.DTO.Core.Navigation;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core.Access;
using ServiceStack;
using ServiceStack.OrmLite;

namespace WorkBook.Core.Module.Services
{
    public partial class AccessService : WorkBookService
    {
        /// <summary>
        /// Links an element to a group after checking that the group row exists and that the
        /// element id appears in the navigation structure.
        /// </summary>
        [RequiredRole("1")]
        public async Task<ApplicationElementApplicationGroupStructure> Put(ApplicationElementApplicationGroupStructureInsertRequest request)
        {
            WbMasterCheck();
            if (!await Db.ExistsAsync(Db.From<ApplicationGroupStructure>().Where(x => x.Id == request.ApplicationGroupStructureId)))
            {
                throw new WorkBookMessageException("Invalid ApplicationGroupStructureId");
            }
            if (!await Db.ExistsAsync(Db.From<NavigationStructure>().Where(x => x.ElementId == request.ApplicationElementId)))
            {
                throw new WorkBookMessageException("Invalid ApplicationElementId");
            }

            // selectIdentity: true makes InsertAsync return the new row's id, which the read below
            // uses so the caller gets the row as stored, including database-filled columns.
            var id = await Db.InsertAsync(new ApplicationElementApplicationGroupStructure
            {
                ApplicationGroupStructureId = request.ApplicationGroupStructureId,
                ApplicationElementId = request.ApplicationElementId
            }, selectIdentity: true);
            return await Db.SingleByIdAsync<ApplicationElementApplicationGroupStructure>(id);
        }

        /// <summary>
        /// Removes every link matching both ids and reports true even when no row matched.
        /// </summary>
        [RequiredRole("1")]
        public async Task<bool> Delete(ApplicationElementApplicationGroupStructureDeleteRequest request)
        {
            WbMasterCheck();
            await Db.DeleteAsync<ApplicationElementApplicationGroupStructure>(x => x.ApplicationElementId == request.ApplicationElementId && x.ApplicationGroupStructureId == request.ApplicationGroupStructureId);
            return true;
        }

        [RequiredRole("1")]
        public async Task<ApplicationGroupStructure> Put(ApplicationGroupStructurePutRequest request)
        {
            WbMasterCheck();
            // The parent must already exist, so a new group is always created below an existing
            // one.
            if (!await Db.ExistsAsync(Db.From<ApplicationGroupStructure>().Where(x => x.Id == request.ParentId)))
            {
                throw new WorkBookMessageException("Invalid ParentId");
            }
            var id = await Db.InsertAsync(new ApplicationGroupStructure
            {
                Name = request.Name,
                ApplicationGroupStructureId = request.ParentId,
                SortIndex = request.SortIndex,
                Hidden = request.Hidden
            }, selectIdentity: true);
            return await Db.SingleByIdAsync<ApplicationGroupStructure>(id);
        }

        [RequiredRole("1")]
        public async Task<ApplicationGroupStructure> Patch(ApplicationGroupStructurePatchRequest request)
        {
            WbMasterCheck();
            var po = await this.PatchObject<ApplicationGroupStructure>(_userSessionProvider, request.Patch);
            // A direct self-reference is rejected here; a parent taken from the group's own
            // descendants is rejected below when the parent field changes.
            if (po.Current.ApplicationGroupStructureId == po.Current.Id)
            {
                throw new WorkBookMessageException("The element can not be the parent of it self.");
            }

            // GetChangedFields lists the properties the patch alters; the parent checks below run
            // only when the parent field is among them, so a patch that leaves the parent alone
            // skips the tree walk.
            var changes = po.GetChangedFields();
            if (changes.Contains(nameof(ApplicationGroupStructure.ApplicationGroupStructureId)))
            {
                // Group 1 is treated as the root: its parent may not be changed here, and the
                // delete and duplicate endpoints refuse it as well.
                if(po.Current.Id == 1)
                {
                    throw new WorkBookMessageException("You should not update the parent id of the Main group.");
                }
                if (po.Current.ApplicationGroupStructureId == null)
                {
                    throw new WorkBookMessageException("The parent can not be null.");
                }
                // The list from recurseGroupsFromId includes the group itself and all its
                // descendants. Example: with 5 under 3 and 3 under 2, patching 2 to parent 5 finds
                // 5 among {2, 3, 5} and is refused.
                if ((await recurseGroupsFromId(po.Current.Id)).Contains(po.Current.ApplicationGroupStructureId.Value))
                {
                    throw new WorkBookMessageException("The parent can not be one of the element's own descendants.");
                }
            }
            // Cascading the hidden flag and applying the patch share one transaction, so either
            // both are stored or neither is.
            await CreateTransactionAsync(async () =>
            {
                // The cascade runs only when Hidden changes and becomes true; unhiding leaves
                // children alone. It reaches direct children only (rows whose parent is this
                // group), not deeper levels.
                if (changes.Contains(nameof(ApplicationGroupStructure.Hidden)) && po.Current.Hidden)
                {
                    var sql = Db.From<ApplicationGroupStructure>();
                    sql.Where(x => x.ApplicationGroupStructureId == po.Current.Id);
                    await Db.WBUpdateOnlyAsync(new ApplicationGroupStructure() { Hidden = true }, x => new
                    {
                        x.Hidden
                    }, sql);
                }
                // The patch itself is written after the children update, inside the same
                // transaction.
                await po.Execute();
            });
            
            return await Db.SingleByIdAsync<ApplicationGroupStructure>(po.Current.Id);
        }

        /// <summary>
        /// Returns the id plus the ids of all its descendants. A group with no children
        /// short-circuits to a one-item list without loading the table or checking that the id
        /// exists; otherwise every group is loaded once and walked in memory.
        /// </summary>
        private async Task<List<int>> recurseGroupsFromId(int Id)
        {
            var sql = Db.From<ApplicationGroupStructure>();
            sql.Where(x => x.ApplicationGroupStructureId == Id);
            List<int> groupIds = new List<int>();
            if (!await Db.ExistsAsync(sql))
            {
                groupIds.Add(Id);
            }
            else
            {
                var groups = await Db.SelectAsync<ApplicationGroupStructure>();
                var group = groups.SingleOrDefault(x => x.Id == Id);

                if (group is null)
                    throw new Exception("The group was not found. How is that even possible?");

                var groupIdsFlat = groupRecurse(group.Id, groups, new HashSet<int>(), true);
                foreach (var groupId in groupIdsFlat)
                {
                    groupIds.Add(groupId.Id);
                }
            }
            

            return groupIds;
        }

        [RequiredRole("2")]
        public async Task<List<ApplicationElements>> Post(ApplicationAccessGroupOverrideCheckRequest request)
        {
            // All elements are loaded once; for each requested group the link table is read again
            // in full and filtered in memory to that group's element ids.
            var applicationElements = await Db.SelectAsync<ApplicationElements>();
            var elementList = new List<ApplicationElements>();

            // A null GroupIds yields an empty list. Elements are appended in request order, and an
            // element linked to several requested groups appears once per group.
            foreach (var groupId in request.GroupIds ?? Enumerable.Empty<int>())
            {
                var applicationElementIds = (await Db.SelectAsync<ApplicationElementApplicationGroupStructure>()
                    .ContinueWith(x =>
                    {
                        return x.Result.Where(x => x.ApplicationGroupStructureId == groupId).Select(x => x.ApplicationElementId);
                    }))?.ToList() ?? [];
                if (applicationElementIds.Count > 0)
                {
                    foreach (var elementId in applicationElementIds)
                    {
                        elementList.AddRange(applicationElements.Where(x => x.Id == elementId));
                    }
                }
            }
            return elementList;
        }

        [RequiredRole("1")]
        public async Task Post(ApplicationAccessGroupToggleRequest request)
        {
            // Toggles the link: an existing row for the group and element is deleted, otherwise
            // one is inserted, so two calls restore the starting state.
            var currentAccessRecord = (await Db.SelectAsync<ApplicationElementApplicationGroupStructure>(x => 
                    x.ApplicationGroupStructureId == request.GroupId
                    && x.ApplicationElementId == request.ElementId))?.FirstOrDefault();

            if(currentAccessRecord is not null)
            {
                await Db.DeleteAsync<ApplicationElementApplicationGroupStructure>(x => 
                    x.ApplicationGroupStructureId == request.GroupId
                    && x.ApplicationElementId == request.ElementId);
            }
            else
            {
                await Db.InsertAsync(new ApplicationElementApplicationGroupStructure
                {
                    ApplicationGroupStructureId = request.GroupId,
                    ApplicationElementId = request.ElementId
                }, selectIdentity: false);
            }
        }

        /// <summary>
        /// Runs eagerly except for the final Union chain: every recursive call and its seenIds
        /// check happen before the method returns. Forward mode follows children, backward mode the
        /// single parent. The result starts with the group itself, then each child's subtree in
        /// turn, so a parent always precedes its descendants; for 2 with children 3 and 4, and 5
        /// under 3, forward yields 2, 3, 5, 4.
        /// </summary>
        private IEnumerable<ApplicationGroupStructure> groupRecurse(int id, List<ApplicationGroupStructure> items, HashSet<int> seenIds, bool forward)
        {
            // seenIds is shared across the whole walk, so reaching any id twice means the parent
            // links form a loop.
            if (seenIds.Contains(id))
            {
                throw new WorkBookServerException("Cyclical reference in ApplicationGroupStructure");
            }

            seenIds.Add(id);

            var item = items.Where(x => x.Id == id);

            // An id that is referenced as a parent or start point but missing from the list stops
            // the walk with an error.
            if (!item.Any())
            {
                throw new WorkBookServerException("Id {0} does not exist in the list".Fmt(id));
            }

            List<int> otherIds = new();

            if (forward)
            {
                otherIds.AddRange(items.Where(x => x.ApplicationGroupStructureId is not null && x.ApplicationGroupStructureId == id).Select(x => x.Id));
            }
            else
            {
                // Single requires exactly one row with this id in the list.
                var first = item.Single();
                if (first.ApplicationGroupStructureId.HasValue)
                    otherIds.Add(first.ApplicationGroupStructureId.Value);
            }

            // Each child's subtree is unioned onto the result, which also drops any repeated row.
            foreach (var i in otherIds.ToArray())
            {
                item = item.Union(groupRecurse(i, items, seenIds, forward));
            }

            return item;
        }

        [RequiredRole("1")]
        public async Task<bool> Delete(ApplicationGroupStructureDeleteRequest request)
        {
            WbMasterCheck();
            if (request.Id == 1)
            {
                throw new WorkBookMessageException("You are not allowed to delete the main group.");
            }

            // Deletion is refused while elements are linked to the group or other groups use it as
            // parent; the messages list the blocking element ids or group names so they can be
            // removed first.
            var sql = Db.From<ApplicationElementApplicationGroupStructure>();
            sql.Where(x => x.ApplicationGroupStructureId == request.Id);
            var aegs = await Db.SelectAsync<ApplicationElementApplicationGroupStructure>(sql);

            if(aegs.Count > 0)
            {
                throw new WorkBookMessageException("The following elements are active in the group, please delete them first. Elements:" + Environment.NewLine + aegs.Select(x => x.ApplicationElementId).Join(", "));
            }

            var sqlForGroups = Db.From<ApplicationGroupStructure>();
            sqlForGroups.Where(x => x.ApplicationGroupStructureId == request.Id);
            var groups = await Db.SelectAsync<ApplicationGroupStructure>(sqlForGroups);
            if (groups.Count > 0)
            {
                throw new WorkBookMessageException("The group is parent for the following groups:" + Environment.NewLine + groups.Select(x => x.Name).Join(", "));
            }

            // Role links to the group are removed before the group itself, in one transaction.
            await CreateTransactionAsync(async () =>
            {
                await Db.DeleteAsync<ApplicationAccessRoleApplicationGroupStructure>(x => x.ApplicationGroupStructureId == request.Id);
                await Db.DeleteAsync<ApplicationGroupStructure>(x => x.Id == request.Id);
            });
            

            return true;
        }

        [RequiredRole("1")]
        public async Task<bool> Post(ApplicationGroupStructureDuplicateRequest request)
        {
            // Copies a group and its whole subtree, then copies the element links of every copied
            // group. The copy of the top group keeps the source's parent, so it becomes a sibling
            // of the source with the same name.
            WbMasterCheck();
            List<int> groupIds = new();
            if (request.Id == 1)
            {
                throw new WorkBookMessageException("You are not allowed to copy the main group.");
            }
            await CreateTransactionAsync(async () =>
            {
                var groups = await Db.SelectAsync<ApplicationGroupStructure>();
                var group = groups.SingleOrDefault(x => x.Id == request.Id) ?? throw new Exception("The group was not found. How is that even possible?");

                var groupIdsFlat = groupRecurse(group.Id, groups, new HashSet<int>(), true);
                foreach (var groupId in groupIdsFlat)
                {
                    groupIds.Add(groupId.Id);
                }

                // dict maps each source group id to its copy's id. Because groupRecurse yields
                // parents before children, a child's parent is already in dict when the child is
                // inserted. Example: copying 2 (parent 1) with child 3 inserts 2's copy as, say,
                // 10 under 1, then 3's copy under 10.
                var dict = new Dictionary<int, int>();
                foreach (var g in groupIdsFlat)
                {
                    var newId = (int)await Db.InsertAsync(new ApplicationGroupStructure
                    {
                        Name = g.Name,
                        ApplicationGroupStructureId = g.ApplicationGroupStructureId.HasValue && dict.TryGetValue(g.ApplicationGroupStructureId.Value, out var newParentId) ? newParentId : g.ApplicationGroupStructureId,
                        SortIndex = g.SortIndex,
                        Hidden = g.Hidden
                    }, selectIdentity: true);
                    dict.Add(g.Id, newId);
                }


                var sql = Db.From<ApplicationElementApplicationGroupStructure>();
                // The collected ids become an IN filter, so the links of all copied groups are
                // fetched in one query, and dict gives each link's new group.
                sql.Where(x => groupIds.Contains(x.ApplicationGroupStructureId));
                var applicationElements = await Db.SelectAsync<ApplicationElementApplicationGroupStructure>(sql);

                foreach (var aes in applicationElements)
                {
                    await Db.SaveAsync(new ApplicationElementApplicationGroupStructure
                    {
                        ApplicationGroupStructureId = dict[aes.ApplicationGroupStructureId],
                        ApplicationElementId = aes.ApplicationElementId
                    });
                }
            });
            return true;
        }

        [RequiredRole("2")]
        public async Task<List<ApplicationAccessRoleApplicationGroupStructure>> Get(ApplicationAccessRoleApplicationGroupStructureRequest request)
        {
            var sql = Db.From<ApplicationAccessRoleApplicationGroupStructure>();
            if (request.ApplicationAccessRoleId.HasValue)
            {
                sql.Where(x => x.ApplicationAccessRoleId == request.ApplicationAccessRoleId);
            }
            // Only rows granting access are returned; without a role id, such rows for every role.
            sql.Where(x => x.Access == true);
            return await Db.SelectAsync<ApplicationAccessRoleApplicationGroupStructure>(sql);
        }

        [RequiredRole("1")]
        public async Task<bool> Patch(ApplicationAccessRoleAccessRequestUpdateRequest request)
        {
            if (!await Db.ExistsAsync<AccessRequest>(req => req.Id == request.AccessRequestId))
            {
                throw new WorkBookServerException("Invalid AccessRequestId: " + request.AccessRequestId);
            }
            if (!await Db.ExistsAsync<ApplicationAccessRole>(role => role.Id == request.ApplicationAccessRoleId))
            {
                throw new WorkBookServerException("Invalid ApplicationAccessRoleId: " + request.ApplicationAccessRoleId);
            }
            // ScalarAsync yields 0 when no link exists, which the check below treats as absent, so
            // the endpoint toggles the role and request link; request.Access is used only when
            // inserting.
            var sql = Db.From<ApplicationAccessRoleAccessRequest>().Where(x => x.ApplicationAccessRoleId == request.ApplicationAccessRoleId && x.AccessRequestId == request.AccessRequestId)
                    .Select(x => x.Id);
            int id = await Db.ScalarAsync<int>(sql);
            if (id != 0)
            {
                await Db.DeleteByIdAsync<ApplicationAccessRoleAccessRequest>(id);
            }
            else
            {
                await Db.InsertAsync(new ApplicationAccessRoleAccessRequest()
                {
                    AccessRequestId = request.AccessRequestId,
                    ApplicationAccessRoleId = request.ApplicationAccessRoleId,
                    Access = request.Access
                }, selectIdentity: true);
            }
            //We need this otherwise other usergroups using the same ApplicationAccessRole will not mirror and will be slightly delayed
            CreateBackgroundWork(new CreateMessageQueueRequest {
                Request = new AccessUpdatedMessage { ApplicationAccessRoleId = request.ApplicationAccessRoleId }, 
                Verb = "POST"
            });
            return true;
        }

        [RequiredRole("2")]
        public async Task<List<ApplicationAccessRoleAccessRequest>> Get(ApplicationAccessRoleAccessRequest request)
        {
            // A role id of 0 means no filter and returns every row.
            if (request.ApplicationAccessRoleId == 0)
            {
                return await Db.SelectAsync<ApplicationAccessRoleAccessRequest>();
            }
            else
            {
                return await Db.SelectAsync<ApplicationAccessRoleAccessRequest>(Db.From<ApplicationAccessRoleAccessRequest>().Where(x => x.ApplicationAccessRoleId == request.ApplicationAccessRoleId));
            }
        }
    }
}
