/*
 * Serves create, read, patch and delete requests for assets, asset types, deprecation profiles,
 * asset lines and asset line details, all through the shared Db connection. Asset requests call
 * CheckAccessToFinance for the asset's company whenever CompanyId is set, and assets without a
 * company are listed alongside any company's assets. Patch handlers get the stored and patched
 * values of a record from PatchObject, validate them, and then commit with Execute. Creating an
 * asset fills its status and lifespan defaults, taking the lifespan from the chosen deprecation
 * profile. Converting an asset moves its lines to another asset, rebuilds its header as a new line
 * there, and then removes its dimension values and the asset itself.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Actions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Assets;
using WorkBook.Shared.ServiceModel.Enums;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Requests.Base; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Dimension;
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Actions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Assets;
// using WorkBook.Shared.ServiceModel.Stitch; (namespace held by no part)
using ServiceStack;
using WorkBook.Shared.ServiceModel.DimensionCheck;

namespace WorkBook.FinanceAdministration.Module.Services.Assets
{
    [Authenticate]
    public class AssetService : WorkBookService
    {
        public async Task<Asset> Get(AssetRequest request)
        {
            // Wraps the single request in an array so that it runs through the same query and
            // access checks as a batch lookup.
            var result = await Get(new[] { request });
            // Returns null when no asset has the requested id.
            return result.SingleOrDefault();
        }

        public async Task<List<Asset>> Get(AssetRequest[] requests)
        {
            // An empty batch returns an empty list without touching the database and without any
            // access check.
            if (requests.Length == 0)
                return new List<Asset>();

            // Builds one query for the whole batch, limited to the requested ids, instead of
            // running one query per id.
            var q = Db.From<Asset>();
            q.WBIn(x=>x.Id, requests.Select(y=>y.Id));
            
            var assets = await Db.SelectAsync(q);
            // As the changes check it: finance access to the companies of the assets that have one.
            var companyIds = assets.Where(x => x.CompanyId != null).Select(x => x.CompanyId.Value).Distinct().ToList();
            // Assets without a company are returned with no check. If no asset in the batch has a
            // company, no check runs at all.
            if (companyIds.Any())
                await CheckAccessToFinance(companyIds, true);

            return assets;
        }

        public async Task<List<Asset>> Get(AssetsRequest request)
        {
            // Access is checked for the requested company only. The query below also returns every
            // asset whose CompanyId is null.
            await CheckAccessToFinance(request.CompanyId, true);

            var assets = await Db.SelectAsync<Asset>(x => x.CompanyId == request.CompanyId || x.CompanyId == null);
            return assets;
        }

        [RequiredRole("2")]
        public async Task<Asset> Patch(AssetPatchRequest request)
        {
            // Original holds the stored values and Current holds them with the patch applied.
            // Nothing is written until Execute runs below.
            var asset = await this.PatchObject<Asset>(_userSessionProvider, request.Patch);
            // Both the old and the new company are checked, so moving an asset from company A to
            // company B needs finance access to both A and B.
            if (asset.Original.CompanyId != null)
                await CheckAccessToFinance(asset.Original.CompanyId.Value, true);

            if (asset.Current.CompanyId != null)
                await CheckAccessToFinance(asset.Current.CompanyId.Value, true);

            // A Status of 10 is the default set on creation. Any patched value above 10 rejects
            // the whole patch with M65685.
            if (asset.Current.Status > 10)
                throw new WorkBookMessageException(GetMessage(MessageEnum.M65685), MessageEnum.M65685);

            //Push notification
            SendToChannel("AssetHeaderUpdated", new
            {
                AssetId = asset.Current.Id,
                UserId = UserSession.UserId,
                Type = "Update"
            });

            // Commits the patched asset and returns its result.
            return await asset.Execute();
        }

        [RequiredRole("2")]
        public async Task<bool> Delete(AssetDeleteRequest request)
        {
            // A missing id is not an error. The method still returns true and nothing is deleted.
            var asset = await Db.SingleByIdAsync<Asset>(request.Id);
            if (asset != null)
            {
                if (asset.CompanyId != null)
                    await CheckAccessToFinance(asset.CompanyId.Value, true);

                // Dimension values are removed before the asset so that none are left pointing to
                // an asset that no longer exists.
                await Db.DeleteAsync<AssetDimensionValue>(adv=> adv.AssetId == request.Id);
                await Db.DeleteByIdAsync<Asset>(request.Id);
            }
            return true;
        }

        [RequiredRole("2")]
        public async Task<Asset> Put(Asset request)
        {
            // An asset without a company is created without a finance access check.
            if (request.CompanyId != null)
                await CheckAccessToFinance(request.CompanyId.Value, true);

            // The asset type and the deprecation profile must both exist. The profile is loaded in
            // full rather than checked for existence, because its RecommendedLifespan may be
            // needed below.
            var assettype = await Db.ExistsAsync<AssetType>(asset => asset.Id == request.AssetTypeId);
            if (!assettype)
                throw new WorkBookMessageException(GetMessage(MessageEnum.M65686), MessageEnum.M65686);

            var deprecationprofile = await Db.SingleByIdAsync<AssetDeprecationProfile>(request.DeprecationProfileId);
            if (deprecationprofile == null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.M65687), MessageEnum.M65687);

            if (request.Status == null)
            {
                // For example, a request with no Status and a profile whose RecommendedLifespan is
                // 5 is stored with Status 10 and LifeSpan 5. Values the caller supplies for these
                // two fields are kept.
                request.Status = 10;
            }

            if (request.LifeSpan == null)
            {
                request.LifeSpan = deprecationprofile.RecommendedLifespan;
            }

            // Active and EmployeeId are always overwritten: new assets are active and belong to
            // the current session user, whatever the request says.
            request.Active = true;
            request.EmployeeId = UserSession.UserId;

            // selectIdentity returns the new key generated by the database.
            var id = (await Db.InsertAsync(request, selectIdentity: true)).ConvertTo<int>();

            //Default Asset line
            var assetline = new AssetLine()
            {
                AssetId = id,
                Comment = request.Name,
                SerialNumber = request.SerialNumber,
                EmployeeId = request.EmployeeId,
                Location = request.Location,
                PurchaseDate = request.PurchaseDate,
                StartDate = DateTime.UtcNow,
                EndDate = DateTime.UtcNow.AddYears(request.LifeSpan.GetValueOrDefault(0)),
                Active = request.Active,
                EstimatedScrapValue = request.EstimatedScrapValue
            };

            // Re-reads the row so the response holds the stored values, including the generated
            // id.
            return await Db.SingleByIdAsync<Asset>(id);
        }

        [RequiredRole("2")]
        public async Task<bool> Post(AssetConvertToLineRequest request)
        {
            // request.Id is the asset being converted and request.AssetId is the asset that
            // receives its lines. Zero in either field, or an unknown Id, fails with M65682.
            if (request.AssetId == 0 || request.Id == 0)
                throw new WorkBookMessageException(GetMessage(MessageEnum.M65682), MessageEnum.M65682);

            var assetConvert = await Db.SingleByIdAsync<Asset>(request.Id);
            if (assetConvert == null)
                throw new WorkBookMessageException(GetMessage(MessageEnum.M65682), MessageEnum.M65682);

            if (assetConvert.CompanyId != null)
                await CheckAccessToFinance(assetConvert.CompanyId.Value, true);

            // Only assets with Status 10 or lower can be converted.
            if (assetConvert.Status > 10)
                throw new WorkBookMessageException(GetMessage(MessageEnum.M65683), MessageEnum.M65683);

            //All asset-lines should be moved to new parent
            var lines = await Db.SelectAsync<AssetLine>(x=>x.AssetId == assetConvert.Id);
            // For example, converting asset 7, whose lines are 1 and 2, into asset 3 changes both
            // lines to AssetId 3.
            foreach (var cmd in lines)
            {
                cmd.AssetId = request.AssetId;
            }

            // Writes all the moved lines back in one call.
            await Db.UpdateAllAsync(lines);

            //Recreate converted header as an asset line
            var insertedLine = new AssetLine()
            {
                AssetId = request.AssetId,
                Comment = assetConvert.Name,
                SerialNumber = assetConvert.SerialNumber,
                EmployeeId = assetConvert.EmployeeId,
                Location = assetConvert.Location,
                PurchaseDate = assetConvert.PurchaseDate,
                PurchasePrice = assetConvert.PurchasePrice,
                StartDate = DateTime.UtcNow,
                EndDate = DateTime.UtcNow.AddYears(assetConvert.LifeSpan.GetValueOrDefault(0)),
                Active = assetConvert.Active,
                EstimatedScrapValue = assetConvert.EstimatedScrapValue
            };

            // The false argument inserts the line without reading back its generated id.
            await Db.InsertAsync(insertedLine, false);

            //Delete dimension values
            await Db.DeleteAsync<AssetDimensionValue>(adv => adv.AssetId == assetConvert.Id);

            //Delete Old Asset
            await Db.DeleteAsync(assetConvert);
            
            // Steps run in order: move the lines, insert the header as a line, delete the
            // dimension values, delete the asset. An exception at any step stops the steps after
            // it.
            return true;
        }

        //Asset Types
        [RequiredRole("2")]
        public async Task<AssetType> Get(AssetTypeRequest request)
        {
            // Returns null when no type has the id.
            return await Db.SingleByIdAsync<AssetType>(request.Id);
        }

        [RequiredRole("2")]
        public async Task<List<AssetType>> Get(AssetTypesRequest request)
        {
            return await Db.SelectAsync<AssetType>();
        }

        [RequiredRole("2")]
        public async Task<AssetType> Patch(AssetTypePatchRequest request)
        {
            var patch = await this.PatchObject<AssetType>(_userSessionProvider, request.Patch);
            // The name is checked on the patched values, so a patch that clears the name is
            // rejected before anything is saved.
            if (string.IsNullOrEmpty(patch.Current.Name))
                throw new WorkBookMessageException(GetMessage(MessageEnum.M65495), MessageEnum.M65495);
            return await patch.Execute();
        }

        [RequiredRole("2")]
        public async Task<bool> Delete(AssetTypeDeleteRequest request)
        {
            // A type cannot be deleted while any asset still refers to it.
            var assetExist = await Db.ExistsAsync<Asset>(x => x.AssetTypeId == request.Id);
            if (assetExist)
                throw new WorkBookMessageException(GetMessage(MessageEnum.M65666), MessageEnum.M65666);

            await Db.DeleteByIdAsync<AssetType>(request.Id);
            return true;
        }

        [RequiredRole("2")]
        public async Task<AssetType> Put(AssetType request)
        {
            if (string.IsNullOrEmpty(request.Name))
                throw new WorkBookMessageException(GetMessage(MessageEnum.M65495), MessageEnum.M65495);

            var assettype = request;
            // The new key is written into the request object, so the read below finds the row that
            // was just inserted.
            assettype.Id = (await Db.InsertAsync(request, selectIdentity: true)).ConvertTo<int>();

            return await Db.SingleByIdAsync<AssetType>(request.Id);
        }

        //Asset Deprecation Profile
        public async Task<AssetDeprecationProfile> Get(AssetDeprecationProfileRequest request)
        {
            // Deprecation profile reads have no role requirement, unlike the write endpoints.
            return await Db.SingleByIdAsync<AssetDeprecationProfile>(request.Id);
        }

        public async Task<List<AssetDeprecationProfile>> Get(AssetDeprecationProfilesRequest request)
        {
            return await Db.SelectAsync<AssetDeprecationProfile>();
        }

        [RequiredRole("2")]
        public async Task<AssetDeprecationProfile> Patch(AssetDeprecationProfilePatchRequest request)
        {
            var patch = await this.PatchObject<AssetDeprecationProfile>(_userSessionProvider, request.Patch);
            if (string.IsNullOrEmpty(patch.Current.Name))
                throw new WorkBookMessageException(GetMessage(MessageEnum.M65495), MessageEnum.M65495);
            return await patch.Execute();
        }

        [RequiredRole("2")]
        public async Task<bool> Delete(AssetDeprecationProfileDeleteRequest request)
        {
            // A profile cannot be deleted while any asset still uses it.
            var assetExist = await Db.ExistsAsync<Asset>(x => x.DeprecationProfileId == request.Id);
            if (assetExist)
                throw new WorkBookMessageException(GetMessage(MessageEnum.M65684), MessageEnum.M65684);

            await Db.DeleteByIdAsync<AssetDeprecationProfile>(request.Id);
            return true;
        }

        [RequiredRole("2")]
        public async Task<AssetDeprecationProfile> Put(AssetDeprecationProfile request)
        {
            if (string.IsNullOrEmpty(request.Name))
                throw new WorkBookMessageException(GetMessage(MessageEnum.M65495), MessageEnum.M65495);

            // A DeprecationType of 0 is stored as 1.
            if (request.DeprecationType == 0)
                request.DeprecationType = 1;

            var profile = request;
            // The new key is copied onto the request before it is re-read.
            profile.Id = (await Db.InsertAsync(request, selectIdentity: true)).ConvertTo<int>();

            return await Db.SingleByIdAsync<AssetDeprecationProfile>(request.Id);
        }

        //Asset Lines
        [RequiredRole("2")]
        public async Task<AssetLine> Get(AssetLineRequest request)
        {
            return await Db.SingleByIdAsync<AssetLine>(request.Id);
        }

        [RequiredRole("2")]
        public async Task<List<AssetLine>> Get(AssetLinesRequest request)
        {
            // Returns an empty list when the asset has no lines.
            var lines = await Db.SelectAsync<AssetLine>(x=>x.AssetId == request.AssetId);
            return lines;
        }

        [RequiredRole("2")]
        public async Task<AssetLine> Patch(AssetLinePatchRequest request)
        {
            var patch = await this.PatchObject<AssetLine>(_userSessionProvider, request.Patch);
            // AssetLine patches are committed without extra validation.
            return await patch.Execute();
        }

        [RequiredRole("2")]
        public async Task<bool> Delete(AssetLineDeleteRequest request)
        {
            // Always returns true, even when no line has the id.
            await Db.DeleteByIdAsync<AssetLine>(request.Id);
            return true;
        }

        [RequiredRole("2")]
        public async Task<AssetLine> Put(AssetLine request)
        {
            var assetline = request;
            // Returns the stored line, re-read by its new generated key.
            assetline.Id = (await Db.InsertAsync(request, selectIdentity: true)).ConvertTo<int>();
            return await Db.SingleByIdAsync<AssetLine>(request.Id);
        }

        //Asset Line Detail
        [RequiredRole("2")]
        public async Task<AssetLineDetail> Get(AssetLineDetailRequest request)
        {
            return await Db.SingleByIdAsync<AssetLineDetail>(request.Id);
        }

        [RequiredRole("2")]
        public async Task<List<AssetLineDetail>> Get(AssetLineDetailsRequest request)
        {
            // Returns the details that belong to one asset line.
            return await Db.SelectAsync<AssetLineDetail>(x => x.AssetLineId == request.AssetLineId);
        }

        public async Task<DimensionEditCheckResponse> Get(DimensionEditCheckAssetRequest request)
        {
            // A missing UserAccountType counts as 3, so only account types up to 2 pass. For
            // example, type 2 passes, while type 3 or null gets a MethodNotAllowed error.
            if (UserSession.UserAccountType.GetValueOrDefault(3) > 2)
                throw HttpError.MethodNotAllowed("Insufficient access");

            // The response carries only the asset's CompanyId, which may be null.
            var asset = await Db.SingleByIdAsync<Asset>(request.Id);
            return new DimensionEditCheckResponse()
            {
                CompanyId = asset.CompanyId
            };
        }

        public async Task<bool> Get(DimensionAccessCheckAssetRequest[] requests)
        {
            // Portal users are refused dimension access to assets. Every other session user is
            // allowed.
            if (UserSession.PortalUser)
                return false;

            return true;
        }
    }
}
