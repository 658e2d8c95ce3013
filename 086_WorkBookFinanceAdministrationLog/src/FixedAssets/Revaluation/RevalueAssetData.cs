/*
 * Holds the inputs a revaluation run works from: assets, groups, finance account strings and asset
 * histories in dictionaries keyed by int, plus the company and the revaluation and posting dates.
 */
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets.Revaluation
{
    internal class RevalueAssetData
    {
        public Dictionary<int, FixedAsset> Assets { get; set; }
        public Dictionary<int, FixedAssetsGroup> Groups { get; set; }
        public Dictionary<int, string> FinanceAccounts { get; set; }
        public Dictionary<int, Depreciation.FixedAssetHistory> AssetHistories { get; set; }
        public Company Company { get; set; }
        public DateTime RevaluationDate { get; set; }
        public DateTime PostingDate { get; set; }
    }
}
