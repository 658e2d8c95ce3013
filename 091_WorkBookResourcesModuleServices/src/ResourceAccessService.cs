/*
 * Reads and changes a resource's per-company access rows for authenticated users. Three reads
 * filter by resource, by permission and resource, or by resource and company. Admin-only Post
 * turns a full object into a patch dictionary and hands it to Patch. Patch checks any CompanyId
 * through the Company service, applies and executes the patch, broadcasts the change, and then
 * reloads the row through the permission read.
 */
using ServiceStack;
using ServiceStack.Web;
using ServiceStack.OrmLite;

using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;

using WorkBook.RestEngine;
// using WorkBook.RestEngine.API; (namespace held by no part)
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared;
using WorkBook.RestEngine.Shared.Authentication;
// using WorkBook.RestEngine.Shared.Communication; (namespace held by no part)
// using WorkBook.Shared.Authentication; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.DataAccess;

using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Responses;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using RoleNames = WorkBook.Shared.Constants.Roles;

namespace WorkBook.Resources.Module.Services
{
    [Authenticate]
    public class ResourceAccessService : WorkBookService
    {
        public async Task<List<ResourceCompanyAccess>> Get(ResourcePermissionsRequest request)
        {
            return await this.Db.SelectAsync<ResourceCompanyAccess>(x => x.ResourceId == request.ResourceId);
        }
        public async Task<ResourceCompanyAccess> Get(ResourcePermissionRequest request)
        {
            // The row must match both the permission id and the resource id, so a permission id
            // that belongs to another resource does not match.
            return await this.Db.SingleAsync<ResourceCompanyAccess>(x => x.ResourceCompanyAccessId == request.PermissionId && x.ResourceId == request.ResourceId);
        }
        public async Task<List<ResourceCompanyAccess>> Get(ResourceCompanyPermissionsRequest request)
        {
            return await this.Db.SelectAsync<ResourceCompanyAccess>(x => x.ResourceId == request.ResourceId && x.CompanyId == request.CompanyId);
        }

        [RequiredRole(RoleNames.Admin)]
        public async Task<ResourceCompanyAccess> Post(ResourceCompanyAccess request)
        {
            // The whole posted object is turned into a patch dictionary. Post therefore follows
            // the same validation, broadcast and reload path as Patch.
            var patchRequest = new UpdateResourcePermissionRequest { Patch = CreatePatchDictionary(request) };

            return await Patch(patchRequest);
        }
        [RequiredRole(RoleNames.Admin)]
        public async Task<ResourceCompanyAccess> Patch(UpdateResourcePermissionRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));

            // The company check runs only when the patch names a CompanyId. Convert.ToInt32
            // accepts a number or a numeric string, and a null value becomes 0. The row is not
            // written if the company cannot be resolved.
            if (request.Patch.ContainsKey("CompanyId") && await ResolveAsync<Company>(new CompanyRequest { Id = Convert.ToInt32(request.Patch["CompanyId"]) }) == null)
                throw new WorkBookMessageException("Please provide a valid company Id.");

            var patch = await this.PatchObject<ResourceCompanyAccess>((IUserSessionProvider)_userSessionProvider, request.Patch);
            // The patch is built first and then executed. Current is read after execution to get
            // the stored ids.
            await patch.Execute();

            // Both Post and Patch send Operation "Update" on this channel.
            SendToChannel("ResourcePermissionUpdated", new { Operation = "Update", PermissionId = patch.Current.ResourceCompanyAccessId });

            // The result is read back from the store rather than taken from the patch object.
            return await Get(new ResourcePermissionRequest() { ResourceId = patch.Current.ResourceId, PermissionId  = patch.Current.ResourceCompanyAccessId });
        }
    }
}
