/*
 * Checks loaded fixed assets against the requested ids, throwing exceptions built by the message
 * provider. ValidateAssets combines the empty, existence and single-company checks;
 * EnsureAssetsHaveBookValues is called separately by callers that hold book values.
 */
using System.Collections.Generic;
using System.Linq;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets
{
    public class FixedAssetsDataValidator : IFixedAssetsDataValidator
    {
        readonly IMessageProvider _messageProvider;

        public FixedAssetsDataValidator(IMessageProvider messageProvider)
        {
            _messageProvider = messageProvider;
        }

        public void ValidateAssets(Dictionary<int, FixedAsset> assets, List<int> assetIds)
        {
            // An empty map fails here, before the existence check could report each missing id.
            if (assets.Count == 0)
                throw _messageProvider.MessageException(MessageEnum._67678_ASSET_NOT_FOUND);

            EnsureAssetsExists(assetIds, assets);
            EnsureAssetsBelongToSameCompany(assets);
        }

        public void EnsureAssetsHaveBookValues(List<int> assetIds, Dictionary<int, decimal> assetValues)
        {
            if (assetIds.Any(id => !assetValues.ContainsKey(id)))
                throw _messageProvider.MessageException(MessageEnum._67679_ASSET_NO_BOOK_VALUE);
        }

        public void EnsureAssetsExists(List<int> assetIds, Dictionary<int, FixedAsset> assets)
        {
            // Each requested id must be a key in the map; extra assets in the map are allowed.
            if (assetIds.Any(id => !assets.ContainsKey(id)))
                throw _messageProvider.MessageException(MessageEnum._67680_ASSET_NOT_EXIST);
        }

        /// <summary>
        /// Compares every asset's company with the first one seen; an empty map passes. Example:
        /// companies 5, 5 and 7 throw when 7 is reached.
        /// </summary>
        public void EnsureAssetsBelongToSameCompany(Dictionary<int, FixedAsset> assets)
        {
            int? companyId = null;
            foreach (var companyIdFromAsset in assets.Values.Select(asset => asset.CompanyId))
            {
                if (companyId == null)
                    companyId = companyIdFromAsset;

                else if (companyId != companyIdFromAsset)
                    throw _messageProvider.MessageException(MessageEnum._67681_ASSET_IN_DIFFERENT_COMPANY);

            }
        }
    }
}
