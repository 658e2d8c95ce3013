/*
 * Optional filters for listing fixed assets by asset group ids, statuses and locations, each held
 * as a list that may be null or empty.
 */
using System.Collections.Generic;
using WorkBook.Shared.Constants;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets
{
    [DatabaseTable(false)]
    
    
    public class FixedAssetsFilterCriteria
    {
        /// <summary>
        /// What a null or empty list means here is left to the code that applies the filter.
        /// </summary>
        [ApiMember(IsRequired = false, DataType = "array", Name = "AssetGroupIds", Description = "Optional filter on Asset Group Ids")]
        public List<int> AssetGroupIds { get; set; }

        [ApiMember(IsRequired = false, DataType = "array", Name = "Statuses", Description = "Optional filter on asset statuses")]
        public List<FixedAssetStatus> Statuses { get; set; }

        [ApiMember(IsRequired = false, DataType = "array", Name = "AssetLocations", Description = "Optional filter on Asset locations")]
        public List<string> AssetLocations { get; set; }
    }
}
