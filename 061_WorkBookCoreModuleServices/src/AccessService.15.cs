/*
 * Manages role-based access rows for application structure entries. Patch lets a caller change
 * only the Access value of one structure access row, caps that value by the structure's ceiling
 * for the role's user type, queues an AccessUpdatedMessage, posts a channel update and then
 * executes the patch. GroupOverrideCheck lists the elements, by id and name, in the given group
 * structures where the role already has a non-null access value. GroupToggle uses the same join:
 * if any such row exists it deletes the role's access for the groups' elements, otherwise it calls
 * InsertStructureAccess and recalculates the role per element.
 */
using ServiceStack;
using ServiceStack.OrmLite;

using WorkBook.RestEngine;
using WorkBook.RestEngine.Background;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core.Access;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core.Access;

namespace WorkBook.Core.Module.Services
{
    public partial class AccessService : WorkBookService
    {
        public async Task<ApplicationStructureAccess> Patch(ApplicationStructureAccessPatchRequest request)
        {
            // PatchObject yields a patch wrapper whose Current holds the row as it will be after
            // patching, so the checks below read the new values.
            var plugs = await this.PatchObject(_userSessionProvider, request.Patch);

            // The anonymous projection names only Access, so a patch touching any other property
            // is rejected before any lookup runs.
            plugs.CheckForAllowedChanges(x => new
            {
                x.Access
            });

            // Loads the structure entry that owns this access row; its per-user-type access values
            // act as upper limits below.
            var structureelement = await Db.SingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.Core.Navigation.ApplicationStructure>(plugs.Current.StructureId);

            if (structureelement == null)
                throw new Exception("Page not found");

            await Db.ColumnAsync<int>(
                            Db.From<WorkBook.Shared.ServiceModel.DTO.Core.Navigation.ApplicationStructure>()
                                .Where(x => x.ElementId == structureelement.ElementId)
                                .Select(x => x.Id));

            // The role's UserType picks which of the structure's ceilings applies.
            var applicationaccess = await Db.SingleAsync<ApplicationAccessRole>(x => x.Id == plugs.Current.AccessRoleId);

            if (applicationaccess == null)
                throw new WorkBookMessageException(GetMessage(WorkBook.Shared.Constants.MessageEnum.ApplicationAccessRoleNotFound), WorkBook.Shared.Constants.MessageEnum.ApplicationAccessRoleNotFound);


            // A null Access is left as is and skips the capping.
            if (plugs.Current.Access != null)
            {
                // Caps the requested value at the structure's ceiling, e.g. BasicUserAccess 2 with
                // a requested 5 stores 2, and a requested 1 stays 1. A UserType other than these
                // three leaves the value uncapped.
                switch (applicationaccess.UserType)
                {
                    case UserTypeEnum.AdvancedUser:
                        plugs.Current.Access = Math.Min(structureelement.AdvancedUserAccess, plugs.Current.Access.Value);
                        break;
                    case UserTypeEnum.BasicUser:
                        plugs.Current.Access = Math.Min(structureelement.BasicUserAccess, plugs.Current.Access.Value);
                        break;
                    case UserTypeEnum.Portal:
                        plugs.Current.Access = Math.Min(structureelement.PortalUserAccess, plugs.Current.Access.Value);
                        break;
                }
            }

            // The queued message and the channel post below both carry only the role id, and both
            // are issued before plugs.Execute runs.
            CreateBackgroundWork(new CreateMessageQueueRequest
            {
                Request = new AccessUpdatedMessage
                {
                    ApplicationAccessRoleId = plugs.Current.AccessRoleId
                },
                Verb = "POST"
            });

            SendToChannel("ApplicationStructureAccessUpdated", new
            {
                ApplicationAccessRoleId = plugs.Current.AccessRoleId,
                Command = "Update"
            });

            // Writes the patched row and returns the result of Execute.
            return await plugs.Execute(true);
        }

        public async Task<List<WorkBook.Shared.ServiceModel.DTO.Core.Navigation.ApplicationElements>?> GroupOverrideCheck(ApplicationAccessGroupOverrideCheckRequest request)
        {
            // GroupIds is required here, since it feeds the IN filter.
            if (request.GroupIds == null)
                throw new ArgumentNullException(nameof(request.GroupIds));

            // Join path is group link to element, then element to structure, then structure to
            // access row, so each access row is reached through the element it belongs to.
            var sq = Db.From<WorkBook.Shared.ServiceModel.DTO.Core.Access.ApplicationElementApplicationGroupStructure>();

            sq.Join<WorkBook.Shared.ServiceModel.DTO.Core.Access.ApplicationElementApplicationGroupStructure, WorkBook.Shared.ServiceModel.DTO.Core.Navigation.ApplicationElements>((aeags, ae) => aeags.ApplicationElementId == ae.Id);
            sq.Join<WorkBook.Shared.ServiceModel.DTO.Core.Navigation.ApplicationElements, WorkBook.Shared.ServiceModel.DTO.Core.Navigation.ApplicationStructure>((ae, _as) => ae.Id == _as.ElementId);
            sq.Join<WorkBook.Shared.ServiceModel.DTO.Core.Navigation.ApplicationStructure, WorkBook.Shared.ServiceModel.DTO.Core.Access.ApplicationStructureAccess>((_as, asa) => _as.Id == asa.StructureId);

            sq.WBIn<WorkBook.Shared.ServiceModel.DTO.Core.Access.ApplicationElementApplicationGroupStructure, List<int>>(x => x.ApplicationGroupStructureId, request.GroupIds);

            // Only rows for this role with a set Access count as overrides.
            sq.Where<WorkBook.Shared.ServiceModel.DTO.Core.Access.ApplicationStructureAccess>(x => x.AccessRoleId == request.AccessRoleId && x.Access != null);
            sq.Select<WorkBook.Shared.ServiceModel.DTO.Core.Navigation.ApplicationElements>(x => new { x.Id, x.ElementName });
            // Grouping on id and name collapses duplicates: an element reached through two groups
            // and three structures comes back once.
            sq.GroupBy<WorkBook.Shared.ServiceModel.DTO.Core.Navigation.ApplicationElements>(x => new { x.Id, x.ElementName });

            return await Db.WBSelectAsync<WorkBook.Shared.ServiceModel.DTO.Core.Access.ApplicationElementApplicationGroupStructure, WorkBook.Shared.ServiceModel.DTO.Core.Navigation.ApplicationElements>(sq);
        }


        public async Task GroupToggle(ApplicationAccessGroupToggleRequest request)
        {
            // Same four tables as GroupOverrideCheck joined in reverse; the existence of any match
            // decides which way the toggle goes.
            var sq = Db.From<WorkBook.Shared.ServiceModel.DTO.Core.Access.ApplicationStructureAccess>();

            sq.Join<WorkBook.Shared.ServiceModel.DTO.Core.Access.ApplicationStructureAccess, WorkBook.Shared.ServiceModel.DTO.Core.Navigation.ApplicationStructure>((asa, _as) => asa.StructureId == _as.Id);
            sq.Join<WorkBook.Shared.ServiceModel.DTO.Core.Navigation.ApplicationStructure, WorkBook.Shared.ServiceModel.DTO.Core.Navigation.ApplicationElements>((_as, ae) => _as.ElementId == ae.Id);
            sq.Join<WorkBook.Shared.ServiceModel.DTO.Core.Navigation.ApplicationElements, WorkBook.Shared.ServiceModel.DTO.Core.Access.ApplicationElementApplicationGroupStructure>((ae, aeags) => ae.Id == aeags.ApplicationElementId);

            sq.Where<WorkBook.Shared.ServiceModel.DTO.Core.Access.ApplicationElementApplicationGroupStructure>(x => request.GroupIds!.Contains(x.ApplicationGroupStructureId!.Value));
            sq.Where<WorkBook.Shared.ServiceModel.DTO.Core.Access.ApplicationStructureAccess>(x => x.AccessRoleId == request.AccessRoleId && x.Access != null);

            // Matches exist, so access is switched off by deleting the role's rows for every
            // structure of the groups' elements.
            if (await Db.ExistsAsync(sq))
            {
                // The element ids are fetched first and then joined into the id list.
                var elementIds = await Db.ColumnAsync<int?>(Db.From<WorkBook.Shared.ServiceModel.DTO.Core.Access.ApplicationElementApplicationGroupStructure>()
                                                                      .Where(x => request.GroupIds!.Contains(x.ApplicationGroupStructureId!.Value))
                                                                      .SelectDistinct(x => x.ApplicationElementId));
                // Null element ids are dropped before joining, e.g. 3, null, 7 becomes "3,7".
                string inClause = string.Join(",", elementIds.Where(x => x != null));
                await Db.ExecuteAsync($"DELETE asa FROM ApplicationStructureAccess AS asa INNER JOIN ApplicationStructure as2 ON asa.Structureid = as2.id WHERE asa.AccessRoleId = {request.AccessRoleId} AND as2.ElementId IN ({inClause})");
            }
            else
            {
                // No matches, so access is switched on: the role id and the comma-joined group ids
                // are passed to InsertStructureAccess through BulkSelect.
                this.BulkSelect(o => o.Select($"InsertStructureAccess @AccessRoleId,{request.AccessRoleId},@ApplicationGroupStructureId,{String.Join(",", request.GroupIds!)}")
                        .Execute());

                // Grouping by ApplicationElementId gives one row per element id across the whole
                // link table, with no filter on the requested groups.
                var asq = Db.From<WorkBook.Shared.ServiceModel.DTO.Core.Access.ApplicationElementApplicationGroupStructure>();

                asq.GroupBy<WorkBook.Shared.ServiceModel.DTO.Core.Access.ApplicationElementApplicationGroupStructure>(x => x.ApplicationElementId);
                asq.Select<WorkBook.Shared.ServiceModel.DTO.Core.Access.ApplicationElementApplicationGroupStructure>(x => new
                {
                    ApplicationElementId = x.ApplicationElementId
                });

                var eids = await Db.WBSelectAsync(asq);

                foreach (var eid in eids)
                {
                    // Null element ids are skipped; each remaining element is recalculated for the
                    // role in its own call, one after another.
                    if (eid.ApplicationElementId != null)
                        await recalculateAccessRoleId(new List<int>() { eid.ApplicationElementId!.Value }, request.AccessRoleId);
                }

            }
        }
    }
}
