/*
 * Defines a fixed asset group for a company. It has a name and a description of at most 255
 * characters each, a depreciation method with an optional percentage and useful life in months,
 * and five optional general ledger accounts. Those accounts cover the asset, accumulated
 * depreciation, depreciation expense, revaluation and disposal. FixedAssetVisualization rows refer
 * to a group's Id, and ImportedFixedAsset carries a group beside each asset.
 */
using System.ComponentModel.DataAnnotations;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets
{
    public class FixedAssetsGroup
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(Company), nameof(Company.Id))]
        public int CompanyId { get; set; }

        [MaxLength(255)]
        public string Name { get; set; }

        [MaxLength(255)]
        public string Description { get; set; }

        /// <summary>
        /// A non-nullable enum, so an unset group holds the enum's zero value, while the percentage
        /// and useful life stay null.
        /// </summary>
        public DepreciationMethod DepreciationMethod { get; set; }

        public decimal? DepreciationPercentage { get; set; }

        public int? UsefulLifeMonths { get; set; }

        /// <summary>
        /// Each account id is tagged against FinanceAccount.Id and nullable, so a group can leave
        /// any of the five unset.
        /// </summary>
        [ForeignKeyInformation(typeof(FinanceAccount), nameof(FinanceAccount.Id))]
        [ApiMember(Description = "Id of the Fixed Asset GL Account")]
        public int? AssetAccountId { get; set; }

        [ForeignKeyInformation(typeof(FinanceAccount), nameof(FinanceAccount.Id))]
        [ApiMember(Description = "Id of the Accumulated Depreciation GL Account")]
        public int? AccumulatedDepreciationAccountId { get; set; }

        [ForeignKeyInformation(typeof(FinanceAccount), nameof(FinanceAccount.Id))]
        [ApiMember(Description = "Id of the Depreciation Expense GL Account")]
        public int? DepreciationExpenseAccountId { get; set; }

        [ForeignKeyInformation(typeof(FinanceAccount), nameof(FinanceAccount.Id))]
        [ApiMember(Description = "Id of the Gain/Loss on Revaluation of asset GL Account")]
        public int? RevaluationAccountId { get; set; }

        [ForeignKeyInformation(typeof(FinanceAccount), nameof(FinanceAccount.Id))]
        [ApiMember(Description = "Id of the Profit/Loss on Disposal of asset GL Account")]
        public int? DisposalAccountId { get; set; }
    }
}
