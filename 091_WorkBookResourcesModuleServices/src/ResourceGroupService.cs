/*
 * Serves read, create, patch and delete endpoints for resource groups and for references that link
 * a resource to a group. Reads go straight to OrmLite. Post turns the posted object into a patch
 * dictionary and sends it through Patch, which applies it and then reads back the stored row by
 * Id. Deletes that take an older request type are forwarded to the newer delete request type.
 * Single reference deletes become one-element arrays, so every reference delete ends in a single
 * bulk delete by ids. Put on a reference inserts directly, but only after checking that the target
 * group exists.
 */
using ServiceStack;
using ServiceStack.Auth;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
// using WorkBook.Resources.Logic.Services; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Resources;
// using WorkBook.Shared.DataAccess.ResourceGroups; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;

namespace WorkBook.Resources.Module.Services
{
    [Authenticate]
    public class ResourceGroupService : WorkBookService
    {
        #region Group
        /// <summary>
        /// Returns every group, with no filter or paging.
        /// </summary>
        public async Task<List<ResourceGroup>> Get(ResourceGroupsRequest request)
        {
            return await Db.SelectAsync<ResourceGroup>();
        }

        public async Task<ResourceGroup> Get(ResourceGroupRequest request)
        {
            // OrmLite returns null rather than throwing when no row has this Id.
            return await Db.SingleByIdAsync<ResourceGroup>(request.Id);
        }

        [System.Obsolete("This request is obsolute from version 12.0.0 and will be removed in verison 14.0.0. Please use ResourceGroupDeleteRequest instead.")]
        public async Task<bool> Delete(ResourceGroupRequest request)
        {
            // Forwards to the current delete path using the same Id.
            return await Delete(new ResourceGroupDeleteRequest() { Id = request.Id });
        }

        public async Task<bool> Delete(ResourceGroupDeleteRequest request)
        {
            // The affected-row count is not read, so the method returns true even when no group
            // had this Id.
            await Db.DeleteByIdAsync<ResourceGroup>(request.Id);
            return true;
        }

        public async Task<ResourceGroup> Patch(ResourceGroupPatchRequest request)
        {
            var po = await this.PatchObject<ResourceGroup>(_userSessionProvider, request.Patch);

            // Name is checked only when the patch touches it; a patch that leaves Name out skips
            // the check. For example, a patch of {Name: ""} throws DB_RESOURCEGROUP_NAMEREQUIRED
            // before Execute runs, so nothing is written.
            if (po.GetChangedFields().Contains(nameof(ResourceGroup.Name)) && 
                po.Current.Name.IsNullOrEmpty())
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.DB_RESOURCEGROUP_NAMEREQUIRED), MessageEnum.DB_RESOURCEGROUP_NAMEREQUIRED);
            }

            await po.Execute(false);

            // The row is read back by Id, so the caller gets the group as it is stored rather than
            // the patch object.
            return await Get(new ResourceGroupRequest() { Id = po.Current.Id });
        }

        public async Task<ResourceGroup> Post(ResourceGroup request)
        {
            // Creating a group goes through Patch, so new groups get the same Name-required check
            // as edits do.
            return await Patch(new ResourceGroupPatchRequest() { Patch = CreatePatchDictionary(request) });
        }
        #endregion Group

        #region GroupReference
        public async Task<List<ResourceGroupReference>> Get(ResourceGroupReferencesRequest request)
        {
            // Returns references for all resources, not just one.
            return await Db.SelectAsync<ResourceGroupReference>();
        }

        public async Task<List<ResourceGroupReference>> Get(GroupReferenceForResourceRequest request)
        {
            // Here request.Id is a resource id, not a reference id; it matches ResourceId.
            var q = Db.From<ResourceGroupReference>().Where(x => x.ResourceId == request.Id);
            return await Db.SelectAsync(q);
        }

        public async Task<ResourceGroupReference> Get(ResourceGroupReferenceRequest request)
        {
            return await Db.SingleByIdAsync<ResourceGroupReference>(request.Id);
        }

        [System.Obsolete("This request is obsolute from version 12.0.0 and will be removed in verison 14.0.0. Please use ResourceGroupReferenceDeleteRequest instead.")]
        public async Task<bool> Delete(ResourceGroupReferenceRequest request)
        {
            return await Delete(new ResourceGroupReferenceDeleteRequest() { Id = request.Id });
        }

        [System.Obsolete("This request is obsolute from version 12.0.0 and will be removed in verison 14.0.0. Please use ResourceGroupReferenceDeleteRequest instead.")]
        public async Task<bool> Delete(ResourceGroupReferenceRequest[] requests)
        {
            // Each old request is turned into a new one with the same Id, and the whole batch is
            // deleted in one call.
            return await Delete(requests.Select(x => { return new ResourceGroupReferenceDeleteRequest() { Id = x.Id }; }).ToArray());
        }

        public async Task<bool> Delete(ResourceGroupReferenceDeleteRequest request)
        {
            // Wrapping the request in a one-element array lets single and batch deletes share one
            // path.
            return await Delete(new ResourceGroupReferenceDeleteRequest[] { request });
        }

        public async Task<bool> Delete(ResourceGroupReferenceDeleteRequest[] requests)
        {
            // All ids are handed to one bulk delete. The method returns true whatever that delete
            // matched.
            await Db.WBDeleteByIdsAsync<ResourceGroupReference>(requests.Select(x => { return x.Id; }));
            return true;
        }

        public async Task<ResourceGroupReference> Put(ResourceGroupReference request)
        {
            // Only ResourceId and GroupId are copied from the caller. Any Id or other field they
            // send is ignored, and the database assigns the Id.
            ResourceGroupReference ResourceGroupReference = new ResourceGroupReference();
            ResourceGroupReference.ResourceId = request.ResourceId;
            ResourceGroupReference.GroupId = request.GroupId;
            var Group = await Db.SingleByIdAsync<ResourceGroup>(request.GroupId);

            // An unknown GroupId throws before anything is inserted.
            if (Group == null)
            {
                throw new WorkBookMessageException("Group with Id " + request.GroupId + " does not exist");
            }
            // With selectIdentity set to true, InsertAsync returns the generated identity. It is
            // cast to int and stored on the returned object.
            ResourceGroupReference.Id = (int)await Db.InsertAsync(ResourceGroupReference, selectIdentity: true);
            return ResourceGroupReference;
        }

        public async Task<ResourceGroupReference> Patch(ResourceGroupReferencePatchRequest request)
        {
            // Unlike the group Patch, no field checks run here before the patch is executed.
            var po = await this.PatchObject<ResourceGroupReference>(_userSessionProvider, request.Patch);

            await po.Execute(false);

            return await Get(new ResourceGroupReferenceRequest() { Id = po.Current.Id });
        }

        public async Task<ResourceGroupReference> Post(ResourceGroupReference request)
        {
            // Post on a reference goes through Patch and does not check that the group exists,
            // which Put does.
            return await Patch(new ResourceGroupReferencePatchRequest() { Patch = CreatePatchDictionary(request) });
        }
        #endregion GroupReference
    }
}
