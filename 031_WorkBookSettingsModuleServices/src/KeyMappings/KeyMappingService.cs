/*
 * Serves authenticated requests for the current user's key mappings, which link to the user
 * through a setup row and a relation row. Reads join mapping to setup to relation, keeping setups
 * with V9 set that relate to the session's user id. Inserts and patches first call
 * CheckAccessToSettings. An insert that finds no such setup creates one, plus a default relation,
 * before saving the mapping.
 */
namespace WorkBook.Settings.Module.Services.KeyMappings
{
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using ServiceStack;
    using ServiceStack.OrmLite;
    using Shared.ServiceModel.DTO.Settings.KeyMappings;
    using Shared.ServiceModel.Requests.Settings.KeyMappings;
    using WorkBook.RestEngine;
    using WorkBook.RestEngine.Patching;

    [Authenticate]
    public class KeyMappingService : WorkBookService
    {
        public async Task<List<KeyMapping>> Get(KeyMappingsRequest request)
        {
            var ex = this.Db.From<KeyMapping>();
            // The two joins reach from each mapping through its setup to the relation rows, so the
            // filter can test the user id on the relation.
            ex.Join<KeyMappingSetup>((km, kms) => km.KeyMappingSetupId == kms.Id);
            ex.Join<KeyMappingSetup, KeyMappingRelation>((kms, kmr) => kmr.KeyMappingSetupId == kms.Id);
            ex.Where<KeyMappingSetup, KeyMappingRelation>((x, y) => x.V9 && y.ResourceId == this.UserSession.UserId);

            return await this.Db.SelectAsync(ex);
        }

        public async Task<KeyMapping> Put(KeyMappingInsertRequest request)
        {
            await this.CheckAccessToSettings((int?)null, true);

            var map = new KeyMapping();
            // Copies request fields onto the new mapping by matching property names.
            map.PopulateWith(request);
            var ex = this.Db.From<KeyMappingSetup>();
            ex.Join<KeyMappingRelation>((kms, kmr) => kms.Id == kmr.KeyMappingSetupId);
            ex.Where<KeyMappingSetup, KeyMappingRelation>((kms, kmr) => kms.V9 && kmr.ResourceId == UserSession.UserId);

            var setup = await this.Db.SingleAsync(ex);

            if (setup == null)
            {
                setup = new KeyMappingSetup { V9 = true, Name = ((AuthUserSession)UserSession).UserName };
                // Setting selectIdentity makes InsertAsync return the new row's id, which the
                // relation and the mapping both need.
                setup.Id = (int)await this.Db.InsertAsync(setup, selectIdentity: true);

                var relation = new KeyMappingRelation
                {
                    Default = true, KeyMappingSetupId = setup.Id, ResourceId = this.UserSession.UserId
                };
                await this.Db.InsertAsync(relation);

                map.KeyMappingSetupId = setup.Id;
            }

            map.Id = (int)await this.Db.InsertAsync(map, selectIdentity: true);

            return map;
        }

        public async Task<KeyMapping> Patch(KeyMappingPatchRequest request)
        {
            await this.CheckAccessToSettings((int?)null, true);
            // Applies the request's patch to a KeyMapping through the shared patch helper, and
            // Execute runs it and returns the result.
            var result = await this.PatchObject<KeyMapping>(this._userSessionProvider, request.Patch, null);
            return await result.Execute(true);
        }
    }
}
