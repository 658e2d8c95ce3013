/*
 * Handles admin edits to application group structures, access roles and role access requests, each
 * request going straight to the database through OrmLite on the service's Db connection.
 * Duplicating a structure copies its rows under new ids, then rewrites the element links to point
 * at those new ids. Moving resources patches each resource through the resource PATCH handler
 * before the old role is removed by Delete, which clears the rows that refer to the role before
 * removing the role row itself.
 */
using ServiceStack;
using System.Collections.Generic;
using System.Threading.Tasks;
using System;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess.Extensions;
using System.Linq;
using WorkBook.Shared.ServiceModel.DTO.Core.Access;
using WorkBook.Shared.ServiceModel.DTO.Core.Navigation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.Constants.Validation;
using WorkBook.Shared.ServiceModel.Requests.Core.Resources;
using WorkBook.Shared.DataAccess.Auth;
using WorkBook.Shared.ServiceModel.Requests.Core.Access;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Resources.Logic;
using WorkBook.Shared.ServiceModel.Responses.Logic;
using WorkBook.Shared.ServiceModel.Responses.Core.Access;
using WorkBook.Resources.Logic.Interfaces;
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Resources.Logic.PubSub;
using WorkBook.Shared.Media.Extensions;
using WorkBook.Shared.Media.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Resources.Types;
using WorkBook.Shared.Constants.Resources;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Resources.DataAccess;
using WorkBook.RestEngine;
using WorkBook.License.Shared;
using Microsoft.Extensions.Logging;
using WorkBook.License.Shared.Constants;
using WorkBook.License.Shared.Services;

namespace WorkBook.Core.Module.Services
{
    public partial class AccessService : WorkBookService
    {
        public async Task Post(ApplicationGroupStructureDuplicateRequest request)
        {
            // Every structure row is loaded so the id lookup and the groupRecurse walk below run
            // in memory on one list.
            var groupsToDuplicate = await Db.SelectAsync<ApplicationGroupStructure>();

            var groupToDuplicate = groupsToDuplicate.SingleOrDefault(x => x.Id == request.Id);

            if (groupToDuplicate == null)
            {
                throw new WorkBookMessageException("Wrong application group structure id.");
            }

            var groupIds = new List<int>();
            
            // groupIds gathers the ids that groupRecurse yields for the chosen structure, using a
            // fresh visited set for each call.
            foreach (var group in groupRecurse(groupToDuplicate.Id, groupsToDuplicate, new HashSet<int>(), true))
            {
                groupIds.Add(group.Id);
            }

            var groupQuery = Db.From<ApplicationGroupStructure>();
            groupQuery.WBIn(x => x.Id, groupIds);
            // The rows are fetched a second time by id, so the copies are built from this result
            // and not from the list above.
            var applicationGroupStructures = await Db.WBSelectAsync(groupQuery);

            var dictionary = new Dictionary<int, int>();

            foreach (var applicationGroupStructure in applicationGroupStructures)
            {
                // Each copy gets a new name, so structure 12 named "Sales" is stored as "Copy of
                // Sales".
                applicationGroupStructure.Name = $"Copy of {applicationGroupStructure.Name}";

                var lastId = applicationGroupStructure.Id;
                // The old id is saved first and the identity from the insert is read back, giving
                // a map such as 12 to 40 that the element links use below.
                var newId = (int)await Db.InsertAsync(applicationGroupStructure, selectIdentity: true);
                dictionary.Add(lastId, newId);
            }

            var elementQuery = Db.From<ApplicationElementApplicationGroupStructure>();
            elementQuery.WBIn(x => x.ApplicationGroupStructureId, groupIds);
            var applicationElementApplicationGroupStructures = await Db.WBSelectAsync(elementQuery);

            foreach (var applicationElementApplicationGroupStructure in applicationElementApplicationGroupStructures)
            {
                // The element query used the same ids as the copied structures, so every link
                // should find its old structure id in the map.
                if (dictionary.ContainsKey(applicationElementApplicationGroupStructure.ApplicationGroupStructureId))
                {
                    applicationElementApplicationGroupStructure.ApplicationGroupStructureId =
                        dictionary[applicationElementApplicationGroupStructure.ApplicationGroupStructureId];
                }
                else
                {
                    throw new Exception();
                }
            }

            // The element links are changed only in memory and then inserted as new rows, so the
            // original structure keeps its own links.
            await Db.BulkInsertAsync(applicationElementApplicationGroupStructures);
        }

        public async Task Post(ApplicationGroupStructureDeleteRequest request)
        {
            // The role links are deleted before the structure row, so no link is left pointing at
            // a removed structure id.
            await Db.DeleteAsync<ApplicationAccessRoleApplicationGroupStructure>(x => x.ApplicationGroupStructureId == request.Id);
            await Db.DeleteAsync<ApplicationGroupStructure>(x => x.Id == request.Id);
        }

        public async Task Post(ApplicationAccessRoleAccessRequestUpdateRequest request)
        {
            var accessRequest = await Db.SingleAsync<ApplicationAccessRoleAccessRequest>(x => x.Id == request.Id);

            // Any missing id is reported to the caller as a message, not left to fail later.
            if (accessRequest == null)
            {
                throw new WorkBookMessageException("Access request not found.");
            }

            accessRequest.ApplicationAccessRoleId = request.AccessRoleId;

            await Db.UpdateAsync<ApplicationAccessRoleAccessRequest>(accessRequest);
        }

        public async Task Put(ApplicationAccessRoleAccessRequest request)
        {
            request.IsActive = true;
            request.IsApproved = true;
            // Only IsActive and IsApproved are written to the row matching request.Id, so every
            // other value in the request is ignored.
            await Db.UpdateOnlyFieldsAsync(request, x => new { x.IsActive, x.IsApproved }, x => x.Id == request.Id);
        }

        public async Task Post(ApplicationAccessRoleMoveResourcesRequest request)
        {
            var resources = await Db.SelectAsync<Resource>(x => x.ApplicationAccessRoleId == request.FromAccessRoleId);

            var oldrole = await Db.SingleByIdAsync<ApplicationAccessRole>(request.FromAccessRoleId);

            // Each resource goes through the resource PATCH handler instead of a direct update;
            // moving resource 7 to role 3 sends {"Id":"7","ApplicationAccessRoleId":"3"}.
            foreach (var item in resources)
            {
                var patch = new Dictionary<string, string>();
                patch["Id"] = item.Id.ToString();
                patch["ApplicationAccessRoleId"] = request.ToAccessRoleId.ToString();

                await this.ResolveAsync<Resource>(new ResourcePatchRequest()
                {
                    Patch = patch
                }, "PATCH");
            }

            // The old role is deleted only after every resource has been moved to the new role.
            await this.Delete(oldrole);
        }

        /// <summary>
        /// The rows in six dependent tables that hold the role's id are deleted before the role
        /// row. The result is true whenever no step throws.
        /// </summary>
        public async Task<bool> Delete(ApplicationAccessRole role)
        {
            await Db.DeleteAsync<ApplicationStructureAccess>(x => x.AccessRoleId == role.Id);
            await Db.DeleteAsync<ApplicationElementOptionAccess>(x => x.ApplicationAccessRoleId == role.Id);
            await Db.DeleteAsync<ApplicationAccessRoleApplicationGroupStructure>(x => x.ApplicationAccessRoleId == role.Id);
            await Db.DeleteAsync<ApplicationAccessRoleAccessRequest>(x => x.ApplicationAccessRoleId == role.Id);
            await Db.DeleteAsync<GuideGroupApplicationAccessRole>(x => x.ApplicationAccessRoleId == role.Id);
            await Db.DeleteAsync<DataGridStateDefault>(x => x.AccessRoleId == role.Id);
            await Db.DeleteAsync<ApplicationAccessRole>(x => x.Id == role.Id);
            return true;
        }
    }
}
