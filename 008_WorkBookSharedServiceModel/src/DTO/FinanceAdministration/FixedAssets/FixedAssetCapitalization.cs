/*
 * Two data shapes for capitalization: one lists the asset ids being capitalized, the other pairs
 * one asset id with the amount allocated to it.
 */
using ServiceStack;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets
{
    [DatabaseTable(false)]
    
    public class FixedAssetCapitalization
    {
        [ApiMember(DataType = "array", Name = "AssetIds", Description = "Capitalized asset ids")]
        public List<int> AssetIds { get; set; }
    }

    [DatabaseTable(false)]
    
    public class FixedAssetCapitalizationAllocation
    {
        [ApiMember(DataType = "integer", Format = "int32", Name = "AssetId", Description = "ID of the asset")]
        public int AssetId { get; set; }

        /// <summary>
        /// Uses decimal, which keeps money amounts exact rather than subject to binary rounding as
        /// double would be.
        /// </summary>
        [ApiMember(DataType = "number", Format = "decimal", Name = "AllocatedAmount", Description = "Amount allocated to this asset")]
        public decimal AllocatedAmount { get; set; }
    }
}
