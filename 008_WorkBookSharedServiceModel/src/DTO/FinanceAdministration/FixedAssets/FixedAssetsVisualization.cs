/*
 * Presents a fixed asset for display. It shows the group, tag, purchase and disposal dates,
 * initial and current book value, accumulated depreciation, currency by id and ISO code,
 * depreciation schedule, status, notes, serial number and location. InsertFixedAssetResponse
 * returns the ids of inserted assets. RevalueFixedAsset names an asset, a new value and optionally
 * a new useful life, and TransactionCapitalizationEntry gives a transaction id and the amount to
 * capitalize from it. CS1591 warnings for missing XML comments are off for the rest of the file.
 */
using System;
using System.ComponentModel.DataAnnotations;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

#pragma warning disable CS1591
namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets
{
    [DatabaseTable(isDataContract: false)]
    public class FixedAssetVisualization
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(Company), nameof(Company.Id))]
        public int CompanyId { get; set; }

        [MaxLength(255)]
        public string Name { get; set; }

        [MaxLength(1000)]
        public string Description { get; set; }

        [ForeignKeyInformation(typeof(FixedAssetsGroup), nameof(FixedAssetsGroup.Id))]
        public int AssetGroupId { get; set; }

        [MaxLength(255)]
        public string AssetTag { get; set; }

        public DateTime? PurchaseDate { get; set; }

        public DateTime? DisposalDate { get; set; }

        public decimal? InitialValue { get; set; }

        public decimal? CurrentBookValue { get; set; }

        public decimal? AccumulatedDepreciation { get; set; }

        /// <summary>
        /// Currency is carried twice, as the CurrencyDTO id and as the ISO code, so the code can be
        /// shown without a lookup.
        /// </summary>
        [ForeignKeyInformation(typeof(CurrencyDTO), nameof(CurrencyDTO.Id))]
        public int CurrencyId { get; set; }

        public string CurrencyIsoCode { get; set; }

        /// <summary>
        /// FirstDepreciationDate, NextDepreciationDate and DepreciationsLeft are all nullable, so
        /// an asset with no schedule can leave them empty.
        /// </summary>
        public DateTime? FirstDepreciationDate { get; set; }

        public DateTime? NextDepreciationDate { get; set; }

        public int? DepreciationsLeft { get; set; }

        public int? UsefulLifeMonths { get; set; }

        /// <summary>
        /// Sits beside UsefulLifeMonths, so the starting life stays visible when the current one
        /// differs from it.
        /// </summary>
        public int? InitialUsefulLifeMonths { get; set; }

        /// <summary>
        /// A non-nullable enum, so it holds the enum's zero value when not set.
        /// </summary>
        public FixedAssetStatus Status { get; set; }

        public string Notes { get; set; }

        public string SerialNumber { get; set; }

        public string Location { get; set; }
    }

    [DatabaseTable(isDataContract: false)]
    public class InsertFixedAssetResponse
    {
        /// <summary>
        /// Starts as an empty list, so a response with no inserts serializes as an empty array
        /// rather than null.
        /// </summary>
        public System.Collections.Generic.List<int> AssetIds { get; set; } = new System.Collections.Generic.List<int>();
    }

    [DatabaseTable(isDataContract: false)]
    public class RevalueFixedAsset
    {
        [ForeignKeyInformation(typeof(FixedAsset), nameof(FixedAsset.Id))]
        public int FixedAssetId { get; set; }
        public decimal Value { get; set; }

        /// <summary>
        /// Null leaves the useful life out of the request, while Value is always sent as a plain
        /// decimal.
        /// </summary>
        public int? NewUsefulLifeMonths { get; set; }
    }

    [DatabaseTable(isDataContract: false)]
    public class TransactionCapitalizationEntry
    {
        /// <summary>
        /// ApiMember marks both fields as required in the body for the API description.
        /// </summary>
        [ApiMember(IsRequired = true, ParameterType = "body", DataType = "integer", Format = "int32", Name = "Id", Description ="Transaction ID")]
        public int Id { get; set; }

        [ApiMember(IsRequired = true, ParameterType = "body", DataType = "number", Format = "double", Name = "Amount", Description = "Amount to capitalize from this transaction")]
        public decimal Amount { get; set; }
    }
}
